namespace Infrastructure.Devices.Printer.ZQ110
{
    /// <summary>
    /// The ZQ110 mobile printer. It is driven like the Bixolon printer: same SDK, same Bluetooth pairing.
    /// </summary>
    public class Printer : Bixolon.Printer
    {
    }
}
