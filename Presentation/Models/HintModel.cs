using Android.Content;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Hints;
using MelriVik.Omni.Domain.DataModel.Base;
using Presentation.Utils;

namespace Presentation.Models
{
    /// <summary>
    /// The hints shown to the logged-in staff member.
    /// </summary>
    public class HintModel : BaseModel
    {
        private readonly HintRepository hintRepository = new HintRepository();

        public HintModel(Context context, ILocalServiceContext serviceContext) : base(context, serviceContext)
        {
        }

        /// <summary>
        /// Hints already seen are not shown again.
        /// </summary>
        public void ClearHints()
        {
            hintRepository.ClearHints(AppData.TerminalGetCurrent(Context).Staff.Id);
        }

        /// <summary>
        /// All hints are shown again from the start.
        /// </summary>
        public void ResetHints()
        {
            hintRepository.ResetHints(AppData.TerminalGetCurrent(Context).Staff.Id);
        }
    }
}
