/*
 * String keys for settings; LastEftTransactionIdKey links PurchaseService and RecoveryService.
 */
namespace PaymentService
{
    class Constants
    {
        public const string LastEftTransactionIdKey = "LastEftTransactionIdKey";
        public const string SelectedPaymentServiceProviderKey = "SelectedPaymentServiceProviderKey";
    }
}
