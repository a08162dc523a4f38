// Stand-in for the Android host: Android.OS.Message, a message sent through a Handler.
namespace Android.OS
{
    public sealed class Message : Java.Lang.Object
    {
        public int What { get; set; }

        public int Arg1 { get; set; }

        public int Arg2 { get; set; }

        public Handler Target { get; set; }

        public void SendToTarget()
        {
            Target.SendMessage(this);
        }
    }
}
