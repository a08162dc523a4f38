// Namespaces that this project imports but that hold no type it uses; an empty namespace only exists
// for a using directive within the same compilation.
namespace MelriVik.Omni.Domain.DataModel.Base.Utils
{
}

namespace MelriVik.Omni.Domain.DataModel.Pos.SalesTransaction
{
}

namespace Presentation.Models.Journal
{
}

namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions.Calculators.Tax
{
}
