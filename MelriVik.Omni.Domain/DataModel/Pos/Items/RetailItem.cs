/*
 * An item that can have variants. Variants starts empty, and SelectedVariant, when set, picks the
 * variant that DefaultPriceCalculator prices.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Retail;

namespace MelriVik.Omni.Domain.DataModel.Pos.Items
{
    public class RetailItem : Item
    {
        public RetailItem()
        {
            Variants = new List<Variant>();
        }

        public Variant SelectedVariant { get; set; }

        public List<Variant> Variants { get; set; }
    }
}
