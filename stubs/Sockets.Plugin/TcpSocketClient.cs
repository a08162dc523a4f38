// Stand-in for the Sockets.Plugin package (Xamarin/PCL sockets): TcpSocketClient with the members
// the PayEx switch plug-in (009 DAL.cs) calls, over System.Net.Sockets.
namespace Sockets.Plugin
{
    using System.IO;
    using System.Net.Sockets;
    using System.Threading.Tasks;

    /// <summary>
    /// A TCP client connection with separate read and write streams.
    /// </summary>
    public class TcpSocketClient
    {
        private TcpClient client = new TcpClient();

        /// <summary>
        /// Reads from the connection; set once connected.
        /// </summary>
        public Stream ReadStream { get; private set; }

        /// <summary>
        /// Writes to the connection; set once connected.
        /// </summary>
        public Stream WriteStream { get; private set; }

        /// <summary>
        /// Connects to the address and port. A refused connection throws SocketException.
        /// </summary>
        public async Task ConnectAsync(string address, int port)
        {
            await this.client.ConnectAsync(address, port);
            NetworkStream stream = this.client.GetStream();
            this.ReadStream = stream;
            this.WriteStream = stream;
        }

        /// <summary>
        /// Closes the connection.
        /// </summary>
        public Task DisconnectAsync()
        {
            this.client.Close();
            return Task.CompletedTask;
        }
    }
}
