// Stand-in for the PAX NeptuneLite SDK: Com.Pax.Neptunelite.Api.NeptuneLiteUser, the entry point to the
// device. The device here is a plain one: its comm channels keep their enabled state; it has no PIN pad.
using System;
using System.Collections.Generic;
using Android.Content;
using Com.Pax.Dal;
using Com.Pax.Dal.Entity;

namespace Com.Pax.Neptunelite.Api
{
    public class NeptuneLiteUser : Java.Lang.Object
    {
        private static readonly NeptuneLiteUser instance = new NeptuneLiteUser();
        private readonly Device device = new Device();

        private NeptuneLiteUser()
        {
        }

        public static NeptuneLiteUser Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// The device's DAL; every caller gets the same device, whatever the context.
        /// </summary>
        public IDAL GetDal(Context context)
        {
            return device;
        }

        private class Device : Java.Lang.Object, IDAL, ICommManager
        {
            private readonly Dictionary<EChannelType, Channel> channels = new Dictionary<EChannelType, Channel>();

            public ICommManager CommManager
            {
                get { return this; }
            }

            public IPed GetPed(EPedType type)
            {
                // Any PED type throws NotSupportedException here, unlike the SDK, which returns
                // the device's PIN pad.
                throw new NotSupportedException("The stand-in PAX device has no PIN pad (PED " + type + ").");
            }

            /// <summary>
            /// The timeout is ignored and the switch is immediate, and this stub never throws
            /// ChannelException, which the SDK method can raise.
            /// </summary>
            public void EnableChannelExclusive(EChannelType channelType, int timeout)
            {
                lock (channels)
                {
                    foreach (var channel in channels.Values)
                    {
                        channel.Enabled = false;
                    }
                    ((Channel)GetChannel(channelType)).Enabled = true;
                }
            }

            public IChannel GetChannel(EChannelType channelType)
            {
                lock (channels)
                {
                    if (!channels.TryGetValue(channelType, out Channel channel))
                    {
                        channel = new Channel();
                        channels.Add(channelType, channel);
                    }
                    return channel;
                }
            }
        }

        private class Channel : Java.Lang.Object, IChannel
        {
            internal volatile bool Enabled;

            public bool IsEnabled
            {
                get { return Enabled; }
            }

            public void Enable()
            {
                Enabled = true;
            }
        }
    }
}
