using MelriVik.Omni.Domain.DataModel.Base.Base;

namespace MelriVik.Omni.Domain.DataModel.Base.Retail
{
    public class Item : Entity
    {
        public string Description { get; set; }

        public UnitOfMeasure UnitOfMeasure { get; set; }

        /// <summary>
        /// The product tax group, looked up with the business tax group in the tax setup.
        /// </summary>
        public string TaxItemGroupId { get; set; }
    }
}
