namespace MelriVik.Omni.Domain.DataModel.Pos.Payments
{
    /// <summary>
    /// Outcome of a card authorization. The parts spell some values differently; those spellings
    /// are aliases of one value.
    /// </summary>
    public enum AuthorizationStatus
    {
        UNKNOWN = 0,
        APPROVED = 1,
        DECLINED = 2,
        REFERRAL = 3,
        MANUAL_VERIFICATION_REQUIRED = 4,
        NotAuthorized = 5,
        NotStarted = 6,
        Approved = APPROVED,
        Authorized = APPROVED,
        Declined = DECLINED
    }
}
