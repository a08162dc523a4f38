/*
 * A RetailItem variant. Its Id is the key for the variant price look-up.
 */
using MelriVik.Omni.Domain.DataModel.Base.Base;

namespace MelriVik.Omni.Domain.DataModel.Pos.Items
{
    public class Variant : Entity
    {
        public string Dimension1 { get; set; }
    }
}
