// Domain namespaces that this project imports but that hold no type it uses; an empty namespace only
// exists for a using directive within the same compilation.
namespace MelriVik.Omni.Domain.DataModel.Base.Loyalty
{
}

namespace MelriVik.Omni.Domain.DataModel.Loyalty.Associations
{
}

namespace MelriVik.Omni.Domain.DataModel.Pos.BusinessLogic.Helpers
{
}

namespace MelriVik.Omni.Domain.DataModel.Pos.Receipts
{
}

namespace MelriVik.Omni.Domain.Services.Loyalty.LoyaltyContacts
{
}

namespace MelriVik.Omni.Domain.DataModel.Pos.Setup
{
}
