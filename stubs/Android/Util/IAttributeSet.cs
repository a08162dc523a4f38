// Stand-in for the Android host: Android.Util.IAttributeSet, the attributes of a layout element being inflated.
using System.Linq;
using System.Xml.Linq;

namespace Android.Util
{
    /// <summary>
    /// Offers only three of the members of Android's AttributeSet; typed getters such as
    /// GetAttributeIntValue are absent.
    /// </summary>
    public interface IAttributeSet
    {
        int AttributeCount { get; }

        string GetAttributeName(int index);

        string GetAttributeValue(string namespaceUri, string name);
    }

    internal sealed class XmlAttributeSet : IAttributeSet
    {
        private readonly XElement element;

        public XmlAttributeSet(XElement element)
        {
            this.element = element;
        }

        public int AttributeCount
        {
            get { return element.Attributes().Count(); }
        }

        public string GetAttributeName(int index)
        {
            return element.Attributes().ElementAt(index).Name.LocalName;
        }

        public string GetAttributeValue(string namespaceUri, string name)
        {
            return (string)element.Attribute(XName.Get(name, namespaceUri ?? ""));
        }

        /// <summary>
        /// An android: attribute.
        /// </summary>
        internal string Android(string name)
        {
            return GetAttributeValue(global::Android.StandIn.AppPackage.AndroidNs.NamespaceName, name);
        }
    }
}
