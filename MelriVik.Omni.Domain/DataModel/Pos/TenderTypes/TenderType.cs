/*
 * A tender type by name. Its Function decides whether CalculateTotals counts a tender only once it
 * is approved.
 */
using MelriVik.Omni.Domain.DataModel.Base.Base;

namespace MelriVik.Omni.Domain.DataModel.Pos.TenderTypes
{
    public class TenderType : Entity
    {
        public string Name { get; set; }

        public TenderTypeFunction Function { get; set; }
    }
}
