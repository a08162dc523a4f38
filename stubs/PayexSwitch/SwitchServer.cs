// Stand-in for the PayEx switch: the terminal service that runs beside the POS app on the same
// handheld and drives the card reader. 009 (MelveDex.Engine.Plugin.Payex.Switch) reaches it over
// TCP on 127.0.0.1:9599 and this speaks the protocol as 009 builds and parses it:
// client -> switch "<UTF-8 byte count>\n<json>", switch -> client "<byte count>\n<json in ISO-8859-1>".
//
// Rule: a purchase is approved when its total (amount_authorized + amount_other + amount_surcharge
// + tip_amount, in minor units) is within the card's Limit (default 1 000 000 = 10 000,00), and
// declined ("3") when it is over. A refund is approved. A reversal reverses the last transaction:
// approved when that is an approved purchase or refund, declined otherwise. Every completed
// transaction takes the next number, sent as its retrieval_reference_number. A cancel received
// before the authorization step ends the transaction with event 825 and no number.
namespace PayexSwitch
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Text.Json.Nodes;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// The switch: listens on 127.0.0.1, answers each connection's messages, keeps the last
    /// transaction.
    /// </summary>
    public class SwitchServer
    {
        public const int DefaultPort = 9599;

        private static readonly Encoding Latin1 = Encoding.Latin1;
        private static readonly JsonSerializerOptions Plain = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        private readonly object sync = new object();
        private readonly HashSet<TcpClient> clients = new HashSet<TcpClient>();
        private TcpListener listener;
        private int number;
        private Transaction last;

        public int Port { get; private set; } = DefaultPort;

        /// <summary>
        /// The terminal's currency, answered to get_properties.
        /// </summary>
        public string CurrencyCode { get; set; } = "NOK";

        /// <summary>
        /// The card's limit in minor units: a purchase over it is declined.
        /// </summary>
        public int Limit { get; set; } = 1000000;

        /// <summary>
        /// The card the reader is presented with.
        /// </summary>
        public string Pan { get; set; } = "5413330000000019";

        public string TerminalId { get; set; } = "12345682";

        /// <summary>
        /// Milliseconds between the card reader's steps (each sent as an event).
        /// </summary>
        public int StepDelay { get; set; } = 300;

        /// <summary>
        /// When set, the next transaction is completed but its answer is lost: the connection is
        /// reset instead, as when the POS loses the switch in the middle of the answer.
        /// </summary>
        public bool LoseNextAnswer { get; set; }

        /// <summary>
        /// Where messages in and out are written, if set.
        /// </summary>
        public TextWriter Log { get; set; }

        public void Start(int port = DefaultPort)
        {
            this.Port = port;
            this.listener = new TcpListener(IPAddress.Loopback, port);
            this.listener.Start();
            Task.Run(this.AcceptAsync);
        }

        /// <summary>
        /// Stops listening and drops every open connection at once (a reset, as when the switch
        /// app dies).
        /// </summary>
        public void Stop()
        {
            this.listener?.Stop();
            lock (this.sync)
            {
                foreach (TcpClient client in this.clients)
                {
                    // Closing the socket itself with no linger resets the connection; closing
                    // the TcpClient would shut it down in order first.
                    client.Client.Close(0);
                }
                this.clients.Clear();
            }
        }

        /// <summary>
        /// Minor units as printed on the receipt: 123456 gives "1234,56".
        /// </summary>
        public static string FormatAmount(long minor)
        {
            return (minor / 100).ToString(CultureInfo.InvariantCulture) + "," + (minor % 100).ToString("D2", CultureInfo.InvariantCulture);
        }

        private async Task AcceptAsync()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await this.listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    return;
                }

                lock (this.sync)
                {
                    this.clients.Add(client);
                }
                _ = Task.Run(() => this.ServeAsync(client));
            }
        }

        /// <summary>
        /// Answers each message in turn until the client closes. A cancel is looked for between
        /// the steps of a transaction.
        /// </summary>
        private async Task ServeAsync(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            try
            {
                string request;
                while ((request = await this.ReadAndLogAsync(stream)) != null)
                {
                    await this.AnswerAsync(stream, request);
                }
            }
            catch (Exception e)
            {
                this.Log?.WriteLine("connection ended: " + e.Message);
            }
            finally
            {
                lock (this.sync)
                {
                    this.clients.Remove(client);
                }
                client.Close();
            }
        }

        private async Task<string> ReadAndLogAsync(Stream stream)
        {
            string frame = await ReadFrameAsync(stream);
            if (frame != null)
            {
                this.Log?.WriteLine("<- " + frame);
            }
            return frame;
        }

        /// <summary>
        /// Reads "&lt;byte count&gt;\n" and that many bytes of UTF-8. Null when the client has closed.
        /// </summary>
        private static async Task<string> ReadFrameAsync(Stream stream)
        {
            StringBuilder header = new StringBuilder();
            byte[] one = new byte[1];
            while (true)
            {
                if (await stream.ReadAsync(one, 0, 1) == 0)
                {
                    return null;
                }
                if (one[0] == '\n')
                {
                    break;
                }
                header.Append((char)one[0]);
            }

            byte[] body = new byte[int.Parse(header.ToString(), CultureInfo.InvariantCulture)];
            await stream.ReadExactlyAsync(body, 0, body.Length);
            return Encoding.UTF8.GetString(body);
        }

        private async Task WriteFrameAsync(Stream stream, JsonObject message)
        {
            string json = message.ToJsonString(Plain);
            this.Log?.WriteLine("-> " + json);
            byte[] body = Latin1.GetBytes(json);
            byte[] header = Encoding.ASCII.GetBytes(body.Length + "\n");
            await stream.WriteAsync(header, 0, header.Length);
            await stream.WriteAsync(body, 0, body.Length);
            await stream.FlushAsync();
        }

        private async Task AnswerAsync(NetworkStream stream, string request)
        {
            JsonNode message;
            try
            {
                message = JsonNode.Parse(request);
            }
            catch (Exception)
            {
                await this.WriteFrameAsync(stream, Message("event", new JsonObject { ["event_text"] = "Unreadable message" }));
                return;
            }

            string type = (string)message["message_type"];
            switch (type)
            {
                case "ping_server":
                    await this.WriteFrameAsync(stream, Message("connection_success", new JsonObject()));
                    break;
                case "get_properties":
                    await this.WriteFrameAsync(stream, Message("properties", new JsonObject { ["currency_code"] = this.CurrencyCode }));
                    break;
                case "get_last_transaction":
                    Transaction transaction;
                    lock (this.sync)
                    {
                        transaction = this.last;
                    }
                    await this.WriteFrameAsync(stream, transaction == null
                        ? Message("event", new JsonObject { ["event_text"] = "No transaction" })
                        : transaction.Result.DeepClone().AsObject());
                    break;
                case "init_transaction":
                    await this.TransactAsync(stream, message["data"] as JsonObject ?? new JsonObject());
                    break;
                case "cancel":
                    // Nothing is running on this connection any more.
                    await this.WriteFrameAsync(stream, Message("event", new JsonObject { ["cancel_response"] = "not_possible" }));
                    break;
                default:
                    await this.WriteFrameAsync(stream, Message("event", new JsonObject { ["event_text"] = "Unsupported message " + type }));
                    break;
            }
        }

        private async Task TransactAsync(NetworkStream stream, JsonObject data)
        {
            string type = (string)data["transaction_type"];
            if (type != "purchase" && type != "refund" && type != "reversal")
            {
                await this.WriteFrameAsync(stream, Message("event", new JsonObject { ["event_text"] = "Unsupported transaction type " + type }));
                return;
            }

            string[] steps = type == "purchase"
                ? new[] { "101:PRESENT CARD", "102:ENTER PIN", "103:AUTHORIZING" }
                : type == "refund" ? new[] { "101:PRESENT CARD", "103:AUTHORIZING" } : new[] { "103:AUTHORIZING" };
            foreach (string step in steps)
            {
                await Task.Delay(this.StepDelay);
                if (stream.DataAvailable && TypeOf(await this.ReadAndLogAsync(stream)) == "cancel")
                {
                    await this.WriteFrameAsync(stream, Message("event", new JsonObject { ["cancel_response"] = "ok" }));
                    await this.WriteFrameAsync(stream, Message("event", new JsonObject { ["event_id"] = "825", ["event_text"] = "TRANSACTION CANCELLED" }));
                    return;
                }
                await this.WriteFrameAsync(stream, Message("event", new JsonObject { ["event_id"] = step.Substring(0, 3), ["event_text"] = step.Substring(4) }));
            }

            Transaction result;
            lock (this.sync)
            {
                result = type == "reversal" ? this.Reverse() : this.Authorize(type, data);
                this.last = result;
            }
            if (this.LoseNextAnswer)
            {
                this.LoseNextAnswer = false;
                stream.Socket.Close(0);
                return;
            }
            await this.WriteFrameAsync(stream, result.Result.DeepClone().AsObject());
        }

        private Transaction Authorize(string type, JsonObject data)
        {
            Transaction transaction = new Transaction { Type = type, MerchantId = (string)data["merchant_id"] ?? string.Empty };
            foreach (string key in Transaction.AmountKeys)
            {
                transaction.Amounts[key] = data[key] == null ? 0 : (long)data[key];
            }
            transaction.Approved = type == "refund" || transaction.Total <= this.Limit;
            this.Complete(transaction, type == "purchase" ? "pin_online" : "signature");
            return transaction;
        }

        private Transaction Reverse()
        {
            Transaction original = this.last;
            Transaction transaction = new Transaction { Type = "reversal", MerchantId = original?.MerchantId ?? string.Empty };
            foreach (string key in Transaction.AmountKeys)
            {
                transaction.Amounts[key] = original == null ? 0 : original.Amounts[key];
            }
            transaction.Approved = original != null && original.Approved && original.Type != "reversal";
            this.Complete(transaction, "no_cvm");
            return transaction;
        }

        /// <summary>
        /// Numbers the transaction and builds its result with the data and receipt fields 009 reads.
        /// </summary>
        private void Complete(Transaction transaction, string idMethod)
        {
            string reference = (++this.number).ToString("D12", CultureInfo.InvariantCulture);
            string maskedPan = new string('*', this.Pan.Length - 4) + this.Pan.Substring(this.Pan.Length - 4);
            string status = transaction.Approved ? "0" : "3";
            string statusText = transaction.Approved ? "GODKJENT" : "AVVIST";
            string name = transaction.Type == "purchase" ? "KJØP" : transaction.Type == "refund" ? "RETUR" : "ANNULLERING";
            DateTime now = DateTime.Now;

            JsonObject data = new JsonObject
            {
                ["transaction_status"] = status,
                ["retrieval_reference_number"] = reference,
                ["id_method"] = idMethod,
                ["account_option"] = "0",
                ["transaction_type"] = transaction.Type,
                ["pan"] = maskedPan,
            };
            foreach (KeyValuePair<string, long> amount in transaction.Amounts)
            {
                if (amount.Value != 0)
                {
                    data[amount.Key] = amount.Value.ToString(CultureInfo.InvariantCulture);
                }
            }

            JsonObject receipt = new JsonObject
            {
                ["merchant_id"] = transaction.MerchantId,
                ["terminal_id"] = this.TerminalId,
                ["transaction_date"] = now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                ["transaction_time"] = now.ToString("HH:mm", CultureInfo.InvariantCulture),
                ["transaction_name"] = name,
                ["currency_text"] = this.CurrencyCode,
                ["base_amount_receipt"] = FormatAmount(transaction.Amounts["amount_authorized"]),
                ["total_amount_receipt"] = FormatAmount(transaction.Total),
                ["retrieval_reference_number"] = reference,
            };
            foreach (string copy in new[] { "merchant", "customer" })
            {
                receipt["merchant_id_" + copy + "_text"] = "BRUKERSTED";
                receipt["terminal_id_" + copy + "_text"] = "TERMINAL";
                receipt["user_text_" + copy] = "BUTIKK";
                receipt["total_text_" + copy] = "TOTALT";
                receipt["pan_" + copy] = maskedPan;
                receipt["trx_status_" + copy] = statusText;
                AddAmount(receipt, transaction, "amount_other", "cashback_text_" + copy, "KONTANT", "cash_amount_receipt");
                AddAmount(receipt, transaction, "tip_amount", "tip_text_" + copy, "TIPS", "tip_amount_receipt");
                AddAmount(receipt, transaction, "amount_surcharge", "surcharge_text_" + copy, "GEBYR", "surcharge_amount_receipt");
            }
            if (idMethod == "signature" && transaction.Approved)
            {
                receipt["cardholder_id_text"] = "LEGITIMASJON";
                receipt["cardholder_signature_text"] = "KORTHOLDERS SIGNATUR";
            }

            JsonObject result = Message(transaction.Approved ? "ok" : "not_ok", data);
            result["receipt"] = receipt;
            transaction.Result = result;
        }

        private static void AddAmount(JsonObject receipt, Transaction transaction, string amountKey, string textKey, string text, string receiptKey)
        {
            if (transaction.Amounts[amountKey] != 0)
            {
                receipt[textKey] = text;
                receipt[receiptKey] = FormatAmount(transaction.Amounts[amountKey]);
            }
        }

        private static string TypeOf(string frame)
        {
            try
            {
                return (string)JsonNode.Parse(frame)?["message_type"];
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static JsonObject Message(string type, JsonObject data)
        {
            return new JsonObject { ["version"] = 1, ["message_type"] = type, ["data"] = data };
        }

        /// <summary>
        /// A completed transaction, kept as the last one.
        /// </summary>
        private class Transaction
        {
            public static readonly string[] AmountKeys = { "amount_authorized", "amount_other", "amount_surcharge", "tip_amount", "vat_amount" };

            public string Type;
            public string MerchantId;
            public bool Approved;
            public Dictionary<string, long> Amounts = new Dictionary<string, long>();
            public JsonObject Result;

            /// <summary>
            /// What the card is charged: everything but the VAT, which is part of the amount.
            /// </summary>
            public long Total
            {
                get { return this.Amounts["amount_authorized"] + this.Amounts["amount_other"] + this.Amounts["amount_surcharge"] + this.Amounts["tip_amount"]; }
            }
        }
    }
}
