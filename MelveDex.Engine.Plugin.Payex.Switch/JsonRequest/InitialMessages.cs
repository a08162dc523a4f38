/*
 * message_type strings for requests that open an exchange with the switch, as opposed to the
 * in-transaction messages sent once one is running. InitTransaction starts a payment. The others
 * cover card reading, properties, key loading, file transfer, receipt reprint, and update or
 * offline-upload jobs. The string values must match what the switch expects exactly.
 */
namespace MelveDex.Engine.Plugin.Payex.Switch.JsonRequest
{
    public static class InitialMessages
    {
        public const string GetCardData = "get_card_data";
        public const string GetLastTransaction = "get_last_transaction";
        public const string GetProperties = "get_properties";
        public const string LoadInitialKey = "load_initial_key";
        public const string PingServer = "ping_server";
        public const string PrintLastReceipt = "print_last_receipt";
        public const string ReadCardQuietly = "read_card_quietly";
        public const string SendFile = "send_file";
        public const string SetProperties = "set_properties";
        public const string StartTmsWithPpa = "start_tms_with_ppa";
        public const string InitTransaction = "init_transaction";
        public const string StopReadCardQuitely = "stop_read_card_quitely";
        public const string SystemUpdate = "system_update";
        public const string TmsUpdate = "tms_update";
        public const string SendOfflines = "send_offlines";
    }
}
