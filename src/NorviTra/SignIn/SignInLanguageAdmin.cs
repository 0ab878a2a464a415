using System;
using NorviTra;
using System.Xml;
using System.Xml.Serialization;

namespace NorviTra.SignIn
{
    // XML Version
    public class SignInLanguageAdmin
    {
        public static string _DefaultLanguage;

        /// <summary>
        /// Read XML's value
        /// </summary>
        /// <param name="path">Path of the XML file</param>
        /// <param name="node">Which node you want to traverse</param> 
        /// <param name="attribute">Name of the attribute value if you want to traverse if it don"t need put ''</param>
        /// <returns>return the value fot load datagrid view</returns>
        public static string Read(string path, string node, string attribute)
        {
            string value = "";
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external entities and DTDs named in the file are not fetched
                // while loading.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(path);
                XmlNode xn = xmlDoc.SelectSingleNode(node);
                // An empty attribute name returns the node text; a null one throws and falls to
                // the catch.
                if (attribute.Equals(""))
                    value = xn.InnerText;
                else
                    value = xn.Attributes[attribute].Value;
            }
            catch (Exception ex)
            {
                SimpleLog.Log(ex.Message);
            }

            // Every failure gives "", so callers cannot tell a failure from an empty value.
            return value;
        }

        /// <summary>
        /// Replace the exists value
        /// </summary>
        /// <param name="path">Path of the XML file and file name</param>
        /// <param name="node">Which node you want to replace</param>
        /// <param name="attribute">If you want to replace the node attrubute else i haven"t do this</param>
        /// <param name="value">The value which you want to replace or put to XML</param>
        public static void updateinfo(string path, string node, string attribute, string value)
        {
            try
            {
                XmlDocument myXmlDoc = new XmlDocument();
                myXmlDoc.XmlResolver = null;
                myXmlDoc.Load(path);
                // Only the node text is written; the attribute argument is not used.
                XmlNode xn = myXmlDoc.SelectSingleNode(node);
                xn.InnerText = value;

                // Saving rewrites the whole file in place.
                myXmlDoc.Save(path);
            }
            catch (Exception ex)
            {
                SimpleLog.Log(ex.Message);
            }
        }
        public static string LanguageMappingTable(string language)
        {
            string Languages = "";
            // Any name other than these, null included, maps to "zh-CN", so "zh-CN" is the
            // default culture.
            switch (language)
            {
                case "中文简体":
                    Languages = "zh-CN";
                    break;
                case "English":
                case "En":
                    Languages = "en-US";
                    break;
                default:
                    Languages = "zh-CN";
                    break;
            }
            return Languages;

        }
    }
}
