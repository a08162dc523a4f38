/*
 * IxdaraPointDAL keeps one persistent TCP connection for the main port and one for the secondary
 * port. Each is guarded by a one-slot semaphore, so only one request uses a port at a time.
 * SendAsync reads host, port and timeout on every call, then opens or reuses the connection,
 * writes the message, and reads until one complete XML element parses. Timeouts and socket
 * failures close that connection and are raised as EAException with DeviceTimeout or
 * DeviceNotConnected.
 */
namespace MelveDex.Engine.Plugin.Ixdara.Point
{
    using MelveDex.Engine.Domain.ExternalAccessoryManagement;
    using MelveDex.Engine.Domain.Services;
    using System;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// Sends a request to the device and returns its reply.
    /// </summary>
    internal interface IDal
    {
        Task<XDocument> ProcessRequestAsync(ISettingsService settings, XDocument request, bool useSecondaryPort, bool disconnectOnExit);

        Task<XDocument> ProcessRequestEncryptedAsync(ISettingsService settings, XDocument request, bool useSecondaryPort, ICryptoService crypto, string macLabel, string macBase64, bool disconnectOnExit);

        void ForceDisconnectMainPort();
    }

    /// <summary>
    /// XML over TCP to IpAddress:PortMain or PortSecondary. A message is one XML element written as
    /// UTF-8 with nothing around it; it ends where its root element closes. Encrypted, the request
    /// travels as &lt;TRANSACTION&gt;&lt;MAC_LABEL/&gt;&lt;ENCRYPTED_DATA/&gt;&lt;/TRANSACTION&gt;, the data
    /// being the base64 AES form of the plain request under the key shared at pairing, and a reply
    /// &lt;RESPONSE&gt;&lt;ENCRYPTED_DATA/&gt;&lt;/RESPONSE&gt; is decrypted the same way. A connection is kept
    /// open between requests unless the caller asks for a disconnect.
    /// </summary>
    internal class IxdaraPointDAL : IDal
    {
        /// <summary>
        /// Each port has its own lock, so a request on the secondary port does not wait for one
        /// holding the main port.
        /// </summary>
        private readonly Connection mainPort = new Connection();
        private readonly Connection secondaryPort = new Connection();

        public Task<XDocument> ProcessRequestAsync(ISettingsService settings, XDocument request, bool useSecondaryPort, bool disconnectOnExit)
        {
            // Only the root element is sent, with formatting off: no XML declaration and no line
            // breaks, so the message ends where the root element closes.
            return SendAsync(settings, request.Root.ToString(SaveOptions.DisableFormatting), useSecondaryPort, disconnectOnExit);
        }

        public async Task<XDocument> ProcessRequestEncryptedAsync(ISettingsService settings, XDocument request, bool useSecondaryPort, ICryptoService crypto, string macLabel, string macBase64, bool disconnectOnExit)
        {
            // The whole plain request, as one unformatted string, is what gets encrypted with the
            // shared key; the MAC label stays in clear beside it.
            var envelope = new XElement("TRANSACTION",
                new XElement("MAC_LABEL", macLabel),
                new XElement("ENCRYPTED_DATA", crypto.EncryptSymmetricToBase64String(macBase64, request.Root.ToString(SaveOptions.DisableFormatting))));

            XDocument response = await SendAsync(settings, envelope.ToString(SaveOptions.DisableFormatting), useSecondaryPort, disconnectOnExit);

            // A reply the device could not encrypt (e.g. for an unknown key) comes back plain.
            string encryptedData = response.Root?.Element("ENCRYPTED_DATA")?.Value;
            // Only a missing element returns early; an empty ENCRYPTED_DATA element still goes on
            // to decryption.
            if (encryptedData == null)
                return response;
            try
            {
                // The decryption result goes through ConvertBase64StringToUtf8 before parsing. Bad
                // base64, unparsable XML or a failed decryption all become one EAException with
                // code Unknown.
                return XDocument.Parse(crypto.ConvertBase64StringToUtf8(crypto.DecryptSymmetricToBase64String(macBase64, encryptedData)));
            }
            catch (Exception ex) when (ex is FormatException || ex is XmlException || ex is System.Security.Cryptography.CryptographicException)
            {
                throw new EAException(EAException.EAErrorCode.Unknown, "Device reply could not be decrypted", ex);
            }
        }

        public void ForceDisconnectMainPort()
        {
            mainPort.Close();
        }

        private async Task<XDocument> SendAsync(ISettingsService settings, string message, bool useSecondaryPort, bool disconnectOnExit)
        {
            Connection connection = useSecondaryPort ? secondaryPort : mainPort;
            // Settings are read on every call, before the lock is taken, so a changed port or
            // timeout applies to the next request.
            string host = settings.GetValueString(SettingType.IpAddress);
            int port = settings.GetValueInt(useSecondaryPort ? SettingType.PortSecondary : SettingType.PortMain);
            int timeoutSeconds = settings.GetValueInt(SettingType.Timeout);

            // Serialises requests on one port: a second caller waits here until the first has read
            // its reply, so replies cannot interleave on the stream.
            await connection.Lock.WaitAsync();
            try
            {
                // A timeout of 0 or less means no deadline, because that source is never
                // cancelled. With a timeout of 30, connecting, writing and reading must all finish
                // within 30 seconds.
                using (var timeout = timeoutSeconds > 0 ? new CancellationTokenSource(TimeSpan.FromSeconds(timeoutSeconds)) : new CancellationTokenSource())
                {
                    try
                    {
                        NetworkStream stream = await connection.OpenAsync(host, port, timeout.Token);
                        byte[] bytes = Encoding.UTF8.GetBytes(message);
                        await stream.WriteAsync(bytes, 0, bytes.Length, timeout.Token);
                        Logger.Log(LoggingLevel.Verbose, "Sent to device: " + message);
                        XDocument response = await ReadMessageAsync(stream, timeout.Token);
                        Logger.Log(LoggingLevel.Verbose, "Received from device: " + response.ToString(SaveOptions.DisableFormatting));
                        if (disconnectOnExit)
                            connection.Close();
                        return response;
                    }
                    catch (OperationCanceledException ex)
                    {
                        // The connection is closed because a reply arriving late would otherwise
                        // be read as the answer to the next request.
                        connection.Close();
                        throw new EAException(EAException.EAErrorCode.DeviceTimeout, "Device did not answer within " + timeoutSeconds + " seconds", ex);
                    }
                    catch (Exception ex) when (ex is SocketException || ex is System.IO.IOException || ex is ObjectDisposedException)
                    {
                        // Socket and stream errors, including a device that closed the connection
                        // mid-read, also drop the connection so the next call reconnects.
                        connection.Close();
                        throw new EAException(EAException.EAErrorCode.DeviceNotConnected, "No connection to the device at " + host + ":" + port + ": " + ex.Message, ex);
                    }
                }
            }
            finally
            {
                // Released in finally, so a failing request leaves the port free for the next
                // caller.
                connection.Lock.Release();
            }
        }

        /// <summary>
        /// Reads until the bytes received form one whole XML element.
        /// </summary>
        private static async Task<XDocument> ReadMessageAsync(NetworkStream stream, CancellationToken token)
        {
            var received = new System.IO.MemoryStream();
            var buffer = new byte[4096];
            while (true)
            {
                int read = await stream.ReadAsync(buffer, 0, buffer.Length, token);
                if (read == 0)
                    throw new System.IO.IOException("The device closed the connection");
                received.Write(buffer, 0, read);

                // Decodes everything received so far on each pass; GetBuffer can be longer than
                // the data, hence the explicit length. A multi-byte character split across reads
                // decodes correctly once its remaining bytes arrive.
                string text = Encoding.UTF8.GetString(received.GetBuffer(), 0, (int)received.Length).Trim();
                // A cheap check before parsing. "<RESPONSE><A>1</A>" ends in '>' but fails to
                // parse, so reading continues until "</RESPONSE>" arrives.
                if (text.EndsWith(">"))
                {
                    try
                    {
                        return XDocument.Parse(text);
                    }
                    catch (XmlException)
                    {
                        // not complete yet
                    }
                }
            }
        }

        private class Connection
        {
            private TcpClient client;

            internal SemaphoreSlim Lock { get; } = new SemaphoreSlim(1, 1);

            internal async Task<NetworkStream> OpenAsync(string host, int port, CancellationToken token)
            {
                // A connection the device has closed reads as readable with nothing to read.
                if (client != null && (!client.Connected || (client.Client.Poll(0, SelectMode.SelectRead) && client.Available == 0)))
                    Close();
                // A new client is created only when none is held: on first use, or after Close.
                if (client == null)
                {
                    var newClient = new TcpClient();
                    try
                    {
                        await newClient.ConnectAsync(host, port, token);
                    }
                    catch
                    {
                        // A client that failed to connect is disposed and never stored, so client
                        // stays null and the next call tries again.
                        newClient.Dispose();
                        throw;
                    }
                    client = newClient;
                }
                return client.GetStream();
            }

            internal void Close()
            {
                // With no client held this only leaves client null; either way the next OpenAsync
                // connects anew.
                client?.Dispose();
                client = null;
            }
        }
    }
}
