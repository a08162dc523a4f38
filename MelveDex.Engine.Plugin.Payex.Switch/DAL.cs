/*
 * Sends length-prefixed text messages to a payment service on a local TCP socket and reads its
 * replies. ProcessTransactionAsync opens the socket, sends one request, then reads replies until
 * the caller's predicate accepts one, and closes the socket in every case.
 * SendInTransactionMessage reuses that open client to push extra messages while the exchange runs.
 * The client field is the shared state and is null outside a transaction.
 */
namespace MelveDex.Engine.Plugin.Payex.Switch
{
    using System;
    using System.Threading.Tasks;
    using Sockets.Plugin;
    using System.Text;
    using System.IO;
    using MelveDex.Engine.Domain.ExternalAccessoryManagement;

    public class DAL : IDAL
    {
        /// <summary>
        /// Set by ConnectSocketAsync and cleared by CloseSocketAsync; SendInTransactionMessage
        /// checks it to tell whether a transaction is open.
        /// </summary>
        TcpSocketClient client;
        /// <summary>
        /// Read timeout in seconds (multiplied by 1000 for Task.Delay), used when the caller passes
        /// a timeoutLength of 0.
        /// </summary>
        internal int SocketTimeout { get; set; } = 150;

        /// <summary>
        /// Existing EAExceptions pass through. An IOException becomes ConnectionError, including
        /// the timeout and closed-socket errors raised while receiving. Anything else becomes
        /// UnspecifiedError. The finally block closes the socket, so each call uses a fresh
        /// connection.
        /// </summary>
        public async Task<string> ProcessTransactionAsync(string request, Func<string, bool> isLastMessage, int timeoutLength = 0)
        {
            
            try
            {
                await ConnectSocketAsync();
                await TransmitRequest(request);
                return await ReceiveResponseAsync(isLastMessage, timeoutLength);
            }
            catch (EAException)
            {
                throw;
            }
            catch (IOException e)
            {
                throw new EAException(EAException.EAErrorCode.ConnectionError, "Connection interupted", e);
            }
            catch (Exception e)
            {
                throw new EAException(EAException.EAErrorCode.UnspecifiedError,
                    $"DAL exception {e}",
                    e);
            }
            finally
            {
                await CloseSocketAsync();
            }
        }

        /// <summary>
        /// Returns false without sending when no socket is open, such as before or after
        /// ProcessTransactionAsync.
        /// </summary>
        public async Task<bool> SendInTransactionMessage(string message)
        {
            if (client != null)
            {
                await TransmitRequest(message);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A new client is created only when the field is null. The endpoint is fixed to localhost
        /// port 9599.
        /// </summary>
        async Task ConnectSocketAsync()
        {
            if (client == null)
            {
                client = new TcpSocketClient();
            }

            try
            {
                await client.ConnectAsync("127.0.0.1", 9599);
                Logger.Log(Domain.Services.LoggingLevel.Debug, "Socket connected");
            }
            catch (Exception e)
            {
                Logger.Log(Domain.Services.LoggingLevel.Error, $"Can't connect to tcp socket (" + e.Message + ")");
                throw;
            }
        }

        async Task TransmitRequest(string request) {
            try
            {
                Stream stream = client.WriteStream;
                // The prefix is the UTF-8 byte count and a newline, so a 12-byte request goes
                // out as "12\n" followed by the request.
                string messageLength = Encoding.UTF8.GetByteCount(request).ToString();
                string msg = messageLength + "\n" + request;
                byte[] msgBytes = Encoding.UTF8.GetBytes(msg);
                // When the stream is not writable, nothing is sent and no error is raised.
                if (stream.CanWrite)
                {
                    Logger.Log(Domain.Services.LoggingLevel.Debug, $"Sending: {msg}");
                    await stream.WriteAsync(msgBytes, 0, msgBytes.Length);
                    await stream.FlushAsync();
                }
            }
            catch (Exception e)
            {
                Logger.Log(Domain.Services.LoggingLevel.Error, $"DAL exception {e}");
                throw;
            }
        }

        async Task<string> ReceiveResponseAsync(Func<string, bool> isLastMessage, int timeoutLength)
        {
            try
            {
                Stream stream = client.ReadStream;
                if (!stream.CanRead)
                {
                    throw new IOException("Socket closed unexpectedly");
                }

                // Each pass reads one framed message: a decimal length header ended by a
                // non-digit, then that many payload bytes. Messages the predicate rejects are
                // logged and dropped, and the next one is read.
                do
                {
                    StringBuilder sb = new StringBuilder();
                    byte[] buf = new byte[1];
                    char[] c = new char[0];
                    // Reads one byte at a time, each under its own timeout, while the char is
                    // numeric; the terminating newline is appended too, so for the header 12 and a
                    // newline, sb holds both.
                    do
                    {
                        Task<int> readTask = stream.ReadAsync(buf, 0, buf.Length);
                        int timeout = timeoutLength == 0 ? SocketTimeout : timeoutLength;
                        if (await Task.WhenAny(readTask, Task.Delay(timeout * 1000)) == readTask)
                        {
                            // A reset connection fails the read; awaiting it raises the IOException.
                            // A closed one reads nothing.
                            if (await readTask == 0)
                                throw new IOException("Socket closed unexpectedly");
                            c = Encoding.UTF8.GetChars(buf);
                            sb.Append(c);
                        }
                        else
                        {
                            throw new IOException("Socket Timeout");
                        }
                    } while (Char.IsNumber(c[0]));
                    int dataLength;
                    // TryParse accepts the trailing newline as whitespace, so 12 plus a newline
                    // gives 12. On failure dataLength stays 0 and an empty message reaches
                    // isLastMessage.
                    int.TryParse(sb.ToString(), out dataLength);
                    sb.Clear();

                    // Payload reads have no timeout, and each byte maps to exactly one ISO-8859-1
                    // char.
                    for (int i = 0; i < dataLength; i++)
                    {
                        if (await stream.ReadAsync(buf, 0, buf.Length) == 0)
                            throw new IOException("Socket closed unexpectedly");
                        sb.Append(Encoding.GetEncoding("ISO8859-1").GetChars(buf));
                    }

                    string msg = sb.ToString();
                    Logger.Log(Domain.Services.LoggingLevel.Warning, $"Received: {msg}");
                    if (isLastMessage(msg))
                    {
                        return msg;
                    }

                } while (true);
            }
            catch (Exception e)
            {
                Logger.Log(Domain.Services.LoggingLevel.Error, $"DAL exception {e}");
                throw;
            }
        }

        /// <summary>
        /// Clearing client makes the next ConnectSocketAsync build a new TcpSocketClient and makes
        /// SendInTransactionMessage return false.
        /// </summary>
        async Task CloseSocketAsync()
        {
            await Task.Run(() =>
            {
                Logger.Log(Domain.Services.LoggingLevel.Debug, "Closing socket");
                if (client != null)
                {
                    client.DisconnectAsync();
                }
                client = null;
            });
        }
    }
}
