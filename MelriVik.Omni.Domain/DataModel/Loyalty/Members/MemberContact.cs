using MelriVik.Omni.Domain.DataModel.Base.Base;

namespace MelriVik.Omni.Domain.DataModel.Loyalty.Members
{
    /// <summary>
    /// A loyalty member contact, found by its id or one of its card ids.
    /// </summary>
    public class MemberContact : Entity
    {
        public string Name { get; set; }
    }
}
