/*
 * Rewrites the assembly list of a project XML file. LoadXML only records the source path. Save
 * reads that file, replaces its Main_Assembly text and Assembly elements with the given file
 * names, and writes the result to a second path, so LoadXML must run before Save.
 */
using System.Collections.Generic;
using System.Xml;

namespace 开发辅助工具.Manager
{
    class ReactorXML
    {
        string xml_path = "";
        public ReactorXML()
        {

        }
        /// <summary>
        /// 设置要加载的XML配置文件路径
        /// </summary>
        /// <param name="_xml_path">配置文件路径</param>
        public void LoadXML(string _xml_path)
        {
            xml_path = _xml_path;
        }

        //保存到XML 文件
        public void Save(string _xml_path, List<string> files)
        {
            if (files.Count == 0)
                return;
            // * 动态加载XML ... * /
            XmlDocument doc = new XmlDocument();
            // A null resolver stops the loader from fetching external DTDs or entities.
            doc.XmlResolver = null;
            doc.Load(xml_path);

            // * 删除Assembly节点 ... * /
            XmlNodeList xmlNode = doc.SelectNodes("Reactor_Project/Assembly");
            for (int i = 0; i < xmlNode.Count; i++)
            {
                //获得将当前节点的父节点
                xmlNode[i].ParentNode.RemoveChild(xmlNode[i]);
            }

            // * 更改Main Assembly节点 ... * /
            XmlNode Main_Assembly = doc.SelectSingleNode("Reactor_Project/Main_Assembly");
            if (Main_Assembly != null)
            {
                Main_Assembly.InnerText = files[0];
            }

            // * Assembly节点 ... * /
            for (int i = 1; i < files.Count; i++)
            {
                XmlNode root = doc.SelectSingleNode("Reactor_Project");
                XmlNode child1 = doc.CreateElement("Assembly");
                XmlNode secondSubNode = doc.CreateElement("Filename");
                secondSubNode.InnerText = files[i];
                child1.AppendChild(secondSubNode);
                // Each new Assembly is inserted directly after Main_Assembly, so later files land
                // first: for files a, b, c the order becomes Main_Assembly a, then c, then b.
                root.InsertAfter(child1, Main_Assembly);
            }

            // * 保存 ... * /
            doc.Save(_xml_path);
        }
    }
}
