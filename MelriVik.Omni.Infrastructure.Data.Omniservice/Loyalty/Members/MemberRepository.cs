using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Loyalty.Members
{
    /// <summary>
    /// Base of the loyalty member repositories; they post to the same service.
    /// </summary>
    public class MemberRepository : BaseRepository
    {
    }
}
