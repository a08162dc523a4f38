// The app imports this namespace; nothing in it is used.
namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions.Calculators.Tax
{
}
