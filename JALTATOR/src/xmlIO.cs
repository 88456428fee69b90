/*
 * Reparses an XML string and rebuilds it so that every element and attribute carries only its
 * local name and all namespace declarations are gone. The string overload loads an XElement,
 * passes it to the recursive overload, and returns the result as indented text with no XML
 * declaration. LoadWithoutNamespaces does the same for an XML file read through XmlDocument and
 * returns the parsed root element.
 */
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace JALTATOR
{
    public class xmlIO
    {
        public static string RemoveAllNamespaces(string xmlDocument)
        {
            // Internal DTD entities are expanded, while the null resolver keeps external DTDs and
            // entities from being fetched.
            XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null };
            XElement parsed;
            using (XmlReader reader = XmlReader.Create(new StringReader(xmlDocument), settings))
            {
                parsed = XElement.Load(reader);
            }
            XElement xmlDocumentWithoutNs = RemoveAllNamespaces(parsed);

            return xmlDocumentWithoutNs.ToString();
        }

        // Loads the file as an XmlDocument, strips every namespace from its text with
        // RemoveAllNamespaces and parses the result, so the root element itself comes back with
        // plain local names. nullResolver sets the document's XmlResolver to null, so no external
        // DTD or entity is fetched; otherwise XmlDocument keeps its default resolver, which on
        // .NET Framework 4.5.2 and later fetches nothing either unless the legacy XML settings
        // are switched on.
        public static XElement LoadWithoutNamespaces(string path, bool nullResolver)
        {
            XmlDocument xmlDocument = new XmlDocument();
            if (nullResolver)
            {
                xmlDocument.XmlResolver = null;
            }
            xmlDocument.Load(path);
            return XElement.Parse(RemoveAllNamespaces(xmlDocument.InnerXml));
        }

        //Core recursion function
        public static System.Xml.Linq.XElement RemoveAllNamespaces(XElement e)
        {
            // Child elements recurse and other nodes go in as they are. When there are no
            // attributes null is passed, and XElement ignores null content.
            return new XElement(e.Name.LocalName,
                (from n in e.Nodes()
                 select((n is XElement) ? RemoveAllNamespaces(n as XElement) : n)),
                    (e.HasAttributes) ?
                        from a in e.Attributes()
                            where(!a.IsNamespaceDeclaration)
                        select new XAttribute(a.Name.LocalName, a.Value)
                        : null);
        }//End RemoveAllNamespaces()
    }
}
