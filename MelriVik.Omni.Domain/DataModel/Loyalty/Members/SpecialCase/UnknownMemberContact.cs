namespace MelriVik.Omni.Domain.DataModel.Loyalty.Members.SpecialCase
{
    /// <summary>
    /// Stands for a contact the sale was given that is not (yet) known to the back office.
    /// </summary>
    public class UnknownMemberContact : MemberContact
    {
    }
}
