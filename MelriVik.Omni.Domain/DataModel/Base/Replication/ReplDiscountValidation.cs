/*
 * Replication type for discount validations; it carries no data.
 */
namespace MelriVik.Omni.Domain.DataModel.Base.Replication
{
    public class ReplDiscountValidation
    {
    }
}
