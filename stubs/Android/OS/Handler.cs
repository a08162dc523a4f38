// Stand-in for the Android host: Android.OS.Handler, which delivers messages to a callback on the thread that
// made it. Here that is the SynchronizationContext current when the handler was made; without one, a message is
// delivered on the sender's thread.
using System.Threading;

namespace Android.OS
{
    public class Handler : Java.Lang.Object
    {
        public interface ICallback
        {
            bool HandleMessage(Message msg);
        }

        private readonly ICallback callback;
        private readonly SynchronizationContext context;

        public Handler(ICallback callback)
        {
            this.callback = callback;
            context = SynchronizationContext.Current;
        }

        public Message ObtainMessage(int what, int arg1, int arg2)
        {
            return new Message { What = what, Arg1 = arg1, Arg2 = arg2, Target = this };
        }

        public bool SendMessage(Message msg)
        {
            if (context != null)
                context.Post(_ => DispatchMessage(msg), null);
            else
                DispatchMessage(msg);
            return true;
        }

        /// <summary>
        /// Gives the message to the callback, and to HandleMessage when the callback does not take it.
        /// </summary>
        public void DispatchMessage(Message msg)
        {
            if (callback == null || !callback.HandleMessage(msg))
                HandleMessage(msg);
        }

        public virtual void HandleMessage(Message msg)
        {
        }
    }
}
