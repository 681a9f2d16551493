/*
 * Finds the skin.xml file that sits in the same folder as a given CSS file and returns its root
 * skin element as an XPath node iterator. GetSkin maps the path, returns null when either file is
 * missing, then loads the XML.
 */
namespace miletor.Extensions
{
    using System.IO;
    using System.Web;
    using System.Xml;
    using System.Xml.XPath;

    public class XsltExtensions
    {
        public static XPathNodeIterator GetSkin(string cssFilePath)
        {
            string skinFilePath = GetSkinFilePath(cssFilePath);
            if (skinFilePath == null)
            {
                return null;
            }

            XmlDocument skinXmlDoc = GetSkinFile(skinFilePath);
            XPathNavigator nav = skinXmlDoc.CreateNavigator();
            // Selecting "/skin" gives an empty iterator if the root element has a different name.
            return nav != null ? nav.Select("/skin") : null;
        }

        private static XmlDocument GetSkinFile(string skinFilePath)
        {
            var xmlDoc = new XmlDocument();
            // A null resolver stops Load from resolving external DTDs or entities in the skin
            // file.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(skinFilePath);
            return xmlDoc;
        }
        
        private static string GetSkinFilePath(string cssFilePath)
        {
            // This needs a current HTTP request; MapPath turns the virtual CSS path into a disk
            // path.
            HttpServerUtility server = HttpContext.Current.Server;
            string localFilePath = server.MapPath(cssFilePath);
            if (!File.Exists(localFilePath))
            {
                return null;
            }

            string basePath = Path.GetDirectoryName(localFilePath);
            string skinFilePath = Path.Combine(basePath, "skin.xml");

            return File.Exists(skinFilePath) ? skinFilePath : null;
        }
        
    }
}
