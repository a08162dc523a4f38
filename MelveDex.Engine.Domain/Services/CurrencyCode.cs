/*
 * Currencies valued at their ISO 4217 numeric codes, so a number casts directly: (CurrencyCode)978
 * is EUR. NONE and its alias CurrencyCodeNotSet are 0 and mean no currency. The member names are
 * the alphabetic codes that ToString yields.
 */
namespace MelveDex.Engine.Domain.Services
{
    /// <summary>
    /// ISO 4217 currencies, each valued at its numeric code.
    /// </summary>
    public enum CurrencyCode
    {
        NONE = 0,
        CurrencyCodeNotSet = NONE,
        AUD = 36,
        CAD = 124,
        CNY = 156,
        CZK = 203,
        DKK = 208,
        HKD = 344,
        HUF = 348,
        ISK = 352,
        INR = 356,
        ILS = 376,
        JPY = 392,
        KRW = 410,
        MXN = 484,
        NZD = 554,
        NOK = 578,
        RUB = 643,
        SGD = 702,
        ZAR = 710,
        SEK = 752,
        CHF = 756,
        THB = 764,
        AED = 784,
        GBP = 826,
        USD = 840,
        RON = 946,
        TRY = 949,
        BGN = 975,
        EUR = 978,
        PLN = 985,
        BRL = 986
    }
}
