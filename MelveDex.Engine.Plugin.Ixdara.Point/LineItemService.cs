/*
 * Answers the engine's line-item calls for this terminal without touching the device. Each method
 * writes one Verbose entry through the static Logger and returns a task that has already
 * completed, so a caller awaiting it continues at once.
 */
namespace MelveDex.Engine.Plugin.Ixdara.Point
{
    using MelveDex.Engine.Domain.LineItems;
    using MelveDex.Engine.Domain.Services;
    using System.Threading.Tasks;

    /// <summary>
    /// The terminal has no basket display exchange, so every operation logs and returns Success,
    /// whatever the request holds.
    /// </summary>
    public class LineItemService : ILineItemService
    {
        private readonly EAManagement eaManagement;

        public LineItemService(EAManagement eaManagement)
        {
            this.eaManagement = eaManagement;
        }

        public Task<LineItemResult> AddLineItems(AddLineItemRequest request)
        {
            // Logger drops the entry while no log service has been set, so this cannot fail before
            // logging is set up.
            Logger.Log(LoggingLevel.Verbose, "LineItemService.AddLineItems");
            // Task.FromResult gives a completed task with no thread or await; the request is never
            // read, so its contents never change the result.
            return Task.FromResult(LineItemResult.Success);
        }

        public Task<LineItemResult> RemoveAllLineItems()
        {
            Logger.Log(LoggingLevel.Verbose, "LineItemService.RemoveAllLineItems");
            return Task.FromResult(LineItemResult.Success);
        }

        public Task<LineItemResult> RemoveLineItem(RemoveLineItemRequest request)
        {
            Logger.Log(LoggingLevel.Verbose, "LineItemService.RemoveLineItem");
            return Task.FromResult(LineItemResult.Success);
        }

        /// <summary>
        /// Nothing is shown; a caller that waits on a screen still gets Success straight away.
        /// </summary>
        public Task<LineItemResult> ShowLineItemScreen()
        {
            Logger.Log(LoggingLevel.Verbose, "LineItemService.ShowLineItemScreen");
            return Task.FromResult(LineItemResult.Success);
        }

        public Task<LineItemResult> UpdateLineItem(UpdateLineItemRequest request)
        {
            Logger.Log(LoggingLevel.Verbose, "LineItemService.UpdateLineItem");
            return Task.FromResult(LineItemResult.Success);
        }
    }
}
