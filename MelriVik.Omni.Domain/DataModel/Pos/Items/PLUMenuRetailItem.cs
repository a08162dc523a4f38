namespace MelriVik.Omni.Domain.DataModel.Pos.Items
{
    /// <summary>
    /// An item on the PLU menu: the page it is on and its place on that page, with the text and
    /// image of its button.
    /// </summary>
    public class PLUMenuRetailItem : RetailItem
    {
        public int PageId { get; set; }

        public int PageIndex { get; set; }

        public string Image { get; set; }
    }
}
