namespace MelveDex.Engine.Domain.LineItems
{
    using System.Threading.Tasks;

    public enum LineItemResult
    {
        Success = 0,
        Failure
    }

    public class AddLineItemRequest
    {
    }

    public class RemoveLineItemRequest
    {
    }

    public class UpdateLineItemRequest
    {
    }

    /// <summary>
    /// Shows the sale's lines on the accessory's screen.
    /// </summary>
    public interface ILineItemService
    {
        Task<LineItemResult> AddLineItems(AddLineItemRequest request);

        Task<LineItemResult> RemoveAllLineItems();

        Task<LineItemResult> RemoveLineItem(RemoveLineItemRequest request);

        Task<LineItemResult> ShowLineItemScreen();

        Task<LineItemResult> UpdateLineItem(UpdateLineItemRequest request);
    }

    /// <summary>
    /// An accessory that can show line items.
    /// </summary>
    public interface ILineItems
    {
        ILineItemService GetLineItemService();
    }
}
