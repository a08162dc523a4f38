/*
 * Unit of measure, known only by the id inherited from Entity.
 */
using MelriVik.Omni.Domain.DataModel.Base.Base;

namespace MelriVik.Omni.Domain.DataModel.Base.Retail
{
    public class UnitOfMeasure : Entity
    {
    }
}
