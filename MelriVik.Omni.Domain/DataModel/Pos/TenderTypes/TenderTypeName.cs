namespace MelriVik.Omni.Domain.DataModel.Pos.TenderTypes
{
    /// <summary>
    /// The tender a shift amount (float entry or tender declaration) is counted in.
    /// </summary>
    public enum TenderTypeName
    {
        Undefined = 0,
        Cash = 1
    }
}
