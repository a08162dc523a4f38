// Stand-in for the Android host: Android.Views.LayoutInflater, which builds views from the app's layout XML
// (Resources/layout/<name>.xml). Element names are widget class names (Button, LinearLayout) or full class
// names of the app's own views (Presentation.Views.ColoredButton, any letter case).
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Util;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        private static readonly ConcurrentDictionary<string, Type> types = new ConcurrentDictionary<string, Type>();

        protected LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; private set; }

        public static LayoutInflater From(Context context)
        {
            return new LayoutInflater(context);
        }

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        /// <summary>
        /// Inflates the layout; attached to root (and root returned) when root is given and attachToRoot is true.
        /// </summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Create(Android.StandIn.Device.Package.LoadXml(resource, "layout"));
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        private View Create(XElement element)
        {
            var type = types.GetOrAdd(element.Name.LocalName, FindType);
            var view = (View)Activator.CreateInstance(type, Context, new XmlAttributeSet(element));
            var group = view as ViewGroup;
            foreach (var child in element.Elements())
            {
                if (group == null)
                    throw new InvalidOperationException(element.Name.LocalName + " cannot hold child views");
                group.AddView(Create(child));
            }
            return view;
        }

        private static Type FindType(string name)
        {
            var names = name.Contains(".") ? new[] { name } : new[] { "Android.Widget." + name, "Android.Views." + name };
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (var candidate in names)
                {
                    var type = assembly.GetType(candidate, false, true);
                    if (type != null && typeof(View).IsAssignableFrom(type))
                        return type;
                }
            }
            throw new InvalidOperationException("Error inflating class " + name);
        }
    }
}
