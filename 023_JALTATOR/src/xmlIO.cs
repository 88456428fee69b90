/*
 * Reparses an XML string and rebuilds it so that every element and attribute carries only its
 * local name and all namespace declarations are gone. The string overload loads an XElement,
 * passes it to the recursive overload, and returns the result as indented text with no XML
 * declaration.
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
