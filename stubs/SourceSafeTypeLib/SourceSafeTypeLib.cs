// Stand-in for SourceSafe's COM library (SourceSafeTypeLib), which can't be had here. It holds only
// the members that MyAddin4 calls. The database is an XML file that holds the SourceSafe tree: a
// root <project name="$">, nested <project name="..."> and <file name="..."> elements, and a
// <checkout user="..."/> child for each checkout of a file. User name and password are not checked.
using System;
using System.Collections.Generic;
using System.Xml;

namespace SourceSafeTypeLib
{
    public enum VSSItemType
    {
        VSSITEM_PROJECT = 0,
        VSSITEM_FILE = 1
    }

    public interface VSSDatabase
    {
        void Open(string database, string userName, string password);
        VSSItem get_VSSItem(string spec, bool deleted);
    }

    public class VSSDatabaseClass : VSSDatabase
    {
        private string database;

        public void Open(string database, string userName, string password)
        {
            this.database = database;
            Root();
        }

        // The file is read again on every lookup, as a server's database is, so that items added,
        // deleted or renamed since Open are seen.
        private XmlElement Root()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(database);
            return xmlDoc.DocumentElement;
        }

        // "/" and "\" both separate the parts of a spec; empty parts are skipped.
        public VSSItem get_VSSItem(string spec, bool deleted)
        {
            string[] parts = spec.Split(new char[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || parts[0] != "$")
                throw new ArgumentException("Invalid SourceSafe path: " + spec);
            XmlElement element = Root();
            string itemSpec = "$";
            for (int i = 1; i < parts.Length; i++)
            {
                element = element.Name == "project" ? Child(element, parts[i]) : null;
                if (element == null)
                    throw new ArgumentException("SourceSafe item not found: " + spec);
                itemSpec += "/" + element.GetAttribute("name");
            }
            return new VSSItem(element, itemSpec);
        }

        private static XmlElement Child(XmlElement project, string name)
        {
            foreach (XmlNode node in project.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null && string.Equals(element.GetAttribute("name"), name, StringComparison.OrdinalIgnoreCase))
                    return element;
            }
            return null;
        }
    }

    public class VSSItem
    {
        private XmlElement element;

        public VSSItem(XmlElement element, string spec)
        {
            this.element = element;
            Spec = spec;
        }

        public string Spec { get; private set; }

        public string Name { get { return element.GetAttribute("name"); } }

        public int Type { get { return (int)(element.Name == "file" ? VSSItemType.VSSITEM_FILE : VSSItemType.VSSITEM_PROJECT); } }

        public int IsCheckedOut { get { return Checkouts.Count > 0 ? 1 : 0; } }

        public VSSCheckouts Checkouts
        {
            get
            {
                VSSCheckouts checkouts = new VSSCheckouts();
                foreach (XmlElement checkout in element.SelectNodes("checkout"))
                    checkouts.Add(new VSSCheckout(checkout.GetAttribute("user")));
                return checkouts;
            }
        }

        public IEnumerable<VSSItem> get_Items(bool includeDeleted)
        {
            List<VSSItem> items = new List<VSSItem>();
            foreach (XmlElement child in element.SelectNodes("project|file"))
                items.Add(new VSSItem(child, Spec + "/" + child.GetAttribute("name")));
            return items;
        }
    }

    // Indexed from 1, as the COM collection is.
    public class VSSCheckouts : List<VSSCheckout>
    {
        public new VSSCheckout this[int index] { get { return base[index - 1]; } }
    }

    public class VSSCheckout
    {
        public VSSCheckout(string username)
        {
            Username = username;
        }

        public string Username { get; private set; }
    }
}
