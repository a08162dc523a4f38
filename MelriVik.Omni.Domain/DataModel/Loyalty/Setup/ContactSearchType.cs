namespace MelriVik.Omni.Domain.DataModel.Loyalty.Setup
{
    /// <summary>
    /// Which field of a contact a contact search looks in.
    /// </summary>
    public enum ContactSearchType
    {
        Undefined = 0,
        Name = 1,
        CardId = 2
    }
}
