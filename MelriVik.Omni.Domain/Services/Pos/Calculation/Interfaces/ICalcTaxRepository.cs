/*
 * VAT look-ups: a VAT value for a business and VAT code pair, and the tax setup as a string map.
 */
using System.Collections.Generic;

namespace MelriVik.Omni.Domain.Services.Pos.Calculation.Interfaces
{
    public interface ICalcTaxRepository
    {
        decimal VATGet(string busCode, string vatCode);

        Dictionary<string, string> GetTaxSetup();
    }
}
