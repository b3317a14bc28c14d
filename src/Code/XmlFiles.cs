/*
 * Loads an XML file into this XmlDocument when constructed and answers XPath queries against it,
 * returning the first matching node, that node's text, or its child nodes, with null when nothing
 * matches.
 */
using System.Xml;

namespace syrivan.Code
{
    public class XmlFiles : XmlDocument
    {
        private string _xmlFileName;

        /// <summary>
        /// XML 文件名
        /// </summary>
        public string XmlFileName
        {
            get { return _xmlFileName; }
            set { _xmlFileName = value; }
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="xmlFile">XML文件名</param>
        public XmlFiles(string xmlFile)
        {
            XmlFileName = xmlFile;
            // Clearing the resolver stops Load from fetching external resources that the file
            // refers to, such as a DTD.
            XmlResolver = null;
            Load(xmlFile);
        }

        /// <summary>
        /// 获得XML文件中的"XPath"节点对象
        /// </summary>
        /// <param name="xPath">XML文件中的节点</param>
        /// <returns>返回节值点</returns>
        public XmlNode FindNode(string xPath)
        {
            XmlNode newNode = SelectSingleNode(xPath);
            return newNode;
        }

        /// <summary>
        /// 获得XML文件中的"XPath"节点值对象
        /// </summary>
        /// <param name="xPath">XML文件中的节点</param>
        /// <returns>返回节点值</returns>
        public string GetNodeValue(string xPath)
        {
            XmlNode newNode = SelectSingleNode(xPath);
            // InnerText joins all descendant text, so for <a><b>x<c>y</c></b></a> the path /a/b
            // gives xy.
            return newNode == null ? null : newNode.InnerText;
        }

        /// <summary>
        /// 获得XML文件中的子节点
        /// </summary>
        /// <param name="xPath">XML文件中的节点/子节点</param>
        /// <returns>返回节点的子节</returns>
        public XmlNodeList GetNodeList(string xPath)
        {
            XmlNode node = SelectSingleNode(xPath);
            // ChildNodes holds text and comment nodes as well as elements, not only the element
            // children.
            XmlNodeList nodeList = node == null ? null : node.ChildNodes;
            return nodeList;
        }

    }
}
