namespace Infrastructure.Devices.Printer.Base
{
    /// <summary>
    /// The printer chosen in the app's "SelectedPrinter" preference; 0, the default, is no mobile printer.
    /// </summary>
    public enum PrinterTypes
    {
        None = 0,
        Bixolon,
        ZQ110,
        CloudPrinter
    }
}
