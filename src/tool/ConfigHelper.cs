/*
 * Stores string settings as item elements, each with key and value attributes, under an hpconfig
 * root in hpconfig.xml in the application base directory. Every public call loads a fresh
 * XmlDocument through loadConfigDocument, so a read always sees the last write. If the file is
 * missing, an empty one is created and loading is retried. WriteSetting and RemoveSetting save the
 * whole file at once, on every call.
 */
using System;
using System.IO;
using System.Xml;

namespace BelriBex.tool
{
    public static class ConfigHelper
    {
        /// <summary>
        /// The file path is this directory joined to the file name with no separator added, so the
        /// directory string must end with one.
        /// </summary>
        private static string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;//加载dll的路径目录
        private static string XmlFileName = "hpconfig.xml";

        /// <summary>
        /// 读取相应Key的value值
        /// 由于存在多次调用，所以选择每次调用都生成一个新的XmlDocument对象，而不共用一个
        /// </summary>
        public static string ReadSetting(string key)
        {
            XmlNode xNode = loadConfigDocument().SelectSingleNode("//hpconfig");

            if (xNode == null)
            {
                throw (new InvalidOperationException("hpconfig section not found in config file."));
            }
           
            try
            {
               
                // Because the XPath starts with //, it searches the whole document and not only
                // the children of xNode, and the first match wins. For example, key "Language"
                // gives //item[@key='Language'].
                XmlElement xElem = (XmlElement)xNode.SelectSingleNode(string.Format("//item[@key='{0}']", key));
                if (xElem != null)
                {
                    return xElem.GetAttribute("value");
                }
              
                
            }
            catch
            {
                throw;
            }
            // A missing key gives an empty string, not null. LanguageHelper.GetLanguage turns that
            // into "zh".
            return "";
        }

        /// <summary>
        /// 根据key写入相应的value值，如果key存在那么就重写value，如果不存在，那么就写入一个新的key，value
        /// 由于存在多次修改，因此选择每次调用函数一个新的XmlDocument对象，而不用共同的一个
        /// </summary>
        public static void WriteSetting(string key, string value)
        {
            XmlDocument doc = loadConfigDocument();
            XmlNode node = doc.SelectSingleNode("//hpconfig");

            if (node == null)
            {
                throw new InvalidOperationException("hpconfig section not found in config file.");
            }

            try
            {
                // The same search as ReadSetting. An existing item is updated in place, and
                // otherwise a new one is appended under hpconfig, so a key written only here
                // occurs once.
                XmlElement xElem = (XmlElement)node.SelectSingleNode(string.Format("//item[@key='{0}']", key));
                if (xElem != null)
                {
                    xElem.SetAttribute("value", value);
                }
                else
                {
                    XmlElement newElem = doc.CreateElement("item");
                    newElem.SetAttribute("key", key);
                    newElem.SetAttribute("value", value);
                    node.AppendChild(newElem);
                }
                doc.Save(getConfigFilePath());
            }
            catch
            {
                throw;
            }
        }

        /// <summary>  
        /// 删除本地配置文件中的某一key  
        /// </summary>  
        /// <param name="key">需要删除的key</param>  
        public static void RemoveSetting(string key)
        {
            XmlDocument xDoc = loadConfigDocument();
            XmlNode xNode = xDoc.SelectSingleNode("//hpconfig");
            try
            {
                // This InvalidOperationException is not a NullReferenceException, so it passes the
                // catch below and reaches the caller unchanged.
                if (xNode == null)
                {
                    throw new InvalidOperationException("hpconfig section not found in config file.");
                }
                // A NullReferenceException raised while removing is rethrown below as an Exception
                // naming the key, with the original as its inner exception.
                xNode.RemoveChild(xNode.SelectSingleNode(string.Format("//item[@key='{0}']", key)));
                xDoc.Save(getConfigFilePath());
            }
            catch (NullReferenceException e)
            {
                throw new Exception(string.Format("The key {0} does not exist.", key), e);
            }

        }
        /// <summary>
        /// 加载配置文件，如果不存在的话自动根据模板生成，这个模板是XML文件格式
        /// </summary>
        /// <returns></returns>
        private static XmlDocument loadConfigDocument()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external resources that the file refers to are not fetched
                // while loading.
                doc.XmlResolver = null;
                doc.Load(getConfigFilePath());

                return doc;
            }
            catch (FileNotFoundException)
            {
                // Only a missing file is handled. It is created and then loaded again, while other
                // failures, such as malformed XML or a missing directory, propagate.
                CreateConfigFile();
                return loadConfigDocument();

            }
        }
        private static string getConfigFilePath()
        {
            return path + XmlFileName;
        }

        private static void CreateConfigFile()
        {
            XmlDocument doc = new XmlDocument();

            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(xmldecl);

            XmlElement root = doc.CreateElement("hpconfig");
            doc.AppendChild(root);
            // The new file holds only the declaration and an empty hpconfig root, so every read
            // against it returns an empty string until a key is written.
            doc.Save(path+XmlFileName);

        }
    }
}
