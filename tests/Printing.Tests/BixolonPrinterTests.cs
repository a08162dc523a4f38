/*
 * Tests the Bixolon printer wrapper end to end. Paired Bluetooth devices are supplied through an
 * environment variable, and printed text is read back from the file named by
 * BixolonPrinter.OutputPath. One test connects and then prints; the other shows construction fails
 * when only the headset entry is listed.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Com.Bixolon.Printer;
using Xunit;

namespace Printing.Tests
{
    /// <summary>
    /// The Bixolon driver (002) on the printer stand-in. The paired devices come from a process variable, so these
    /// tests share one collection.
    /// </summary>
    [Collection("Printer")]
    public class BixolonPrinterTests
    {
        [Fact]
        public async Task Print_ConnectsToThePairedSppDevice_AndPrintsTheText()
        {
            string output = Path.GetTempFileName();
            BixolonPrinter.OutputPath = output;
            // Entries are Name=address pairs separated by semicolons, and the constructor reads
            // them, so this is set before the printer is created.
            Environment.SetEnvironmentVariable("ANDROID_BLUETOOTH_BONDED", "Headset=00:00:00:00:00:01;SPP-R200III=00:11:22:33:44:55");

            var printer = new Infrastructure.Devices.Printer.Bixolon.Printer();

            // Creating the printer does not connect it; IsConnected reports true only after
            // Connect succeeds.
            Assert.False(await printer.IsConnected());
            Assert.True(await printer.Connect());
            Assert.True(await printer.IsConnected());
            Assert.True(await printer.Print("Receipt 42"));
            // The printed text is written with a trailing newline.
            Assert.Equal("Receipt 42\n", File.ReadAllText(output));
            File.Delete(output);
        }

        [Fact]
        public void NoPairedSppDevice_Throws()
        {
            Environment.SetEnvironmentVariable("ANDROID_BLUETOOTH_BONDED", "Headset=00:00:00:00:00:01");

            // The constructor itself throws, and Assert.Throws requires exactly Exception, not a
            // subclass.
            var ex = Assert.Throws<Exception>(() => new Infrastructure.Devices.Printer.Bixolon.Printer());
            Assert.Equal("Named device not found.", ex.Message);
        }
    }
}
