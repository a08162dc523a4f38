namespace MelveDex.Engine.Domain.BarcodeReader
{
    public enum BarcodeType
    {
        Unknown = 0
    }

    public enum ScanMode
    {
        Single = 0
    }

    public delegate void BarcodeEventHandler(string code, BarcodeType type);

    /// <summary>
    /// A barcode scanner built into the accessory.
    /// </summary>
    public interface IBarcodeReaderService
    {
        event BarcodeEventHandler BarcodeRead;

        void PowerOn();

        void PowerOff();

        void OpenScannerConnection();

        void SetMode(ScanMode mode);
    }

    /// <summary>
    /// An accessory that has a barcode scanner.
    /// </summary>
    public interface IBarcodeReader
    {
        IBarcodeReaderService GetBarcodeReaderService();
    }
}
