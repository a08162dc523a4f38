namespace MelriVik.Omni.Domain.DataModel.Pos.TenderTypes
{
    /// <summary>
    /// What a tender type does, as stored in STORETENDERTYPE.FUNCTION. The card tender run through
    /// the payment engine is spelled Online, MelveDex and FUNCTION_EFT by the parts; they are one
    /// value.
    /// </summary>
    public enum TenderTypeFunction
    {
        Undefined = 0,
        Payment = 1,
        Online = 2,
        MelveDex = Online,
        FUNCTION_EFT = Online
    }
}
