/*
 * Fetches point-of-sale master data in batches for replication. Every method builds an anonymous
 * model from its arguments, hands it with a fixed name string to the inherited PostData<T>, and
 * returns the typed response unchanged. Most take the same four batch arguments, batchSize,
 * fullReplication, lastKey and maxKey; some add a store id, and three also add a terminal id. The
 * class holds no state, so the calls are independent and can be made in any order.
 */
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using MelriVik.Omni.Domain.DataModel.Pos.Setup;
using MelriVik.Omni.Domain.DataModel.Base.Setup;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication
{
    /// <summary>
    /// The regions only group the calls by kind of data. The property names of each anonymous model
    /// are what PostData receives, so renaming one changes the request, not just the C# code.
    /// </summary>
    public class ReplicationRepository : BaseRepository
    {
        #region Item

        /// <summary>
        /// Sends the store id and the four batch arguments. lastKey and maxKey are forwarded
        /// untouched, so an empty or null key reaches PostData as given.
        /// </summary>
        public ReplItemResponse ReplicateItems(string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateItems";
            var model = new
            {
                StoreId = storeId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplItemResponse>(model, boname);
        }

        /// <summary>
        /// One of three calls that also send a terminal id. The name passed is "ReplInvItemUOM",
        /// which does not follow the method name, so searching by method name will not find it.
        /// </summary>
        public ReplItemUnitOfMeasureResponse ReplicateItemUnitOfMeasures(string storeId, string terminalId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplInvItemUOM";
            var model = new
            {
                StoreId = storeId,
                TerminalId = terminalId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplItemUnitOfMeasureResponse>(model, boname);
        }

        /// <summary>
        /// Barcodes are requested per store with the standard batch arguments and no terminal id.
        /// </summary>
        public ReplBarcodeResponse ReplicateBarcodes(string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateBarcodes";
            var model = new
            {
                StoreId = storeId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplBarcodeResponse>(model, boname);
        }

        /// <summary>
        /// Sends both the store and the terminal id, like the unit-of-measure call above. The name
        /// keeps the same "ReplInv" prefix as the method.
        /// </summary>
        public ReplBarcodeMaskResponse ReplInvBarcodeMasks(string storeId, string terminalId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplInvBarcodeMasks";
            var model = new
            {
                StoreId = storeId,
                TerminalId = terminalId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplBarcodeMaskResponse>(model, boname);
        }

        /// <summary>
        /// Its model has the same shape as the barcode mask call; only the name and the response
        /// type differ.
        /// </summary>
        public ReplBarcodeMaskSegmentResponse ReplInvBarcodeMaskSegments(string storeId, string terminalId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplInvBarcodeMaskSegments";
            var model = new
            {
                StoreId = storeId,
                TerminalId = terminalId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplBarcodeMaskSegmentResponse>(model, boname);
        }

        /// <summary>
        /// Per-store request built from the same five fields as ReplicateItems.
        /// </summary>
        public ReplExtendedVariantValuesResponse ReplicateExtendedVariantValues(string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateExtendedVariantValues";
            var model = new
            {
                StoreId = storeId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplExtendedVariantValuesResponse>(model, boname);
        }

        /// <summary>
        /// Item categories are requested per store; batchSize is passed on without a range check,
        /// so zero or a negative value goes out as is.
        /// </summary>
        public ReplItemCategoryResponse ReplicateItemCategories(string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateItemCategories";
            var model = new
            {
                StoreId = storeId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplItemCategoryResponse>(model, boname);
        }

        /// <summary>
        /// Same store-scoped model as the item categories call, with only the name and the response
        /// type changed.
        /// </summary>
        public ReplProductGroupResponse ReplicateProductGroups(string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateProductGroups";
            var model = new
            {
                StoreId = storeId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplProductGroupResponse>(model, boname);
        }
        
        /// <summary>
        /// Staff records are requested per store. The separate staff-to-store link call further
        /// down uses an identical model.
        /// </summary>
        public ReplStaffResponse ReplicateStaff(string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateStaff";
            var model = new
            {
                StoreId = storeId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplStaffResponse>(model, boname);
        }

        /// <summary>
        /// Takes no arguments and sends an empty model, so it has no batching keys at all.
        /// </summary>
        public ReplSystemSettingsResponse ReplicateSystemSettings()
        {
            var boname = "ReplicateSystemSettings";
            var model = new { };

            return PostData<ReplSystemSettingsResponse>(model, boname);
        }

        /// <summary>
        /// The model has no store or terminal id, only the four batch arguments.
        /// </summary>
        public ReplUnitOfMeasureResponse ReplicateUnitOfMeasure(int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateUnitOfMeasure";
            var model = new
            {
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplUnitOfMeasureResponse>(model, boname);
        }

        /// <summary>
        /// Store-scoped like the item calls above; the model's StoreId is set from storeId exactly
        /// as elsewhere.
        /// </summary>
        public ReplItemVariantRegistrationResponse ReplicateItemVariantRegistration(string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateItemVariantRegistration";
            var model = new
            {
                StoreId= storeId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplItemVariantRegistrationResponse>(model, boname);
        }

        #endregion

        #region Price

        /// <summary>
        /// Prices are requested per store with the standard batch arguments.
        /// </summary>
        public ReplPriceResponse ReplicatePrice(string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicatePrice";
            var model = new
            {
                StoreId = storeId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplPriceResponse>(model, boname);
        }

        #endregion

        #region Setup

        /// <summary>
        /// Like the other setup calls without a store id, this sends only batchSize,
        /// fullReplication, lastKey and maxKey.
        /// </summary>
        public ReplCurrencyResponse ReplicateCurrency(int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateCurrency";
            var model = new
            {
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplCurrencyResponse>(model, boname);
        }

        /// <summary>
        /// Same unscoped model as ReplicateCurrency, under its own name and response type.
        /// </summary>
        public ReplCurrencyExchRateResponse ReplicateCurrencyExchRate(int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateCurrencyExchRate";
            var model = new
            {
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplCurrencyExchRateResponse>(model, boname);
        }

        /// <summary>
        /// Customers are requested with no store or terminal id in the model.
        /// </summary>
        public ReplCustomerResponse ReplicateCustomer(int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateCustomer";
            var model = new
            {
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplCustomerResponse>(model, boname);
        }

        /// <summary>
        /// The only call in the setup region besides the tender type calls that scopes by store.
        /// </summary>
        public ReplDiscountResponse ReplicateDiscounts(string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateDiscounts";
            var model = new
            {
                StoreId = storeId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplDiscountResponse>(model, boname);
        }

        /// <summary>
        /// Sends no store id, only the batch arguments. The terminal call below does take one.
        /// </summary>
        public ReplStoreResponse ReplicateStores(int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateStores";
            var model = new
            {
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplStoreResponse>(model, boname);
        }

        /// <summary>
        /// Tax setup uses the unscoped four-field model.
        /// </summary>
        public ReplTaxSetupResponse ReplicateTaxSetup(int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateTaxSetup";
            var model = new
            {
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplTaxSetupResponse>(model, boname);
        }

        /// <summary>
        /// Terminals are requested per store. The terminal id is not part of this model even though
        /// other calls use one.
        /// </summary>
        public ReplTerminalResponse ReplicateTerminals(string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateTerminals";
            var model = new
            {
                StoreId = storeId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplTerminalResponse>(model, boname);
        }

        /// <summary>
        /// Tender types are requested without a store. The two calls that follow add a store id for
        /// store-specific tender data.
        /// </summary>
        public ReplTenderTypeResponse ReplicateTenderType(int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateTenderType";
            var model = new
            {
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplTenderTypeResponse>(model, boname);
        }

        /// <summary>
        /// Store-scoped counterpart of ReplicateTenderType, with the same five fields.
        /// </summary>
        public ReplStoreTenderTypeResponse ReplicateStoreTenderTypes(string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateStoreTenderTypes";
            var model = new
            {
                StoreId = storeId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplStoreTenderTypeResponse>(model, boname);
        }

        /// <summary>
        /// Same store-scoped model as the store tender types call, under its own name and response
        /// type.
        /// </summary>
        public ReplStoreTenderTypeCurrencyResponse ReplicateStoreTenderTypeCurrency(string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateStoreTenderTypeCurrency";
            var model = new
            {
                StoreId = storeId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplStoreTenderTypeCurrencyResponse>(model, boname);
        }

        #endregion

        #region Plu

        /// <summary>
        /// PLU data is requested per store with the standard batch arguments.
        /// </summary>
        public ReplPluResponse ReplicatePlu(string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicatePlu";
            var model = new
            {
                StoreId = storeId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplPluResponse>(model, boname);
        }

        #endregion

        #region Transaction

        /// <summary>
        /// Unlike the rest of the class, this call sends data instead of fetching a batch. The
        /// transaction is wrapped under the lowercase property name trans, and the bool result is
        /// returned unchanged.
        /// </summary>
        public bool ReplicateTransaction(ReplicateTransaction transaction)
        {
            var boname = "ReplicateTransaction";
            var model = new { trans = transaction };

            return PostData<bool>(model, boname);
        }

        #endregion

        #region Staff Links

        /// <summary>
        /// The model is identical to ReplicateStaff's; only the name and the response type tell the
        /// two apart.
        /// </summary>
        public ReplStaffStoreLinkResponse ReplicateStaffStoreLink(string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateStaffStoreLink";
            var model = new
            {
                StoreId = storeId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplStaffStoreLinkResponse>(model, boname);
        }

        #endregion

        #region Hierarchy

        /// <summary>
        /// The three hierarchy calls share one store-scoped model and differ only in name and
        /// response type.
        /// </summary>
        public ReplHierarchyResponse ReplicateHierarchy(string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        { 
            var boname = "ReplicateHierarchy";
            var model = new
            {
                StoreId = storeId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplHierarchyResponse>(model, boname);
        }

        /// <summary>
        /// Nodes are fetched with the same arguments as the hierarchy call above. No hierarchy id
        /// is sent to narrow the request.
        /// </summary>
        public ReplHierarchyNodeResponse ReplicateHierarchyNode(string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateHierarchyNode";
            var model = new
            {
                StoreId = storeId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplHierarchyNodeResponse>(model, boname);
        }

        /// <summary>
        /// Leaves are requested in the same store-scoped form, with nothing linking the request to
        /// a particular node.
        /// </summary>
        public ReplHierarchyLeafResponse ReplicateHierarchyLeaf(string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var boname = "ReplicateHierarchyLeaf";
            var model = new
            {
                StoreId = storeId,
                BatchSize = batchSize,
                FullReplication = fullReplication,
                LastKey = lastKey,
                MaxKey = maxKey
            };

            return PostData<ReplHierarchyLeafResponse>(model, boname);
        }

        #endregion
    }
}
