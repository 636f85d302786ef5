/*
 * Rewrites the assembly list in an XML file whose root is Reactor_Project. LoadXML only records
 * the source path, so it must run before Save; Save then loads that file, drops every Assembly
 * entry, puts the first file into Main_Assembly and adds the remaining files as new Assembly
 * entries, writing the result to a possibly different path.
 */
using Microsoft.Win32;
using ryCommon;
using System.Collections.Generic;
using System.Security.AccessControl;
using System.Windows.Forms;
using System.Xml;

namespace 开发辅助工具.Manager
{
    class ReactorXML
    {
        string xml_path = "";

        public ReactorXML()
        {
            
        }

        public void LoadXML(string _xml_path)
        {
            xml_path = _xml_path;
        }

        public void Save(string _xml_path, List<string> files)
        {
            if (files.Count == 0)
                return;

            XmlDocument xml = new XmlDocument();
            xml.Load(xml_path);

            XmlNodeList xmlNode = xml.SelectNodes("Reactor_Project/Assembly");
            for (int index = 0; index < xmlNode.Count; index++)
            {
                xmlNode[index].ParentNode.RemoveChild(xmlNode[index]);
            }

            var Main_Assembly = xml.SelectSingleNode("Reactor_Project/Main_Assembly");
            if (Main_Assembly != null)
                Main_Assembly.InnerText = files[0];

            for (int i = 1; i < files.Count; i++)
            {
                var root = xml.SelectSingleNode("Reactor_Project");

                XmlNode new_item = xml.CreateElement("Assembly");

                XmlNode node = xml.CreateElement("Filename");
                node.InnerText = files[i];

                new_item.AppendChild(node);

                // Each new entry goes directly after Main_Assembly, so later files land before
                // earlier ones and files[1..] end up in reverse order.
                root.InsertAfter(new_item, Main_Assembly);

            }


            xml.Save(_xml_path);
        }
    }
}
