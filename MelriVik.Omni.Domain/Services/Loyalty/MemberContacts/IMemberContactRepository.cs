/*
 * Member contact repository contract. It declares no members, so any class satisfies it.
 */
namespace MelriVik.Omni.Domain.Services.Loyalty.MemberContacts
{
    public interface IMemberContactRepository
    {
    }
}
