// 替身: 代替作者的公共库 ryCommon 里的 Storage(以XML文本保存设置,只含本程序调用的成员)。
using System.IO;
using System.Text;
using System.Xml;

namespace ryCommon
{
    /// <summary>
    /// 设置存储:XML文本,根节点下的Set节点以属性保存各项设置
    /// </summary>
    public class Storage
    {
        private XmlDocument xml = new XmlDocument();
        private XmlElement node;
        public Storage()
        {
            LoadFromXMLText("");
        }
        public Storage(string xmlText)
        {
            LoadFromXMLText(xmlText);
        }
        public void LoadFromXMLText(string xmlText)
        {
            try
            {
                xml.LoadXml(xmlText);
            }
            catch
            {
                xml.LoadXml("<root></root>");
            }
            node = xml.DocumentElement;
        }
        public void LoadFromFile(string path)
        {
            LoadFromXMLText(RyFiles.ReadAllText(path));
        }
        public bool SaveToFile(string path)
        {
            return RyFiles.WriteAllText(path, XMLText, Encoding.UTF8);
        }
        /// <summary>
        /// 选中设置节点(Set),不存在则创建
        /// </summary>
        public void SelectNodeBySet()
        {
            node = xml.DocumentElement["Set"];
            if (node == null)
            {
                node = xml.CreateElement("Set");
                xml.DocumentElement.AppendChild(node);
            }
        }
        public void SetAttrValue(string name, string value)
        {
            node.SetAttribute(name, value);
        }
        public void SetAttrValue(string name, bool value)
        {
            SetAttrValue(name, value ? "1" : "0");
        }
        public string GetAttrValue(string name)
        {
            return node.GetAttribute(name);
        }
        public bool GetAttrValue(string name, bool defValue)
        {
            string value = GetAttrValue(name);
            return value == "" ? defValue : (value == "1" || value.ToLower() == "true");
        }
        public string XMLText
        {
            get { return xml.OuterXml; }
        }
    }
}
