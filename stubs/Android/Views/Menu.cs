// Stand-in for the Android host: Android.Views.IMenu, IMenuItem and MenuInflater - the options menu and
// action bar items, built from the app's menu XML (Resources/menu/<name>.xml). The host lists and chooses them.
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.Views
{
    public interface IMenu
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);

        IMenuItem FindItem(int id);

        IMenuItem GetItem(int index);

        int Size();

        void RemoveItem(int id);

        void Clear();
    }

    public interface IMenuItem
    {
        int ItemId { get; }

        int GroupId { get; }

        string Title { get; }

        bool IsVisible { get; }

        bool IsEnabled { get; }

        IMenuItem SetVisible(bool visible);

        IMenuItem SetEnabled(bool enabled);
    }

    public class MenuInflater : Java.Lang.Object
    {
        public MenuInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; private set; }

        public void Inflate(int menuRes, IMenu menu)
        {
            var package = Android.StandIn.Device.Package;
            var ns = Android.StandIn.AppPackage.AndroidNs;
            // Reads only top-level item elements, all in group 0, so items nested in group or menu
            // elements are skipped, whereas Android inflates those too.
            foreach (var item in package.LoadXml(menuRes, "menu").Elements().Where(e => e.Name.LocalName == "item"))
            {
                var added = menu.Add(0, package.ResolveId((string)item.Attribute(ns + "id")), (int?)item.Attribute(ns + "orderInCategory") ?? 0,
                    package.ResolveText((string)item.Attribute(ns + "title")));
                added.SetVisible((string)item.Attribute(ns + "visible") != "false");
                added.SetEnabled((string)item.Attribute(ns + "enabled") != "false");
            }
        }
    }

    internal sealed class Menu : IMenu
    {
        private readonly List<MenuItem> items = new List<MenuItem>();

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            // The order argument is dropped and items stay in the order they were added, unlike
            // Android, which sorts a menu's items by order.
            var item = new MenuItem(groupId, itemId, title);
            items.Add(item);
            return item;
        }

        public IMenuItem FindItem(int id)
        {
            return items.FirstOrDefault(i => i.ItemId == id);
        }

        public IMenuItem GetItem(int index)
        {
            return items[index];
        }

        public int Size()
        {
            return items.Count;
        }

        public void RemoveItem(int id)
        {
            items.RemoveAll(i => i.ItemId == id);
        }

        public void Clear()
        {
            items.Clear();
        }
    }

    internal sealed class MenuItem : IMenuItem
    {
        public MenuItem(int groupId, int itemId, string title)
        {
            GroupId = groupId;
            ItemId = itemId;
            Title = title;
            IsVisible = true;
            IsEnabled = true;
        }

        public int ItemId { get; private set; }

        public int GroupId { get; private set; }

        public string Title { get; private set; }

        public bool IsVisible { get; private set; }

        public bool IsEnabled { get; private set; }

        public IMenuItem SetVisible(bool visible)
        {
            IsVisible = visible;
            return this;
        }

        public IMenuItem SetEnabled(bool enabled)
        {
            IsEnabled = enabled;
            return this;
        }
    }
}
