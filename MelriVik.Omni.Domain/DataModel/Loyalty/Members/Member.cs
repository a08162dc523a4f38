/*
 * Loyalty member type; it declares no members.
 */
namespace MelriVik.Omni.Domain.DataModel.Loyalty.Members
{
    public class Member
    {
    }
}
