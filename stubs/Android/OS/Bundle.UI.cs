// Stand-in for the Android host: the members of Android.OS.Bundle (a map of named values) the app calls.
using System.Collections.Generic;

namespace Android.OS
{
    public sealed partial class Bundle
    {
        private readonly Dictionary<string, object> map = new Dictionary<string, object>();

        public Bundle()
        {
        }

        public Bundle(Bundle b)
        {
            foreach (var pair in b.map)
                map[pair.Key] = pair.Value;
        }

        public int Size()
        {
            return map.Count;
        }

        public bool IsEmpty
        {
            get { return map.Count == 0; }
        }

        public bool ContainsKey(string key)
        {
            return map.ContainsKey(key);
        }

        /// <summary>
        /// Returns a copy of the keys, unlike Android, where keySet is a view of the bundle's own
        /// map.
        /// </summary>
        public ICollection<string> KeySet()
        {
            return new List<string>(map.Keys);
        }

        public object Get(string key)
        {
            object value;
            return map.TryGetValue(key, out value) ? value : null;
        }

        internal void Put(string key, object value)
        {
            map[key] = value;
        }

        /// <summary>
        /// A value of another type gives defaultValue, as on Android, but without Android's logged
        /// type warning.
        /// </summary>
        private T Get<T>(string key, T defaultValue)
        {
            object value;
            return map.TryGetValue(key, out value) && value is T ? (T)value : defaultValue;
        }

        public void PutString(string key, string value) { map[key] = value; }

        public void PutBoolean(string key, bool value) { map[key] = value; }

        public void PutInt(string key, int value) { map[key] = value; }

        public void PutLong(string key, long value) { map[key] = value; }

        public string GetString(string key) { return Get<string>(key, null); }

        public string GetString(string key, string defaultValue) { return Get(key, defaultValue); }

        public bool GetBoolean(string key) { return Get(key, false); }

        public bool GetBoolean(string key, bool defaultValue) { return Get(key, defaultValue); }

        public int GetInt(string key) { return Get(key, 0); }

        public int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }

        public long GetLong(string key) { return Get(key, 0L); }

        public long GetLong(string key, long defaultValue) { return Get(key, defaultValue); }
    }
}
