// Stand-in for the Android host: Android.Content.ISharedPreferences, the app's key/value settings, kept as
// Android keeps them: one XML file per name under <data directory>/shared_prefs/ (Device.DataDirectory).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Android.Content
{
    public interface ISharedPreferences
    {
        IDictionary<string, object> All { get; }

        bool Contains(string key);

        bool GetBoolean(string key, bool defValue);

        int GetInt(string key, int defValue);

        long GetLong(string key, long defValue);

        float GetFloat(string key, float defValue);

        string GetString(string key, string defValue);

        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutBoolean(string key, bool value);

        ISharedPreferencesEditor PutInt(string key, int value);

        ISharedPreferencesEditor PutLong(string key, long value);

        ISharedPreferencesEditor PutFloat(string key, float value);

        ISharedPreferencesEditor PutString(string key, string value);

        ISharedPreferencesEditor Remove(string key);

        ISharedPreferencesEditor Clear();

        bool Commit();

        void Apply();
    }

    internal sealed class SharedPreferences : ISharedPreferences
    {
        private static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences>();

        private readonly string path;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        private SharedPreferences(string path)
        {
            this.path = path;
            if (File.Exists(path))
            {
                foreach (var e in XDocument.Load(path).Root.Elements())
                {
                    string name = (string)e.Attribute("name");
                    string value = (string)e.Attribute("value");
                    switch (e.Name.LocalName)
                    {
                        case "string": values[name] = e.Value; break;
                        case "boolean": values[name] = bool.Parse(value); break;
                        case "int": values[name] = int.Parse(value, CultureInfo.InvariantCulture); break;
                        case "long": values[name] = long.Parse(value, CultureInfo.InvariantCulture); break;
                        case "float": values[name] = float.Parse(value, CultureInfo.InvariantCulture); break;
                    }
                }
            }
        }

        internal static SharedPreferences Open(string name)
        {
            string path = Path.Combine(Android.StandIn.Device.DataDirectory, "shared_prefs", name + ".xml");
            lock (open)
            {
                SharedPreferences prefs;
                if (!open.TryGetValue(path, out prefs))
                    open[path] = prefs = new SharedPreferences(path);
                return prefs;
            }
        }

        public IDictionary<string, object> All
        {
            get { lock (values) return new Dictionary<string, object>(values); }
        }

        public bool Contains(string key)
        {
            lock (values) return values.ContainsKey(key);
        }

        private T Get<T>(string key, T defValue)
        {
            lock (values)
            {
                object value;
                if (!values.TryGetValue(key, out value))
                    return defValue;
                if (value is T)
                    return (T)value;
                throw new InvalidCastException("Preference " + key + " is a " + value.GetType().Name + ", not a " + typeof(T).Name);
            }
        }

        public bool GetBoolean(string key, bool defValue) { return Get(key, defValue); }

        public int GetInt(string key, int defValue) { return Get(key, defValue); }

        public long GetLong(string key, long defValue) { return Get(key, defValue); }

        public float GetFloat(string key, float defValue) { return Get(key, defValue); }

        public string GetString(string key, string defValue) { return Get(key, defValue); }

        public ISharedPreferencesEditor Edit()
        {
            return new Editor(this);
        }

        private void Write()
        {
            var map = new XElement("map");
            lock (values)
            {
                foreach (var pair in values.OrderBy(p => p.Key, StringComparer.Ordinal))
                {
                    if (pair.Value is string)
                        map.Add(new XElement("string", new XAttribute("name", pair.Key), pair.Value));
                    else
                        map.Add(new XElement(pair.Value is bool ? "boolean" : pair.Value is int ? "int" : pair.Value is long ? "long" : "float",
                            new XAttribute("name", pair.Key), new XAttribute("value", Convert.ToString(pair.Value, CultureInfo.InvariantCulture).ToLowerInvariant())));
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            new XDocument(map).Save(path);
        }

        private sealed class Editor : ISharedPreferencesEditor
        {
            private readonly SharedPreferences prefs;
            private readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            private bool clear;

            public Editor(SharedPreferences prefs)
            {
                this.prefs = prefs;
            }

            private ISharedPreferencesEditor Put(string key, object value)
            {
                changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) { return Put(key, value); }

            public ISharedPreferencesEditor PutInt(string key, int value) { return Put(key, value); }

            public ISharedPreferencesEditor PutLong(string key, long value) { return Put(key, value); }

            public ISharedPreferencesEditor PutFloat(string key, float value) { return Put(key, value); }

            public ISharedPreferencesEditor PutString(string key, string value) { return Put(key, value); }

            public ISharedPreferencesEditor Remove(string key) { return Put(key, null); }

            public ISharedPreferencesEditor Clear()
            {
                clear = true;
                return this;
            }

            public bool Commit()
            {
                lock (prefs.values)
                {
                    if (clear)
                        prefs.values.Clear();
                    foreach (var change in changes)
                    {
                        if (change.Value == null)
                            prefs.values.Remove(change.Key);
                        else
                            prefs.values[change.Key] = change.Value;
                    }
                }
                prefs.Write();
                // Always true, since a failed write throws out of Write, unlike Android, where
                // Commit returns false when the file cannot be written.
                return true;
            }

            public void Apply()
            {
                // Writes the file before returning, unlike Android, where Apply updates the values
                // in memory at once and writes the file in the background.
                Commit();
            }
        }
    }
}
