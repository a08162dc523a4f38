using System;
using Android.Content;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Log;
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.DataModel.Pos.Log;
using MelriVik.Omni.GUIExtensions.Android.Dialog;

namespace Presentation.Models
{
    /// <summary>
    /// Base of the app's models: the screen they work for, an optional local store context their
    /// repository calls share, and error reporting.
    /// </summary>
    public abstract class BaseModel
    {
        private readonly bool silent;

        /// <summary>
        /// With silent set, errors are only logged; otherwise the user is also told.
        /// </summary>
        protected BaseModel(Context context, ILocalServiceContext serviceContext, bool silent = false)
        {
            Context = context;
            ServiceContext = serviceContext;
            this.silent = silent;
        }

        protected Context Context { get; private set; }

        protected ILocalServiceContext ServiceContext { get; private set; }

        /// <summary>
        /// Writes the error to the local log and, unless the model is silent, shows it.
        /// </summary>
        protected void LogError(Exception ex, string message)
        {
            string text = message + ": " + ex.Message;
            try
            {
                new LogRepository().Save(new Log { LogLevel = LogLevel.Error, LogType = LogType.Undefined, Message = text, TimeStamp = DateTime.Now });
            }
            catch (Exception)
            {
            }

            if (!silent)
                new AsyncDialog(Context).SetMessage(text).SetPositiveButton(Resource.String.Ok).Show();
        }
    }
}
