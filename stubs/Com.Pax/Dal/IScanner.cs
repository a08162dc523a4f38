// Stand-in for the PAX NeptuneLite SDK: Com.Pax.Dal.IScanner, the device's barcode scanner, and its listener.
using Android.Runtime;

namespace Com.Pax.Dal
{
    public interface IScanner : IJavaObject
    {
        void Close();

        bool Open();

        void Start(IScannerScanListener p0);
    }

    public interface IScannerScanListener : IJavaObject
    {
        void OnCancel();

        void OnFinish();

        void onScannerRead(string p0);
    }
}
