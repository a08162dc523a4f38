// Stand-in for a Valitor card terminal (PED) as the Valitor Switch plug-in (010) talks to it: it
// connects to the POS on 127.0.0.1, and answers the plug-in's key=value& messages from what they
// carry and from the transactions it has processed.
//
// Framing, both ways: the UTF-8 byte count in ASCII digits, a line feed, then the bytes.
// Rules:
// - Every request's Check must match its Rand (MsgType + amount or "00" or MsgCode + Rand, mod
//   99153, then + "4444", mod 8813), else the answer is MsgType=0000 with a ResponseCode.
// - A purchase (0100) or refund (0200) in another currency than the terminal's (ISK, 352 by
//   default) is answered MsgType=0000&ResponseCode=Wrong currency code.
// - A purchase or refund of more than 10 000.00 (TransAmount over 1000000) is declined; any
//   other is approved. It is paid with the card in CardNumber.
// - An approved purchase or refund counts only once confirmed (0800 / MsgCode 700), which must
//   come straight after it.
// - A reversal (0400) is approved when MsgID names a confirmed, not yet reversed transaction
//   whose card ends in CardNumberShort and whose amount equals TransAmount; it then stops counting.
// - Last receipt (0800 / 203) sends the receipts of the last purchase, refund or reversal.
// - Batch (0800 / 100) sends the totals of the counted transactions in TotalList and starts a
//   new batch. A card line is "card/K/count/amount/count/E/count/amount" (K purchases, E refunds,
//   amounts in hundredths); the summary line is
//   "samtals/K/count/amount/count/E/count/amount/count/samtals/count/net amount".
namespace ValitorTerminal
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// A card terminal that connects to the POS and answers its requests.
    /// </summary>
    public class Terminal
    {
        private const long Limit = 1000000;
        private readonly int port;
        private readonly object sync = new object();
        private readonly List<Transaction> transactions = new List<Transaction>();
        private CancellationTokenSource stopping;
        private TcpClient client;
        private Transaction unconfirmed;
        private string lastReceipt;
        private int lastMsgId;

        public Terminal(int port)
        {
            this.port = port;
        }

        /// <summary>
        /// ISO 4217 number of the terminal's currency.
        /// </summary>
        public int Currency { get; set; } = 352;

        /// <summary>
        /// The card presented for every payment.
        /// </summary>
        public string CardNumber { get; set; } = "4761739001010010";

        /// <summary>
        /// Raised with each request and its answer.
        /// </summary>
        public event Action<string, string> MessageHandled;

        /// <summary>
        /// Connects to the POS in the background, again and again until stopped.
        /// </summary>
        public void Start()
        {
            this.stopping = new CancellationTokenSource();
            var token = this.stopping.Token;
            Task.Run(() => this.RunAsync(token));
        }

        public void Stop()
        {
            this.stopping?.Cancel();
            this.client?.Dispose();
        }

        private async Task RunAsync(CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                try
                {
                    using (this.client = new TcpClient())
                    {
                        await this.client.ConnectAsync(IPAddress.Loopback, this.port, token);
                        var stream = this.client.GetStream();
                        while (true)
                        {
                            var request = await ReadMessageAsync(stream, token);
                            var response = this.Handle(request);
                            this.MessageHandled?.Invoke(request, response);
                            var body = Encoding.UTF8.GetBytes(response);
                            await stream.WriteAsync(Encoding.ASCII.GetBytes(body.Length + "\n"), token);
                            await stream.WriteAsync(body, token);
                        }
                    }
                }
                catch (Exception)
                {
                    // Not listening yet, or the connection was lost: try again shortly.
                }

                try
                {
                    await Task.Delay(200, token);
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        private static async Task<string> ReadMessageAsync(Stream stream, CancellationToken token)
        {
            var length = 0;
            var one = new byte[1];
            while (true)
            {
                if (await stream.ReadAsync(one, token) == 0)
                {
                    throw new IOException("The POS closed the connection");
                }

                if (one[0] == '\n')
                {
                    break;
                }

                length = (length * 10) + (one[0] - '0');
            }

            var body = new byte[length];
            await stream.ReadExactlyAsync(body, token);
            return Encoding.UTF8.GetString(body);
        }

        /// <summary>
        /// Answers one request.
        /// </summary>
        private string Handle(string request)
        {
            lock (this.sync)
            {
                var fields = new Dictionary<string, string>();
                foreach (var pair in request.Split('&', StringSplitOptions.RemoveEmptyEntries))
                {
                    var at = pair.IndexOf('=');
                    fields[at < 0 ? pair : pair.Substring(0, at)] = at < 0 ? string.Empty : pair.Substring(at + 1);
                }

                var type = Field(fields, "MsgType");
                var code = Field(fields, "MsgCode");
                long.TryParse(Field(fields, "TransAmount"), out long amount);
                var signed = type == "0800" ? (code == "700" ? "00" : code) : (amount > 0 ? amount.ToString(CultureInfo.InvariantCulture) : "00");
                if (!IsCheckValid(type + signed + Field(fields, "Rand"), Field(fields, "Check")))
                {
                    return Reply("MsgType", "0000", "ResponseCode", "Check value does not match");
                }

                var notConfirmed = this.unconfirmed;
                this.unconfirmed = null;
                switch (type + "/" + code)
                {
                    case "0100/":
                    case "0200/":
                        return this.Pay(type, amount, Field(fields, "TransactionCurrency"));
                    case "0400/":
                        return this.Reverse(Field(fields, "MsgID"), Field(fields, "CardNumberShort"), amount);
                    case "0800/700":
                        if (notConfirmed != null)
                        {
                            this.transactions.Add(notConfirmed);
                        }

                        return Reply("MsgType", "0810", "MsgCode", "700", "Approved", notConfirmed != null ? "1" : "0");
                    case "0800/203":
                        return this.lastReceipt == null
                            ? Reply("MsgType", "0810", "MsgCode", "203")
                            : Reply("MsgType", "0810", "MsgCode", "203", "Receipt", this.lastReceipt);
                    case "0800/100":
                        return this.Batch();
                    default:
                        return Reply("MsgType", "0000", "ResponseCode", "Message not supported");
                }
            }
        }

        private string Pay(string type, long amount, string currency)
        {
            if (currency != this.Currency.ToString(CultureInfo.InvariantCulture))
            {
                return Reply("MsgType", "0000", "ResponseCode", "Wrong currency code");
            }

            var transaction = new Transaction
            {
                MsgId = (++this.lastMsgId).ToString("D6", CultureInfo.InvariantCulture),
                Refund = type == "0200",
                Amount = amount,
                Card = this.CardNumber,
            };
            var approved = amount <= Limit;
            if (approved)
            {
                this.unconfirmed = transaction;
            }

            return this.Answer(transaction.Refund ? "0210" : "0110", transaction, approved, approved ? "Approved" : "Declined: over the card limit", transaction.Refund ? "REFUND" : "PURCHASE");
        }

        private string Reverse(string msgId, string cardNumberShort, long amount)
        {
            var transaction = this.transactions.FirstOrDefault(t => t.MsgId == msgId);
            if (transaction == null || transaction.Reversed || !transaction.Card.EndsWith(cardNumberShort ?? "?", StringComparison.Ordinal) || transaction.Amount != amount)
            {
                return Reply("MsgType", "0410", "MsgID", msgId, "Approved", "0", "ResponseText", "No such transaction to reverse");
            }

            transaction.Reversed = true;
            return this.Answer("0410", transaction, true, "Reversed", "REVERSAL");
        }

        private string Answer(string type, Transaction transaction, bool approved, string text, string title)
        {
            var masked = transaction.Card.Substring(0, 6) + new string('*', transaction.Card.Length - 10) + transaction.Card.Substring(transaction.Card.Length - 4);
            var lines = new[]
            {
                "VALITOR",
                title,
                "Card: " + masked,
                "Amount: " + (transaction.Amount / 100m).ToString("0.00", CultureInfo.InvariantCulture) + " " + this.Currency,
                "MsgID: " + transaction.MsgId,
                approved ? "APPROVED" : "DECLINED",
            };
            this.lastReceipt = string.Join("\r\n", lines.Append("EINTAK KORTHAFA")) + "[X][X]" + string.Join("\r\n", lines.Append("EINTAK SÖLUAÐILA"));
            return Reply(
                "MsgType", type,
                "MsgID", transaction.MsgId,
                "Approved", approved ? "1" : "0",
                "ResponseText", text,
                "CardNumber", masked,
                "TransAmount", transaction.Amount.ToString(CultureInfo.InvariantCulture),
                "TransCurrency", this.Currency.ToString(CultureInfo.InvariantCulture),
                "Receipt", this.lastReceipt);
        }

        private string Batch()
        {
            var counted = this.transactions.Where(t => !t.Reversed).ToList();
            var lines = counted.GroupBy(t => t.Card.StartsWith("4", StringComparison.Ordinal) ? "VISA" : "MASTERCARD")
                .Select(card => card.Key + "/" + Totals(card.ToList())).ToList();
            var net = counted.Sum(t => t.Refund ? -t.Amount : t.Amount);
            lines.Add("samtals/" + Totals(counted) + "/" + counted.Count + "/samtals/" + counted.Count + "/" + net);
            this.transactions.Clear();
            return Reply("MsgType", "0810", "MsgCode", "100", "TotalList", string.Join("//", lines));
        }

        private static string Totals(List<Transaction> transactions)
        {
            var purchases = transactions.Where(t => !t.Refund).ToList();
            var refunds = transactions.Where(t => t.Refund).ToList();
            return "K/" + purchases.Count + "/" + purchases.Sum(t => t.Amount) + "/" + transactions.Count + "/E/" + refunds.Count + "/" + refunds.Sum(t => t.Amount);
        }

        private static bool IsCheckValid(string digits, string check)
        {
            if (!long.TryParse(digits, out long value))
            {
                return false;
            }

            var expected = long.Parse((value % 99153).ToString(CultureInfo.InvariantCulture) + "4444", CultureInfo.InvariantCulture) % 8813;
            return expected.ToString(CultureInfo.InvariantCulture) == check;
        }

        private static string Field(Dictionary<string, string> fields, string key)
        {
            return fields.TryGetValue(key, out string value) ? value : string.Empty;
        }

        private static string Reply(params string[] pairs)
        {
            var reply = new StringBuilder();
            for (var i = 0; i < pairs.Length; i += 2)
            {
                reply.Append(pairs[i]).Append('=').Append(pairs[i + 1]).Append('&');
            }

            return reply.ToString();
        }

        private class Transaction
        {
            public string MsgId;
            public bool Refund;
            public long Amount;
            public string Card;
            public bool Reversed;
        }
    }
}
