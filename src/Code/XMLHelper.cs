/*
 * Small XPath helpers over an XML file on disk: read one node, read the children of one
 * node, and create or update one child element of a node.
 */
using System.IO;
using System.Xml;

namespace syrivan.Code
{
    public static class XMLHelper
    {
        private static XmlDocument Load(string file, bool preserveWhitespace = false)
        {
            if (!File.Exists(file))
                return null;
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = preserveWhitespace;
            doc.Load(file);
            return doc;
        }

        /// <summary>
        /// The first node matching xpath, or null when the file or the node is missing.
        /// </summary>
        public static XmlNode GetXmlNodeByXpath(string xmlFileName, string xpath)
        {
            XmlDocument doc = Load(xmlFileName);
            return doc == null ? null : doc.SelectSingleNode(xpath);
        }

        public static XmlNodeList GetXmlNodeListChildNodesByXpath(string xmlFileName, string xpath)
        {
            XmlNode node = GetXmlNodeByXpath(xmlFileName, xpath);
            return node == null ? null : node.ChildNodes;
        }

        /// <summary>
        /// Sets the text of the child element xmlNodeName of the node at xpath, adding the child
        /// when it is missing, and saves the file.
        /// </summary>
        public static void CreateOrUpdateXmlNodeByXPath(string xmlFileName, string xpath, string xmlNodeName, string innerText)
        {
            // Whitespace is kept so that empty elements stay empty when the file is saved again.
            XmlDocument doc = Load(xmlFileName, true);
            XmlNode parent = doc == null ? null : doc.SelectSingleNode(xpath);
            if (parent == null)
                return;
            XmlNode child = parent.SelectSingleNode(xmlNodeName);
            if (child == null)
                child = parent.AppendChild(doc.CreateElement(xmlNodeName));
            child.InnerText = innerText;
            doc.Save(xmlFileName);
        }
    }
}
