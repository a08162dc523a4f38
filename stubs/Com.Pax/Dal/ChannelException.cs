// Stand-in for the PAX NeptuneLite SDK: Com.Pax.Dal.Exceptions.ChannelException, a comm channel failure.
namespace Com.Pax.Dal.Exceptions
{
    public class ChannelException : Java.Lang.Exception
    {
    }
}
