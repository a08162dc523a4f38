// Stand-in for the back-office (Omni) web service that 005 posts to: a plain HTTP server on
// 127.0.0.1 taking each operation as a JSON POST to /<operation> and answering it from what it was
// sent and what it holds in memory (master data from the seed file, posted and suspended sales,
// shift entries, printed documents, slips and e-mails). An error is answered with an HTTP error
// status and {"Message": ...}.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using MelriVik.Omni.Domain.DataModel.Loyalty.Items;
using MelriVik.Omni.Domain.DataModel.Loyalty.Members;
using MelriVik.Omni.Domain.DataModel.Loyalty.Setup;
using MelriVik.Omni.Domain.DataModel.Loyalty.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Customers;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Calculation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace OmniService
{
    /// <summary>
    /// The back-office service. Requests are answered one at a time, in the order they arrive.
    /// </summary>
    public class OmniServer : IDisposable
    {
        public const int DefaultPort = 5080;

        private static readonly string[] replicationOperations =
        {
            "ReplicateItems", "ReplInvItemUOM", "ReplicateBarcodes", "ReplInvBarcodeMasks", "ReplInvBarcodeMaskSegments",
            "ReplicateExtendedVariantValues", "ReplicateItemCategories", "ReplicateProductGroups", "ReplicateStaff",
            "ReplicateSystemSettings", "ReplicateUnitOfMeasure", "ReplicateItemVariantRegistration", "ReplicatePrice",
            "ReplicateCurrency", "ReplicateCurrencyExchRate", "ReplicateCustomer", "ReplicateDiscounts", "ReplicateStores",
            "ReplicateTaxSetup", "ReplicateTerminals", "ReplicateTenderType", "ReplicateStoreTenderTypes",
            "ReplicateStoreTenderTypeCurrency", "ReplicatePlu", "ReplicateStaffStoreLink", "ReplicateHierarchy",
            "ReplicateHierarchyNode", "ReplicateHierarchyLeaf"
        };

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Func<JObject, object>> operations = new Dictionary<string, Func<JObject, object>>();
        private readonly JsonSerializerSettings settings = new JsonSerializerSettings { ContractResolver = new DataOnlyContractResolver(), ObjectCreationHandling = ObjectCreationHandling.Replace };
        private readonly JsonSerializer serializer;
        private readonly Seed seed;
        private readonly Dictionary<string, int> reportStart = new Dictionary<string, int>();
        private readonly Dictionary<string, int> shiftStart = new Dictionary<string, int>();
        private Thread thread;

        /// <summary>
        /// A server on 127.0.0.1 at the port (0 picks a free one) with the master data of the seed
        /// file (by default seed.json beside the program).
        /// </summary>
        public OmniServer(int port = DefaultPort, string seedPath = null)
        {
            Port = port != 0 ? port : FreePort();
            seed = Seed.Load(seedPath ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));
            serializer = JsonSerializer.Create(settings);
            listener.Prefixes.Add(Url + "/");

            operations["TransactionCalc"] = body => Result(Calculate(Sale(body), false));
            operations["TransactionRefund"] = body => Result(Calculate(Sale(body), true));
            operations["TransactionPost"] = body => Result(Post(Calculate(Sale(body), false), false));
            operations["TransactionPostPreCalc"] = body => Result(Post(Sale(body), true));
            operations["TransactionSuspend"] = Suspend;
            operations["SuspendedTransactionsByStoreId"] = body => Suspended.Values.Where(x => x.Transaction.Terminal?.Store?.Id == Text(body, "StoreId"))
                .Select(x => new SuspendedTransaction { Id = x.Transaction.Id, Identifier = x.Identifier }).ToList();
            operations["TransactionGetSuspended"] = Recall;
            operations["TransactionByReceiptNumber"] = body => Posted.Where(x => x.ReceiptNumber == Text(body, "SearchKey")).Select(ToLoyTransaction).FirstOrDefault();
            operations["TransactionSearch"] = Search;
            operations["PrintReceipt"] = body => Print(ReceiptLines(PostedSale(Get<PrinterRequest>(body, "PrinterRequest"))));
            operations["EodReport"] = body => Report(Get<EodReportRequest>(body, "EOD")).Select(x => new EodReportRepsonse { Text = x }).ToList();
            operations["ShiftEntry"] = body => { Shifts.Add(Get<ShiftRequest>(body, "ShiftRequest")); return true; };
            operations["PrintBuffer"] = body => ReceiptLines(PostedSale(Text(body, "StoreId"), Text(body, "TerminalId"), Text(body, "TransactionId")))
                .Select(x => new PrintBufferResponse { Text = x }).ToList();
            operations["EmailReceipt"] = EmailReceipt;
            operations["PrintTender"] = PrintTender;
            operations["SlipSave"] = body => { Slips.Add(Get<Slip>(body, "Slip")); return true; };
            operations["PrintSettlement"] = body => Print(Get<PrintSettlementRequest>(body, "Request").ReceiptInfo.Select(x => x.Key + ": " + x.Value).ToList());
            operations["MemberContactSearch"] = ContactSearch;
            operations["MemberContactGetById"] = body => Contact(seed.Contacts.FirstOrDefault(x => x.Id == Text(body, "Id")), "No contact with id " + Text(body, "Id"));
            operations["ContactGetByCardId"] = body => Contact(seed.Contacts.FirstOrDefault(x => x.Cards.Contains(Text(body, "CardId"))), "No contact with card id " + Text(body, "CardId"));
            operations["CustomerGetByCustomerId"] = GetCustomer;
            operations["RecommendedItemsGet"] = Recommend;
            operations["RecommendedActive"] = body => seed.RecommendationsActive;
            operations["ReceiptNumberGetLast"] = body => Posted.LastOrDefault(x => x.Terminal?.Id == Text(body, "TerminalId"))?.ReceiptNumber ?? "";
            operations["ReplicateTransaction"] = body => { Replicated.Add(body["trans"]); return true; };
            foreach (var name in replicationOperations)
                operations[name] = body => Replicate(name, body);
        }

        public int Port { get; private set; }

        /// <summary>
        /// The base URL the client posts its operations under.
        /// </summary>
        public string Url => "http://127.0.0.1:" + Port;

        /// <summary>
        /// Every request received, in order: the operation name and the JSON body.
        /// </summary>
        public List<KeyValuePair<string, JObject>> Requests { get; } = new List<KeyValuePair<string, JObject>>();

        public List<RetailTransaction> Posted { get; } = new List<RetailTransaction>();

        public Dictionary<string, SuspendedSale> Suspended { get; } = new Dictionary<string, SuspendedSale>();

        public List<ShiftRequest> Shifts { get; } = new List<ShiftRequest>();

        /// <summary>
        /// The documents sent to the back-office printer, one text each.
        /// </summary>
        public List<string> Printed { get; } = new List<string>();

        public List<Slip> Slips { get; } = new List<Slip>();

        /// <summary>
        /// The receipts e-mailed: address and sale id.
        /// </summary>
        public List<KeyValuePair<string, string>> Emails { get; } = new List<KeyValuePair<string, string>>();

        public List<JToken> Replicated { get; } = new List<JToken>();

        /// <summary>
        /// Where each request is reported, one line each: the operation and the ids it names.
        /// </summary>
        public TextWriter Log { get; set; }

        public OmniServer Start()
        {
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true, Name = "OmniService" };
            thread.Start();
            return this;
        }

        public void Dispose()
        {
            listener.Close();
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            int status = 200;
            object reply;
            try
            {
                var operation = context.Request.Url.AbsolutePath.Split('/', StringSplitOptions.RemoveEmptyEntries).LastOrDefault() ?? "";
                string text;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    text = reader.ReadToEnd();
                var body = string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
                lock (Requests)
                    Requests.Add(new KeyValuePair<string, JObject>(operation, body));
                Log?.WriteLine(operation + " " + Names(body));

                if (!operations.TryGetValue(operation, out var handler))
                    throw new ServiceError(404, "Unknown operation " + operation);
                reply = handler(body);
            }
            catch (ServiceError e)
            {
                status = e.Status;
                reply = new { Message = e.Message };
            }
            catch (Exception e)
            {
                status = 500;
                reply = new { Message = e.Message };
            }

            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply, settings));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>
        /// The store, terminal and id a request names: a sale's own, else the values named ...Id,
        /// ...No or SearchKey in the request or in the object it carries.
        /// </summary>
        private static string Names(JObject body)
        {
            var sale = body["RetailTransaction"] as JObject;
            var names = sale != null
                ? new[] { "StoreId " + sale.SelectToken("Terminal.Store.Id"), "TerminalId " + sale.SelectToken("Terminal.Id"), "Id " + sale["Id"] }
                : body.Properties().SelectMany(p => p.Value is JObject o ? o.Properties() : new[] { p })
                    .Where(p => p.Value is JValue && (p.Name.EndsWith("Id", StringComparison.OrdinalIgnoreCase) || p.Name.EndsWith("No") || p.Name == "SearchKey"))
                    .Select(p => p.Name + " " + p.Value);
            return string.Join(", ", names);
        }

        private T Get<T>(JObject body, string name)
        {
            var token = body[name];
            if (token == null || token.Type == JTokenType.Null)
                throw new ServiceError(400, "Missing " + name);
            return token.ToObject<T>(serializer);
        }

        private static string Text(JObject body, string name)
        {
            return (string)body[name] ?? "";
        }

        private RetailTransaction Sale(JObject body)
        {
            var sale = Get<RetailTransaction>(body, "RetailTransaction");
            if (sale.Terminal?.Store == null)
                throw new ServiceError(400, "The sale has no terminal and store");
            return sale;
        }

        private static RetailTransactionActionResult Result(RetailTransaction sale)
        {
            return new RetailTransactionActionResult { Transaction = sale };
        }

        /// <summary>
        /// Prices every line from the item master and computes the sale with the POS domain's own
        /// calculation. A refund turns the quantities sold into quantities returned.
        /// </summary>
        private RetailTransaction Calculate(RetailTransaction sale, bool refund)
        {
            foreach (var line in sale.SaleLines)
            {
                var item = seed.Item(line.Item?.Id);
                line.Item = new RetailItem { Id = item.Id, Description = item.Description, TaxItemGroupId = item.TaxItemGroupId, UnitOfMeasure = line.Item.UnitOfMeasure };
                if (refund && line.Quantity > 0)
                    line.Quantity = -line.Quantity;
                line.Dirty = true;
            }
            sale.TransactionCalculator = new Calculation(seed, seed, seed);
            sale.Calculate(true);
            return sale;
        }

        /// <summary>
        /// Books the sale: it gets the terminal's next transaction and receipt number.
        /// </summary>
        private RetailTransaction Post(RetailTransaction sale, bool offline)
        {
            var terminalId = sale.Terminal.Id ?? "";
            int number = Posted.Count(x => x.Terminal.Id == terminalId) + 1;
            sale.TransactionNumber = number.ToString(CultureInfo.InvariantCulture);
            sale.ReceiptNumber = terminalId + number.ToString("D6", CultureInfo.InvariantCulture);
            sale.Posted = true;
            sale.OfflinePosted = offline;
            sale.EndDateTime = DateTime.Now;
            Posted.Add(sale);
            return sale;
        }

        private object Suspend(JObject body)
        {
            var sale = Sale(body);
            Suspended[sale.Id] = new SuspendedSale { Identifier = Text(body, "Identifier"), Transaction = sale };
            return Result(sale);
        }

        private object Recall(JObject body)
        {
            var id = Text(body, "Id");
            if (!Suspended.TryGetValue(id, out var suspended))
                throw new ServiceError(404, "No suspended sale " + id);
            Suspended.Remove(id);
            return Result(suspended.Transaction);
        }

        private static LoyTransaction ToLoyTransaction(RetailTransaction sale)
        {
            return new LoyTransaction { Id = sale.Id, ReceiptNumber = sale.ReceiptNumber, Amount = sale.GrossAmount.Value };
        }

        /// <summary>
        /// Posted sales of the contact holding the card and of the customer account, when given,
        /// whose id or receipt number contains the search key.
        /// </summary>
        private object Search(JObject body)
        {
            var cardId = Text(body, "CardId");
            var accountId = Text(body, "AccountId");
            var key = Text(body, "SearchKey");
            var contact = cardId == "" ? null : seed.Contacts.FirstOrDefault(x => x.Cards.Contains(cardId));
            return Posted.Where(x => (cardId == "" || (contact != null && x.LoyaltyContact?.Id == contact.Id))
                    && (accountId == "" || x.Customer?.Id == accountId)
                    && (x.Id.Contains(key) || x.ReceiptNumber.Contains(key)))
                .Select(ToLoyTransaction).ToList();
        }

        private RetailTransaction PostedSale(PrinterRequest request)
        {
            return PostedSale(request.StoreNo, request.TerminalNo, request.TransactionNo);
        }

        private RetailTransaction PostedSale(string storeId, string terminalId, string transactionNumber)
        {
            var sale = Posted.FirstOrDefault(x => x.Terminal.Store.Id == storeId && x.Terminal.Id == terminalId && x.TransactionNumber == transactionNumber);
            if (sale == null)
                throw new ServiceError(404, "No posted sale " + transactionNumber + " at " + storeId + "/" + terminalId);
            return sale;
        }

        private static string Amount(decimal value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The receipt of a posted sale: heading, a row per line sold, totals and tenders.
        /// </summary>
        private static List<string> ReceiptLines(RetailTransaction sale)
        {
            var lines = new List<string>
            {
                sale.Terminal.Store.Description ?? sale.Terminal.Store.Id,
                "Receipt " + sale.ReceiptNumber + "  " + sale.EndDateTime.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture)
            };
            foreach (var line in sale.SaleLines.Where(x => !x.Voided))
                lines.Add(line.Item.Description + "  " + line.Quantity.ToString("0.###", CultureInfo.InvariantCulture) + " x " + Amount(line.UnitPriceWithTax.Value) + "  " + Amount(line.GrossAmount.Value));
            lines.Add("Total  " + Amount(sale.GrossAmount.Value));
            lines.Add("VAT  " + Amount(sale.TaxAmount.Value));
            foreach (var tender in sale.TenderLines.Where(x => !x.Voided))
                lines.Add((tender.Payment.TenderType?.Name ?? "Tender") + "  " + Amount(tender.Payment.Amount.Value));
            return lines;
        }

        private string Print(List<string> lines)
        {
            Printed.Add(string.Join("\n", lines));
            return seed.Printer;
        }

        /// <summary>
        /// The X report totals the terminal's sales and shift entries since the last Z report; the
        /// Z report does the same and starts a new period.
        /// </summary>
        private List<string> Report(EodReportRequest request)
        {
            var key = request.StoreNo + "/" + request.TerminalNo;
            reportStart.TryGetValue(key, out int fromSale);
            shiftStart.TryGetValue(key, out int fromShift);
            var sales = Posted.Skip(fromSale).Where(x => x.Terminal.Store.Id == request.StoreNo && x.Terminal.Id == request.TerminalNo).ToList();
            var shifts = Shifts.Skip(fromShift).Where(x => x.StoreNo == request.StoreNo && x.TerminalNo == request.TerminalNo).ToList();

            var lines = new List<string>
            {
                request.IsXReport ? "X REPORT" : "Z REPORT",
                "Store " + request.StoreNo + "  Terminal " + request.TerminalNo + "  Staff " + request.StaffId,
                "Sales " + sales.Count,
                "Gross " + Amount(sales.Sum(x => x.GrossAmount.Value)),
                "Discount " + Amount(sales.Sum(x => x.TotalDiscount.Value)),
                "VAT " + Amount(sales.Sum(x => x.TaxAmount.Value)),
                "Net " + Amount(sales.Sum(x => x.NetAmount.Value))
            };
            foreach (var tender in sales.SelectMany(x => x.TenderLines).Where(x => !x.Voided).GroupBy(x => x.Payment.TenderType?.Name ?? "Tender"))
                lines.Add("Tender " + tender.Key + " " + Amount(tender.Sum(x => x.Payment.Amount.Value)));
            foreach (var shift in shifts.GroupBy(x => x.ShiftAction + " " + x.TenderTypeId))
                lines.Add(shift.Key + " " + Amount(shift.Sum(x => x.Amount)));

            if (!request.IsXReport)
            {
                reportStart[key] = Posted.Count;
                shiftStart[key] = Shifts.Count;
            }
            return lines;
        }

        private object EmailReceipt(JObject body)
        {
            var id = Text(body, "TransactionId");
            var sale = Posted.FirstOrDefault(x => x.Id == id || x.TransactionNumber == id && x.Terminal.Id == Text(body, "TerminalId"));
            if (sale == null)
                return false;
            Emails.Add(new KeyValuePair<string, string>(Text(body, "EMail"), sale.Id));
            return true;
        }

        private object PrintTender(JObject body)
        {
            var request = Get<PrintTenderRequest>(body, "Request");
            return Print(new List<string>
            {
                "Tender slip " + request.PrintPaymentReceiptCode + (request.PrintAsCopy ? " (copy)" : ""),
                "Store " + request.StoreId + "  Terminal " + request.TerminalId + "  Staff " + request.StaffId,
                request.TransactionType + " " + request.PrintTenderStatus
            });
        }

        private object ContactSearch(JObject body)
        {
            var type = (ContactSearchType)(int)body["SearchType"];
            var search = Text(body, "Search");
            return seed.Contacts.Where(x => type == ContactSearchType.CardId ? x.Cards.Contains(search) : x.Name.IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0)
                .Take((int)body["MaxNumberOfRowsReturned"]).Select(x => new MemberContact { Id = x.Id, Name = x.Name }).ToList();
        }

        private static MemberContact Contact(SeedContact contact, string notFound)
        {
            if (contact == null)
                throw new ServiceError(404, notFound);
            return new MemberContact { Id = contact.Id, Name = contact.Name };
        }

        private object GetCustomer(JObject body)
        {
            var customer = seed.Customers.FirstOrDefault(x => x.Id == Text(body, "Id"));
            if (customer == null)
                throw new ServiceError(404, "No customer with id " + Text(body, "Id"));
            return new Customer { Id = customer.Id, Name = customer.Name };
        }

        /// <summary>
        /// Items bought in the same posted sales as the given ones, most often first, the given ones
        /// left out.
        /// </summary>
        private object Recommend(JObject body)
        {
            var given = Text(body, "NotInItem").Split(',', StringSplitOptions.RemoveEmptyEntries);
            return Posted.Where(x => x.SaleLines.Any(l => given.Contains(l.Item.Id)))
                .SelectMany(x => x.SaleLines.Select(l => l.Item.Id).Distinct())
                .Where(x => !given.Contains(x))
                .GroupBy(x => x).OrderByDescending(x => x.Count())
                .Select(x => new RecommendedItem { Id = x.Key }).ToList();
        }

        /// <summary>
        /// A replication batch: the records the service holds of that kind (items, tax setup and
        /// customers; none of the others), all in one batch.
        /// </summary>
        private object Replicate(string operation, JObject body)
        {
            IEnumerable records = operation == "ReplicateItems" ? seed.Items
                : operation == "ReplicateTaxSetup" ? seed.TaxSetup
                : operation == "ReplicateCustomer" ? seed.Customers
                : new object[0];
            return new { LastKey = Text(body, "LastKey"), MaxKey = Text(body, "MaxKey"), RecordsRemaining = 0, Records = records };
        }

        /// <summary>
        /// Properties typed by an interface (the calculators of a sale) are behaviour, not data,
        /// and do not travel; values sent replace construction defaults, private setters included.
        /// The same rules as the client's.
        /// </summary>
        private class DataOnlyContractResolver : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                if (property.PropertyType.IsInterface && !typeof(IEnumerable).IsAssignableFrom(property.PropertyType))
                    property.Ignored = true;
                if (member is PropertyInfo info && info.GetSetMethod(true) != null)
                    property.Writable = true;
                return property;
            }
        }
    }

    /// <summary>
    /// A sale held suspended under the identifier it was given.
    /// </summary>
    public class SuspendedSale
    {
        public string Identifier { get; set; }

        public RetailTransaction Transaction { get; set; }
    }
}
