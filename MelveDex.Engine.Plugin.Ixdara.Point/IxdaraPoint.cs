namespace MelveDex.Engine.Plugin.Ixdara.Point
{
    using MelveDex.Engine.Domain.Services;
    using System;
    using System.Globalization;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// The pairing with the device: MAC key, MAC label, entry code and message counter.
    /// </summary>
    internal interface IIxdaraPoint
    {
        /// <summary>
        /// Base64 key shared with the device (the MAC key, or the terminal key when encrypted).
        /// </summary>
        string MAC { get; set; }

        string MacLabel { get; set; }

        string EntryCode { get; set; }

        int MacCounter { get; set; }

        int IncrAndReturnCounter();

        string CalculateMacOfCounterReturnBase64String(string counter);
    }

    /// <summary>
    /// Keeps the pairing in the plug-in's settings store, so that it outlives the manager that made it.
    /// </summary>
    internal class IxdaraPoint : IIxdaraPoint
    {
        private static readonly object counterLock = new object();
        private readonly KeyValueStoreService store;

        public IxdaraPoint()
            : this(new KeyValueStoreService("MelveDex.Engine.Plugin.Ixdara.Point"))
        { }

        internal IxdaraPoint(KeyValueStoreService store)
        {
            this.store = store;
        }

        public string MAC
        {
            get { return store.GetValue("MAC") ?? string.Empty; }
            set { store.SetValue("MAC", value); }
        }

        public string MacLabel
        {
            get { return store.GetValue("MacLabel") ?? string.Empty; }
            set { store.SetValue("MacLabel", value); }
        }

        public string EntryCode
        {
            get { return store.GetValue("EntryCode") ?? string.Empty; }
            set { store.SetValue("EntryCode", value); }
        }

        public int MacCounter
        {
            get { return int.Parse(store.GetValue("MacCounter") ?? "0", CultureInfo.InvariantCulture); }
            set { store.SetValue("MacCounter", value.ToString(CultureInfo.InvariantCulture)); }
        }

        public int IncrAndReturnCounter()
        {
            lock (counterLock)
            {
                MacCounter = MacCounter + 1;
                return MacCounter;
            }
        }

        /// <summary>
        /// HMAC-SHA256 of the counter's text (UTF-8) with the MAC key, as base64.
        /// </summary>
        public string CalculateMacOfCounterReturnBase64String(string counter)
        {
            byte[] key = Convert.FromBase64String(MAC);
            return Convert.ToBase64String(HMACSHA256.HashData(key, Encoding.UTF8.GetBytes(counter)));
        }
    }
}
