// Stand-in for the Ixdara Point card terminal: the device's side of the XML-over-TCP protocol the
// Ixdara Point plug-in (013) speaks, on 127.0.0.1, main and secondary port. It registers the POS's
// public key (plain or encrypted entry code), checks MAC and counter on every command, keeps
// sessions, and answers capture, credit and void with results and receipts computed from the request.
namespace IxdaraPointTerminal
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// A stand-in terminal. Messages are single XML elements in UTF-8 with no framing around them;
    /// encrypted ones are &lt;TRANSACTION&gt;&lt;MAC_LABEL/&gt;&lt;ENCRYPTED_DATA/&gt;&lt;/TRANSACTION&gt;, AES-CBC
    /// (zero IV, PKCS#7) under the key handed out at pairing, answered as &lt;RESPONSE&gt;&lt;ENCRYPTED_DATA/&gt;.
    /// </summary>
    public class PointTerminal : IDisposable
    {
        private const string MacRefused = "59006";
        private readonly object sync = new object();
        private readonly TcpListener mainListener;
        private readonly TcpListener secondaryListener;
        private readonly CancellationTokenSource stopping = new CancellationTokenSource();
        private readonly Dictionary<string, Registration> registrations = new Dictionary<string, Registration>();
        private readonly Dictionary<string, XElement> transactions = new Dictionary<string, XElement>();
        private int nextLabel = 1;
        private int nextReference = 1000;
        private string sessionInvoice;
        private XElement lastTransaction;
        private CancellationTokenSource pendingCapture;

        /// <param name="mainPort">Main port; 0 takes a free one.</param>
        /// <param name="secondaryPort">Secondary port; 0 takes a free one.</param>
        public PointTerminal(int mainPort = 5015, int secondaryPort = 5016)
        {
            // Both ports listen on the loopback address only, so only programs on the same machine
            // can connect, whereas a real terminal is a separate device that the POS reaches over
            // the network.
            mainListener = new TcpListener(IPAddress.Loopback, mainPort);
            secondaryListener = new TcpListener(IPAddress.Loopback, secondaryPort);
        }

        /// <summary>The device's keypad: asked for the code shown on the POS when a POS registers.</summary>
        public Func<string> ReadEntryCode { get; set; }

        /// <summary>The device's display.</summary>
        public Action<string> Show { get; set; }

        /// <summary>Captures above this amount are declined.</summary>
        public decimal ApprovalLimit { get; set; } = 5000m;

        /// <summary>The card presented for every transaction.</summary>
        public string CardNumber { get; set; } = "4761739001010119";

        /// <summary>How long a capture waits for the card; a cancel on the secondary port ends the wait.</summary>
        public TimeSpan CardWait { get; set; } = TimeSpan.Zero;

        public int MainPort => ((IPEndPoint)mainListener.LocalEndpoint).Port;

        public int SecondaryPort => ((IPEndPoint)secondaryListener.LocalEndpoint).Port;

        public void Start()
        {
            mainListener.Start();
            secondaryListener.Start();
            _ = AcceptAsync(mainListener, false);
            _ = AcceptAsync(secondaryListener, true);
        }

        public void Dispose()
        {
            stopping.Cancel();
            mainListener.Stop();
            secondaryListener.Stop();
        }

        private async Task AcceptAsync(TcpListener listener, bool secondary)
        {
            while (!stopping.IsCancellationRequested)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync(stopping.Token);
                }
                catch (Exception)
                {
                    return;
                }

                _ = ServeAsync(client, secondary);
            }
        }

        private async Task ServeAsync(TcpClient client, bool secondary)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                try
                {
                    XElement request;
                    while ((request = await ReadMessageAsync(stream)) != null)
                    {
                        XElement response = await HandleEnvelopeAsync(request, secondary);
                        byte[] bytes = Encoding.UTF8.GetBytes(response.ToString(SaveOptions.DisableFormatting));
                        await stream.WriteAsync(bytes, 0, bytes.Length, stopping.Token);
                    }
                }
                catch (Exception ex) when (ex is IOException || ex is OperationCanceledException || ex is ObjectDisposedException)
                {
                    // connection gone
                }
            }
        }

        private async Task<XElement> ReadMessageAsync(NetworkStream stream)
        {
            var received = new MemoryStream();
            var buffer = new byte[4096];
            while (true)
            {
                int read = await stream.ReadAsync(buffer, 0, buffer.Length, stopping.Token);
                if (read == 0)
                    return null;
                received.Write(buffer, 0, read);
                string text = Encoding.UTF8.GetString(received.GetBuffer(), 0, (int)received.Length).Trim();
                if (text.EndsWith(">"))
                {
                    try
                    {
                        return XElement.Parse(text);
                    }
                    catch (XmlException)
                    {
                        // not complete yet
                    }
                }
            }
        }

        private async Task<XElement> HandleEnvelopeAsync(XElement request, bool secondary)
        {
            string encryptedData = request.Element("ENCRYPTED_DATA")?.Value;
            if (encryptedData == null)
                return await HandleAsync(request, secondary, null);

            Registration registration;
            lock (sync)
                registrations.TryGetValue(request.Element("MAC_LABEL")?.Value ?? string.Empty, out registration);
            if (registration == null)
                return Result(MacRefused, "Unknown MAC label");

            XElement inner;
            try
            {
                inner = XElement.Parse(Encoding.UTF8.GetString(NewAes(registration.Key).DecryptCbc(Convert.FromBase64String(encryptedData), new byte[16], PaddingMode.PKCS7)));
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException || ex is XmlException)
            {
                return Result(MacRefused, "Packet could not be decrypted");
            }

            XElement response = await HandleAsync(inner, secondary, registration);
            byte[] cipher = NewAes(registration.Key).EncryptCbc(Encoding.UTF8.GetBytes(response.ToString(SaveOptions.DisableFormatting)), new byte[16], PaddingMode.PKCS7);
            return new XElement("RESPONSE", new XElement("ENCRYPTED_DATA", Convert.ToBase64String(cipher)));
        }

        /// <param name="decryptedWith">The registration whose key decrypted the request, null when it came plain.</param>
        private async Task<XElement> HandleAsync(XElement request, bool secondary, Registration decryptedWith)
        {
            string command = request.Element("FUNCTION_TYPE")?.Value + "/" + request.Element("COMMAND")?.Value;
            Show?.Invoke("<< " + command);
            if (command.StartsWith("SECONDARYPORT/") != secondary)
                return Error(command + " is not served on this port");

            switch (command)
            {
                case "SECURITY/REGISTER":
                case "SECURITY/REGISTER_ENCRYPTION":
                    return Register(request, command == "SECURITY/REGISTER_ENCRYPTION");
                case "SECURITY/UNREGISTER":
                    return Unregister(request, decryptedWith);
                case "SECONDARYPORT/STATUS":
                    return Result("-1", "Online");
            }

            string refusal = CheckMac(request, decryptedWith);
            if (refusal != null)
                return Result(MacRefused, refusal);

            lock (sync)
            {
                switch (command)
                {
                    case "SECURITY/TEST_MAC":
                        return sessionInvoice != null ? Result("59003", "Device busy") : Result("-1", "MAC verified");
                    case "SECONDARYPORT/CANCEL":
                        return Cancel();
                    case "SESSION/START":
                        if (sessionInvoice != null)
                            return Result("59003", "Device busy");
                        sessionInvoice = request.Element("INVOICE")?.Value ?? string.Empty;
                        return Result("-1", "Session started");
                    case "SESSION/FINISH":
                        if (sessionInvoice == null)
                            return Result("59004", "No active session");
                        sessionInvoice = null;
                        return Result("-1", "Session finished");
                    case "REPORT/LAST_TRAN":
                        return lastTransaction != null ? new XElement(lastTransaction) : Result("0", "No transaction");
                    case "PAYMENT/CREDIT":
                        return sessionInvoice == null ? Result("59004", "No active session") : Credit(request);
                    case "PAYMENT/VOID":
                        return sessionInvoice == null ? Result("59004", "No active session") : Void(request);
                    case "PAYMENT/CAPTURE":
                        if (sessionInvoice == null)
                            return Result("59004", "No active session");
                        break;
                    default:
                        return Error("Unknown command " + command);
                }
            }

            return await CaptureAsync(request);
        }

        private XElement Register(XElement request, bool encrypted)
        {
            // The entry code comes from the ReadEntryCode callback instead of a keypad; with no
            // callback set, entered is null and every registration is refused with "No entry code
            // entered".
            string entered = ReadEntryCode?.Invoke()?.Trim();
            RSA posKey = RSA.Create();
            try
            {
                posKey.ImportSubjectPublicKeyInfo(Convert.FromBase64String(request.Element("KEY")?.Value ?? string.Empty), out _);
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
            {
                return Result("59007", "Invalid public key");
            }

            if (string.IsNullOrEmpty(entered))
                return Result("59007", "No entry code entered");
            if (encrypted)
            {
                // The code shown on the POS starts with the first 4 hex digits of the key's SHA-1.
                string keyHash = Convert.ToHexString(SHA1.HashData(posKey.ExportSubjectPublicKeyInfo()));
                if (entered.Length < 4 || !string.Equals(entered.Substring(0, 4), keyHash.Substring(0, 4), StringComparison.OrdinalIgnoreCase))
                    return Result("59007", "Entry code does not match the key");
            }
            else if (entered != request.Element("ENTRY_CODE")?.Value)
            {
                return Result("59007", "Entry code mismatch");
            }

            var registration = new Registration { Key = RandomNumberGenerator.GetBytes(32), EntryCode = entered, Encrypted = encrypted };
            lock (sync)
            {
                registration.Label = "P_" + (nextLabel++).ToString("D3");
                registrations[registration.Label] = registration;
            }

            Show?.Invoke("Registered " + registration.Label);
            XElement response = Result("-1", "Registered");
            response.Add(new XElement("MAC_LABEL", registration.Label));
            if (encrypted)
            {
                response.Add(new XElement("ENTRY_CODE", Convert.ToBase64String(posKey.Encrypt(Encoding.UTF8.GetBytes(entered), RSAEncryptionPadding.Pkcs1))));
                response.Add(new XElement("TERMINAL_KEY", Convert.ToBase64String(posKey.Encrypt(registration.Key, RSAEncryptionPadding.Pkcs1))));
            }
            else
            {
                response.Add(new XElement("MAC_KEY", Convert.ToBase64String(posKey.Encrypt(registration.Key, RSAEncryptionPadding.Pkcs1))));
            }
            return response;
        }

        private XElement Unregister(XElement request, Registration decryptedWith)
        {
            lock (sync)
            {
                if (!registrations.TryGetValue(request.Element("MAC_LABEL")?.Value ?? string.Empty, out Registration registration))
                    return Result(MacRefused, "Unknown MAC label");
                if (registration.Encrypted && decryptedWith != registration)
                    return Result(MacRefused, "Encrypted packet required");
                if (registration.EntryCode != request.Element("ENTRY_CODE")?.Value)
                    return Result(MacRefused, "Entry code mismatch");
                if (sessionInvoice != null)
                    return Result("59003", "Device busy");
                registrations.Remove(registration.Label);
                Show?.Invoke("Unregistered " + registration.Label);
                return Result("-1", "Unregistered");
            }
        }

        /// <summary>
        /// The label must be registered, the counter above the last one taken from it, the MAC the
        /// HMAC-SHA256 of the counter's text under the key, and an encrypted pairing must send encrypted.
        /// </summary>
        private string CheckMac(XElement request, Registration decryptedWith)
        {
            lock (sync)
            {
                if (!registrations.TryGetValue(request.Element("MAC_LABEL")?.Value ?? string.Empty, out Registration registration))
                    return "Unknown MAC label";
                if (registration.Encrypted && decryptedWith != registration)
                    return "Encrypted packet required";
                if (!int.TryParse(request.Element("COUNTER")?.Value, NumberStyles.None, CultureInfo.InvariantCulture, out int counter) || counter <= registration.Counter)
                    return "Counter not accepted";
                string expected = Convert.ToBase64String(HMACSHA256.HashData(registration.Key, Encoding.UTF8.GetBytes(request.Element("COUNTER").Value)));
                if (expected != request.Element("MAC")?.Value)
                    return "MAC verification failed";
                registration.Counter = counter;
                return null;
            }
        }

        private XElement Cancel()
        {
            XElement response = Result("-1", "Cancel");
            if (pendingCapture == null)
            {
                response.Add(new XElement("SECONDARY_DATA", "2"));
                return response;
            }

            pendingCapture.Cancel();
            response.Add(new XElement("SECONDARY_DATA", "0"));
            return response;
        }

        /// <summary>
        /// No card is read. Every capture, and every credit without a CTROUTD, is booked on the
        /// fixed CardNumber, and the wait before it lasts CardWait (zero unless set) or until a
        /// cancel, whereas a real terminal waits for the customer's card.
        /// </summary>
        private async Task<XElement> CaptureAsync(XElement request)
        {
            if (!TryAmount(request, "TRANS_AMOUNT", out decimal amount) || amount <= 0 || !TryAmount(request, "TIP_AMOUNT", out decimal tip) || !TryAmount(request, "CASHBACK_AMNT", out decimal cashback))
                return Error("Invalid amount");

            var wait = new CancellationTokenSource();
            lock (sync)
                pendingCapture = wait;
            Show?.Invoke("Present card: " + Money(amount));
            bool cancelled = false;
            try
            {
                await Task.Delay(CardWait, wait.Token);
            }
            catch (OperationCanceledException)
            {
                cancelled = true;
            }

            lock (sync)
            {
                pendingCapture = null;
                if (cancelled)
                    return Result("21", "Canceled");
                // The decision is made here with no authorization host. With the default limit of
                // 5000, an amount of 5000.00 is approved and 5000.01 is declined with 59049.
                return amount > ApprovalLimit
                    ? Record("SALE", "59049", "Declined", amount, tip, cashback, "CREDIT", Mask(CardNumber))
                    : Record("SALE", "-1", "Approved", amount, tip, cashback, "CREDIT", Mask(CardNumber));
            }
        }

        private XElement Credit(XElement request)
        {
            if (!TryAmount(request, "TRANS_AMOUNT", out decimal amount) || amount <= 0)
                return Error("Invalid amount");
            string reference = request.Element("CTROUTD")?.Value;
            if (reference == null)
                return Record("CREDIT", "-1", "Approved", amount, 0, 0, "CREDIT", Mask(CardNumber));

            if (!transactions.TryGetValue(reference, out XElement original) || (string)original.Element("COMMAND") != "SALE" || (string)original.Element("RESULT_CODE") != "-1")
                return Record("CREDIT", "59049", "Original transaction not found", amount, 0, 0, "CREDIT", Mask(CardNumber));
            decimal credited = transactions.Values
                .Where(t => (string)t.Element("COMMAND") == "CREDIT" && (string)t.Element("RESULT_CODE") == "-1" && (string)t.Element("ORIG_CTROUTD") == reference)
                .Sum(t => decimal.Parse((string)t.Element("APPROVED_AMOUNT"), CultureInfo.InvariantCulture));
            if (credited + amount > decimal.Parse((string)original.Element("APPROVED_AMOUNT"), CultureInfo.InvariantCulture))
                return Record("CREDIT", "59049", "Amount exceeds the original", amount, 0, 0, (string)original.Element("PAYMENT_TYPE"), (string)original.Element("ACCT_NUM"));

            XElement response = Record("CREDIT", "-1", "Approved", amount, 0, 0, (string)original.Element("PAYMENT_TYPE"), (string)original.Element("ACCT_NUM"));
            transactions[(string)response.Element("CTROUTD")].Add(new XElement("ORIG_CTROUTD", reference));
            return response;
        }

        private XElement Void(XElement request)
        {
            string reference = request.Element("CTROUTD")?.Value ?? string.Empty;
            if (!transactions.TryGetValue(reference, out XElement original) || (string)original.Element("RESULT_CODE") != "-1" || (string)original.Element("COMMAND") == "VOID")
                return Result("59049", "Transaction not found");
            if (original.Element("VOIDED") != null)
                return Result("59049", "Transaction already voided");
            if ((string)original.Element("PAYMENT_TYPE") != request.Element("PAYMENT_TYPE")?.Value)
                return Result("59049", "Payment type does not match");

            original.Add(new XElement("VOIDED", "TRUE"));
            return Record("VOID", "-1", "Voided",
                decimal.Parse((string)original.Element("APPROVED_AMOUNT"), CultureInfo.InvariantCulture), 0, 0,
                (string)original.Element("PAYMENT_TYPE"), (string)original.Element("ACCT_NUM"));
        }

        /// <summary>
        /// Builds the reply of a transaction with its merchant and customer receipt, and keeps it.
        /// </summary>
        private XElement Record(string command, string resultCode, string text, decimal amount, decimal tip, decimal cashback, string paymentType, string maskedCard)
        {
            string reference = (nextReference++).ToString(CultureInfo.InvariantCulture);
            bool approved = resultCode == "-1";
            XElement response = Result(resultCode, text);
            response.Add(
                new XElement("COMMAND", command),
                new XElement("INVOICE", sessionInvoice),
                new XElement("CTROUTD", reference),
                new XElement("PAYMENT_TYPE", paymentType),
                new XElement("ACCT_NUM", maskedCard),
                new XElement("TRANS_AMOUNT", Money(amount)),
                new XElement("APPROVED_AMOUNT", Money(approved ? amount : 0)));
            if (tip > 0)
                response.Add(new XElement("TIP_AMOUNT", Money(tip)));
            if (cashback > 0)
                response.Add(new XElement("CASHBACK_AMNT", Money(cashback)));

            var receipts = new XElement("RECEIPT_DATA");
            foreach (string copy in new[] { "MERCHANT COPY", "CUSTOMER COPY" })
            {
                var lines = new List<string> { "IXDARA POINT", copy, DateTime.Now.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture), command, paymentType + " " + maskedCard, "INVOICE " + sessionInvoice, "REF " + reference };
                if (tip > 0)
                    lines.Add("TIP " + Money(tip));
                if (cashback > 0)
                    lines.Add("CASHBACK " + Money(cashback));
                lines.Add("TOTAL " + Money(amount));
                lines.Add(text.ToUpperInvariant());
                receipts.Add(new XElement("RECEIPT", lines.Select(l => new XElement("TEXTLINE", l))));
            }
            response.Add(receipts);

            transactions[reference] = response;
            lastTransaction = response;
            Show?.Invoke(command + " " + Money(amount) + ": " + text);
            return new XElement(response);
        }

        private static bool TryAmount(XElement request, string name, out decimal amount)
        {
            amount = 0;
            string value = request.Element(name)?.Value;
            return value == null || decimal.TryParse(value, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out amount);
        }

        private static string Money(decimal amount) => amount.ToString("0.00", CultureInfo.InvariantCulture);

        private static string Mask(string card) => new string('*', card.Length - 4) + card.Substring(card.Length - 4);

        private static XElement Result(string code, string text) =>
            new XElement("RESPONSE", new XElement("RESULT_CODE", code), new XElement("RESPONSE_TEXT", text));

        private static XElement Error(string message) => new XElement("Error", new XElement("Message", message));

        private static Aes NewAes(byte[] key)
        {
            Aes aes = Aes.Create();
            aes.Key = key;
            return aes;
        }

        private class Registration
        {
            public string Label;
            public byte[] Key;
            public string EntryCode;
            public bool Encrypted;
            public int Counter;
        }
    }
}
