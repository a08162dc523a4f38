using System.Threading.Tasks;

namespace Infrastructure.Devices.Printer.Base
{
    /// <summary>
    /// A receipt printer device.
    /// </summary>
    public interface IPrinter
    {
        Task<bool> IsConnected();

        Task<bool> Connect();

        void Disconnect();

        Task<bool> Print(string text);
    }
}
