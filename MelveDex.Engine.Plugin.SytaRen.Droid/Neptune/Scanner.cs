/*
 * Wraps a Pax DAL scanner and also serves as its own scan listener. It derives from
 * Java.Lang.Object so it can be handed to the Android Java side. Open forwards to the inner
 * scanner field and reports false while that field is null. The constructor leaves the field
 * unset.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Pax.Dal;

namespace MelveDex.Engine.Plugin.SytaRen.Droid.Neptune
{
    public class Scanner : Java.Lang.Object, IScanner, IScannerScanListener
    {
        /// <summary>
        /// The inner scanner that Open forwards to; it stays null unless something assigns it.
        /// </summary>
        IScanner scanner;

        public Scanner()
        {
            
        }

        public System.IntPtr Handle => throw new NotImplementedException();

        public void Close()
        {
            throw new NotImplementedException();
        }

        public void Dispose()
        {
            throw new NotImplementedException();
        }

        public bool Open()
        {
            // Short-circuit evaluation means a null field yields false without calling Open;
            // otherwise the inner scanner's result is returned.
            return scanner != null && scanner.Open();
        }

        public void Start(IScannerScanListener p0)
        {
            throw new NotImplementedException();
        }

        public void OnCancel()
        {
            throw new NotImplementedException();
        }

        public void OnFinish()
        {
            throw new NotImplementedException();
        }

        public void onScannerRead(string p0)
        {
            throw new NotImplementedException();
        }
    }
}
