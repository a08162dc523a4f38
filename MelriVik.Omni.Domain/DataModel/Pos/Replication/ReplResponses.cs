// The replication answers. No member of them is read by the app, so each is empty.
namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    /// <summary>
    /// Each of the 28 types below is a separate class with no members. A value of any of them
    /// carries no data, and code can tell them apart only by their type.
    /// </summary>
    public class ReplBarcodeMaskResponse { }

    public class ReplBarcodeMaskSegmentResponse { }

    public class ReplBarcodeResponse { }

    public class ReplCurrencyExchRateResponse { }

    public class ReplCurrencyResponse { }

    public class ReplCustomerResponse { }

    public class ReplDiscountResponse { }

    public class ReplExtendedVariantValuesResponse { }

    public class ReplHierarchyLeafResponse { }

    /// <summary>
    /// The hierarchy answers (node, leaf and hierarchy) are three distinct empty types with no
    /// shared base beyond object.
    /// </summary>
    public class ReplHierarchyNodeResponse { }

    public class ReplHierarchyResponse { }

    public class ReplItemCategoryResponse { }

    public class ReplItemResponse { }

    public class ReplItemUnitOfMeasureResponse { }

    public class ReplItemVariantRegistrationResponse { }

    public class ReplPluResponse { }

    public class ReplPriceResponse { }

    public class ReplProductGroupResponse { }

    public class ReplStaffResponse { }

    public class ReplStaffStoreLinkResponse { }

    public class ReplStoreResponse { }

    /// <summary>
    /// The store tender type answer and its currency answer are also separate empty types. Neither
    /// derives from the other.
    /// </summary>
    public class ReplStoreTenderTypeCurrencyResponse { }

    public class ReplStoreTenderTypeResponse { }

    public class ReplSystemSettingsResponse { }

    public class ReplTaxSetupResponse { }

    public class ReplTenderTypeResponse { }

    public class ReplTerminalResponse { }

    public class ReplUnitOfMeasureResponse { }
}
