// Stand-in for the Android host: the installed app package - its manifest, its generated Resource class and
// the resource files (values, layouts, menus) that aapt would have compiled, read here from the Resources
// folder beside the app's assembly.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.StandIn
{
    internal sealed class AppPackage
    {
        internal static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        private readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        private readonly Dictionary<int, string> names = new Dictionary<int, string>();
        private readonly Dictionary<string, string> strings = new Dictionary<string, string>();
        private readonly Dictionary<string, string> colors = new Dictionary<string, string>();

        public AppPackage(Assembly assembly, string resourcesDirectory)
        {
            Assembly = assembly;
            ResourcesDirectory = resourcesDirectory ?? Path.Combine(Path.GetDirectoryName(assembly.Location), "Resources");

            var designer = assembly.GetCustomAttributes<Android.Runtime.ResourceDesignerAttribute>().FirstOrDefault(a => a.IsApplication);
            var resourceClass = designer == null ? null : assembly.GetType(designer.FullName);
            if (resourceClass != null)
            {
                // Ids come from the public static int fields of the application Resource class's
                // nested types, not from a compiled resource table; Resource.Id.buttonPos becomes
                // "id/buttonPos".
                foreach (var kind in resourceClass.GetNestedTypes())
                {
                    string type = kind.Name.ToLowerInvariant();
                    foreach (var field in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                    {
                        int value = (int)field.GetValue(null);
                        ids[type + "/" + field.Name] = value;
                        names[value] = type + "/" + field.Name;
                    }
                }
            }
            // Of the framework's ids only Home is known here, where Android resolves every
            // android:id.
            ids["android:id/home"] = Android.Resource.Id.Home;
            names[Android.Resource.Id.Home] = "id/home";

            // Only the unqualified values folder is read, only its string and color entries are
            // kept, and strings unescape just \' and \n; Android also picks qualified folders such
            // as values-fr and reads the other resource kinds.
            string values = Path.Combine(ResourcesDirectory, "values");
            if (Directory.Exists(values))
            {
                foreach (var file in Directory.GetFiles(values, "*.xml"))
                {
                    foreach (var e in XDocument.Load(file).Root.Elements())
                    {
                        if (e.Name.LocalName == "string")
                            strings[(string)e.Attribute("name")] = e.Value.Replace("\\'", "'").Replace("\\n", "\n");
                        else if (e.Name.LocalName == "color")
                            colors[(string)e.Attribute("name")] = e.Value.Trim();
                    }
                }
            }

            string manifest = Path.Combine(Path.GetDirectoryName(assembly.Location), "AndroidManifest.xml");
            if (File.Exists(manifest))
            {
                var root = XDocument.Load(manifest).Root;
                PackageName = (string)root.Attribute("package");
                var application = root.Element("application");
                if (application != null)
                    Label = (string)application.Attribute(AndroidNs + "label");
            }
            PackageName = PackageName ?? assembly.GetName().Name.ToLowerInvariant();
        }

        public Assembly Assembly { get; private set; }

        public string ResourcesDirectory { get; private set; }

        public string PackageName { get; private set; }

        public string Label { get; private set; }

        /// <summary>
        /// The id of a resource by its type and name ("id", "buttonPos"), or 0.
        /// </summary>
        public int GetIdentifier(string type, string name)
        {
            int id;
            return ids.TryGetValue(type + "/" + name, out id) ? id : 0;
        }

        /// <summary>
        /// "type/name" of a resource id, or null.
        /// </summary>
        public string GetName(int id)
        {
            string name;
            return names.TryGetValue(id, out name) ? name : null;
        }

        public string GetString(int id)
        {
            string name = GetName(id);
            string value;
            if (name == null || !name.StartsWith("string/") || !strings.TryGetValue(name.Substring(7), out value))
                throw new Android.Content.Res.Resources.NotFoundException("String resource ID #0x" + id.ToString("x"));
            return value;
        }

        public int GetColor(int id)
        {
            string name = GetName(id);
            string value;
            if (name == null || !name.StartsWith("color/") || !colors.TryGetValue(name.Substring(6), out value))
                throw new Android.Content.Res.Resources.NotFoundException("Color resource ID #0x" + id.ToString("x"));
            string hex = value.TrimStart('#');
            // Only #RRGGBB, made opaque, and #AARRGGBB are read as Android reads them; Android
            // also takes #RGB and #ARGB.
            if (hex.Length == 6)
                hex = "ff" + hex;
            return unchecked((int)Convert.ToUInt32(hex, 16));
        }

        /// <summary>
        /// Resolves an attribute value: "@string/x" to its text, "@+id/x" and "@id/x" to the id; other text as is.
        /// </summary>
        public string ResolveText(string value)
        {
            if (value != null && value.StartsWith("@string/"))
                return GetString(GetIdentifier("string", value.Substring(8)));
            return value;
        }

        public int ResolveId(string value)
        {
            if (value == null)
                return Android.Views.View.NoId;
            if (value.StartsWith("@+id/"))
                return GetIdentifier("id", value.Substring(5));
            if (value.StartsWith("@id/"))
                return GetIdentifier("id", value.Substring(4));
            if (value.StartsWith("@android:id/"))
                return ids.TryGetValue("android:id/" + value.Substring(12), out int id) ? id : Android.Views.View.NoId;
            return Android.Views.View.NoId;
        }

        /// <summary>
        /// The XML of a layout or menu resource.
        /// </summary>
        public XElement LoadXml(int id, string type)
        {
            string name = GetName(id);
            if (name == null || !name.StartsWith(type + "/"))
                throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));
            // The plain XML file is read from the unqualified type folder, where Android loads
            // compiled XML and picks a folder by device configuration.
            string file = Path.Combine(ResourcesDirectory, type, name.Substring(type.Length + 1) + ".xml");
            if (!File.Exists(file))
                throw new Android.Content.Res.Resources.NotFoundException("File " + file + " from resource ID #0x" + id.ToString("x"));
            return XDocument.Load(file).Root;
        }
    }
}
