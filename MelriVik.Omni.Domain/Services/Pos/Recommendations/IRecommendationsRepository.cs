/*
 * Recommendations repository contract. It has no members, so implementations need none.
 */
namespace MelriVik.Omni.Domain.Services.Pos.Recommendations
{
    public interface IRecommendationsRepository
    {
    }
}
