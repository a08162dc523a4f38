namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions
{
    /// <summary>
    /// A sale kept on the device until it is posted to the back office and its receipt e-mail sent.
    /// </summary>
    public class OffLineTransaction
    {
        public OffLineTransaction(RetailTransaction retailTransaction, bool posted, bool emailSent)
        {
            RetailTransaction = retailTransaction;
            Posted = posted;
            EmailSent = emailSent;
            Email = "";
        }

        public RetailTransaction RetailTransaction { get; private set; }

        public bool Posted { get; private set; }

        public bool EmailSent { get; private set; }

        public string Email { get; set; }
    }
}
