using MelriVik.Omni.Domain.DataModel.Base.Base;

namespace MelriVik.Omni.Domain.DataModel.Base.Setup
{
    public class Store : Entity
    {
        public string Description { get; set; }

        public Currency Currency { get; set; }

        /// <summary>
        /// The business tax group of the store, looked up with an item's tax group in the tax setup.
        /// </summary>
        public string TaxGroup { get; set; }
    }
}
