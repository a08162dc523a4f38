namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB
{
    /// <summary>
    /// Which local store operation failed.
    /// </summary>
    public enum SQLStatusCode
    {
        GetItemPriceError,
        GetTaxSetupError
    }
}
