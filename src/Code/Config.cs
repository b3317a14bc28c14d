/*
 * Reads the database settings (Datatype, Server, DataBase, Uid, Password) from the
 * appSettings block of an XML settings file; a missing file or key reads as "".
 */
using System.Xml;

namespace syrivan.Code
{
    public class Config
    {
        private string configName;

        public void SetConfigName(string name)
        {
            configName = name;
        }

        public string ReadConfig(string key)
        {
            XmlNode node = XMLHelper.GetXmlNodeByXpath(configName, "/configuration/appSettings/add[@key='" + key + "']");
            if (node == null || node.Attributes["value"] == null)
                return "";
            return node.Attributes["value"].Value;
        }
    }
}
