// Stand-in for the PAX NeptuneLite SDK: Com.Pax.Dal.IDAL, the device access layer, and the comm manager and
// channels it gives out.
using Android.Runtime;
using Com.Pax.Dal.Entity;

namespace Com.Pax.Dal
{
    public interface IDAL : IJavaObject
    {
        ICommManager CommManager { get; }

        IPed GetPed(EPedType type);
    }

    public interface ICommManager : IJavaObject
    {
        /// <summary>
        /// Enables the channel and disables every other one.
        /// </summary>
        void EnableChannelExclusive(EChannelType channelType, int timeout);

        IChannel GetChannel(EChannelType channelType);
    }

    public interface IChannel : IJavaObject
    {
        bool IsEnabled { get; }

        void Enable();
    }
}
