/*
 * Stands in for a line-item display service. Each of its five operations logs its name, waits one
 * second and reports LineItemResult.Success. None of them reads its request argument or keeps
 * state, so results never depend on input, and a null request is accepted.
 */
namespace MelveDex.Engine.Plugin.Mock
{
    using MelveDex.Engine.Domain.LineItems;
    using MelveDex.Engine.Domain.Services;
    using System.Threading.Tasks;

    public class LineItemService : ILineItemService
    {
        /// <summary>
        /// One-second pause shared by all five operations, shorter than the three-second delayTime
        /// the EFT calls use.
        /// </summary>
        private int delayTime = 1000;

        public LineItemService()
        {

        }

        /// <summary>
        /// Because the request is never read, adding, updating or removing items leaves nothing
        /// behind for a later call to see.
        /// </summary>
        public async Task<LineItemResult> AddLineItems(AddLineItemRequest request)
        {
            Logger.Log(LoggingLevel.Verbose, "LineItemService.AddLineItems");
            // Wait the default wait time                
            await Task.Delay(this.delayTime);
            return LineItemResult.Success;
        }

        public async Task<LineItemResult> RemoveAllLineItems()
        {
            Logger.Log(LoggingLevel.Verbose, "LineItemService.RemoveAllLineItems");
            // Wait the default wait time                
            await Task.Delay(this.delayTime);
            return LineItemResult.Success;
        }

        public async Task<LineItemResult> RemoveLineItem(RemoveLineItemRequest request)
        {
            Logger.Log(LoggingLevel.Verbose, "LineItemService.RemoveLineItem");
            // Wait the default wait time                
            await Task.Delay(this.delayTime);
            return LineItemResult.Success;
        }

        public async Task<LineItemResult> ShowLineItemScreen()
        {
            Logger.Log(LoggingLevel.Verbose, "LineItemService.ShowLineItemScreen");
            // Wait the default wait time                
            await Task.Delay(this.delayTime);
            return LineItemResult.Success;
        }

        public async Task<LineItemResult> UpdateLineItem(UpdateLineItemRequest request)
        {
            Logger.Log(LoggingLevel.Verbose, "LineItemService.UpdateLineItem");
            // Wait the default wait time                
            await Task.Delay(this.delayTime);
            return LineItemResult.Success;
        }
    }
}
