using MelriVik.Omni.Domain.DataModel.Base.Base;

namespace MelriVik.Omni.Domain.DataModel.Pos.Customers
{
    /// <summary>
    /// An account customer a sale is made for.
    /// </summary>
    public class Customer : Entity
    {
        public string Name { get; set; }
    }
}
