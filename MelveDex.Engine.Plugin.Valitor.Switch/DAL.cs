/*
 * Serves one terminal over loopback TCP. StartTcpServerAsync opens the listener and starts a
 * background accept loop, which makes each newly connected client the current terminal and
 * disposes the one before it. ProcessTransactionAsync writes one framed request to the current
 * terminal and reads one framed reply, and the exchange semaphore lets only one such round trip
 * run at a time. An IOException during a round trip drops that terminal and reports Disconnected;
 * StopTcpServerAsync stops the listener and drops the terminal too.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.Services;

namespace MelveDex.Engine.Plugin.Valitor.Switch
{
    /// <summary>
    /// TCP server the terminal connects to. Every message, either way, is framed as its UTF-8 byte
    /// count in ASCII digits, a line feed, then the bytes. A request is answered by exactly one
    /// message from the terminal that connected last.
    /// </summary>
    public class DAL : IDAL
    {
        /// <summary>
        /// The plugin has no address or port setting, so the server listens on this port of
        /// 127.0.0.1.
        /// </summary>
        public const int Port = 9610;

        /// <summary>
        /// With a count of one, a second ProcessTransactionAsync waits here until the first has
        /// read its reply, so a reply cannot be taken by the wrong request.
        /// </summary>
        private readonly SemaphoreSlim exchange = new SemaphoreSlim(1, 1);
        private TcpListener listener;
        /// <summary>
        /// Replaced only through Interlocked, because the accept loop, StopTcpServerAsync and a
        /// failing exchange can each swap it.
        /// </summary>
        private TcpClient terminal;

        /// <summary>
        /// Raised with Connected when a terminal connects, and with Disconnected when it is lost or
        /// the server stops.
        /// </summary>
        public event ConnectionStatusChanged ConnectionStatusChanged;

        public Task StartTcpServerAsync()
        {
            if (listener == null)
            {
                Logger.Log(LoggingLevel.Info, $"Listening for the terminal on 127.0.0.1:{Port}");
                listener = new TcpListener(IPAddress.Loopback, Port);
                // ReuseAddress lets a restarted server bind the port again while old connections
                // on it are still closing.
                listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                listener.Start();
                // Not awaited: the loop runs until the listener is stopped, while this method
                // returns at once.
                _ = AcceptTerminalsAsync(listener);
            }
            return Task.CompletedTask;
        }

        public Task StopTcpServerAsync()
        {
            listener?.Stop();
            listener = null;
            // The terminal is taken out of the field before it is dropped, so an exchange failing
            // at the same moment finds null and does not report Disconnected again.
            DropTerminal(Interlocked.Exchange(ref terminal, null));
            return Task.CompletedTask;
        }

        public async Task<string> ProcessTransactionAsync(string request)
        {
            await exchange.WaitAsync();
            // Taken after the semaphore is held; a terminal that connects during this exchange is
            // used only from the next one.
            var client = terminal;
            try
            {
                if (client == null)
                {
                    throw new EAException(EAException.EAErrorCode.Connection, "No terminal is connected");
                }

                var stream = client.GetStream();
                var body = Encoding.UTF8.GetBytes(request);
                // The header counts bytes, not characters: the request "é" is 2 UTF-8 bytes, so
                // the header sent is "2\n".
                var header = Encoding.ASCII.GetBytes(body.Length + "\n");
                await stream.WriteAsync(header, 0, header.Length);
                await stream.WriteAsync(body, 0, body.Length);
                Logger.Log(LoggingLevel.Debug, "Sent: " + request);

                var response = await ReadMessageAsync(stream);
                Logger.Log(LoggingLevel.Debug, "Received: " + response);
                return response;
            }
            catch (IOException ex)
            {
                // Drops the client only if it is still the current one; if the accept loop has
                // already put a newer terminal in its place, that one is kept.
                if (Interlocked.CompareExchange(ref terminal, null, client) == client)
                {
                    DropTerminal(client);
                }
                throw new EAException(EAException.EAErrorCode.ConnectionError, "The connection to the terminal was lost", ex);
            }
            finally
            {
                exchange.Release();
            }
        }

        private async Task AcceptTerminalsAsync(TcpListener server)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await server.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    // The server was stopped.
                    return;
                }

                Logger.Log(LoggingLevel.Info, "Terminal connected");
                // The replaced client is disposed without a Disconnected event, so subscribers see
                // only Connected again.
                Interlocked.Exchange(ref terminal, client)?.Dispose();
                ConnectionStatusChanged?.Invoke(ConnectionStatus.Connected);
            }
        }

        private void DropTerminal(TcpClient client)
        {
            if (client != null)
            {
                client.Dispose();
                ConnectionStatusChanged?.Invoke(ConnectionStatus.Disconnected);
            }
        }

        private static async Task<string> ReadMessageAsync(Stream stream)
        {
            var length = 0;
            var one = new byte[1];
            while (true)
            {
                if (await stream.ReadAsync(one, 0, 1) == 0)
                {
                    throw new IOException("The terminal closed the connection");
                }
                if (one[0] == '\n')
                {
                    break;
                }
                // Builds the length one decimal digit at a time: reading '1', '2', then '\n' gives
                // 1, then 12, and the loop stops with 12.
                length = length * 10 + (one[0] - '0');
            }

            var body = new byte[length];
            // If the stream ends early this throws EndOfStreamException, an IOException, so
            // ProcessTransactionAsync drops the terminal as for any lost connection.
            await stream.ReadExactlyAsync(body, 0, length);
            return Encoding.UTF8.GetString(body);
        }
    }
}
