// Stand-in for the back-office (Omni) web service: the master data it holds (items and prices,
// tax setup, loyalty contacts, customers), read from a seed file, and the price, tax and discount
// look-ups the POS domain's calculation asks of it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using MelriVik.Omni.Domain.Services.Pos.Calculation.Interfaces;
using Newtonsoft.Json;

namespace OmniService
{
    /// <summary>
    /// The service's master data.
    /// </summary>
    public class Seed : ICalcPriceRepository, ICalcTaxRepository, ICalcDiscountRepository
    {
        public string Printer { get; set; }

        public bool RecommendationsActive { get; set; }

        public List<SeedItem> Items { get; set; } = new List<SeedItem>();

        public List<SeedTax> TaxSetup { get; set; } = new List<SeedTax>();

        public List<SeedContact> Contacts { get; set; } = new List<SeedContact>();

        public List<SeedCustomer> Customers { get; set; } = new List<SeedCustomer>();

        public static Seed Load(string path)
        {
            return JsonConvert.DeserializeObject<Seed>(File.ReadAllText(path));
        }

        public SeedItem Item(string id)
        {
            var item = Items.FirstOrDefault(x => x.Id == id);
            if (item == null)
                throw new ServiceError(404, "Unknown item " + id);
            return item;
        }

        public decimal GetItemPrice(string storeId, string itemId, string variantId, string uomId, string customerDiscountGroup, string loyaltySchemeCode)
        {
            return Item(itemId).Price;
        }

        public ReplPrice PriceGetByCodes(string storeId, int salesType, string itemId, string curId, string varId, string uomId, DateTime dateValid)
        {
            return new ReplPrice { UnitPrice = Item(itemId).Price, PriceInclVat = true };
        }

        public decimal VATGet(string busCode, string vatCode)
        {
            var tax = TaxSetup.FirstOrDefault(x => x.BusinessTaxGroup == busCode && x.ProductTaxGroup == vatCode);
            if (tax == null)
                throw new ServiceError(404, "No tax setup for " + busCode + ";" + vatCode);
            return tax.TaxPercent;
        }

        public Dictionary<string, string> GetTaxSetup()
        {
            return TaxSetup.ToDictionary(x => x.BusinessTaxGroup + ";" + x.ProductTaxGroup, x => x.TaxPercent.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public List<ReplDiscount> DiscountsGetByStore(string storeid, string itemid)
        {
            return new List<ReplDiscount>();
        }

        public ReplDiscountValidation GetDiscountValidationByOfferId(string offerId)
        {
            return null;
        }
    }

    public class SeedItem
    {
        public string Id { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Unit price, VAT included.
        /// </summary>
        public decimal Price { get; set; }

        public string TaxItemGroupId { get; set; }
    }

    public class SeedTax
    {
        public string BusinessTaxGroup { get; set; }

        public string ProductTaxGroup { get; set; }

        public decimal TaxPercent { get; set; }
    }

    public class SeedContact
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public List<string> Cards { get; set; } = new List<string>();
    }

    public class SeedCustomer
    {
        public string Id { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// An error the service answers with: the HTTP status and the message sent back.
    /// </summary>
    public class ServiceError : Exception
    {
        public ServiceError(int status, string message)
            : base(message)
        {
            Status = status;
        }

        public int Status { get; private set; }
    }
}
