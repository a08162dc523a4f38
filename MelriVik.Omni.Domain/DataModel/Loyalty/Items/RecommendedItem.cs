/*
 * Recommended item, identified only by the id it inherits from Entity.
 */
using MelriVik.Omni.Domain.DataModel.Base.Base;

namespace MelriVik.Omni.Domain.DataModel.Loyalty.Items
{
    public class RecommendedItem : Entity
    {
    }
}
