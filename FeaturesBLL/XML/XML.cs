using System.Xml;

namespace FeaturesBLL.XML
{
    public class Modify
    {
        /// <summary>
        /// 读取 XML 节点的值
        /// </summary>
        /// <param name="path">文件路径或网址</param>
        /// <param name="name">节点名称</param>
        /// <returns>第一个同名节点的内容，没有该节点时为空</returns>
        public static string GetXml(string path, string name)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            // The search covers the whole document at any depth. Indexing an empty list yields
            // null rather than throwing.
            XmlNode node = doc.GetElementsByTagName(name)[0];
            return node == null ? string.Empty : node.InnerText;
        }

        /// <summary>
        /// 修改 XML 节点的值并保存，没有该节点时在根节点下添加
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="name">节点名称</param>
        /// <param name="value">新的值</param>
        public static void SetXml(string path, string name, string value)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            // Only the first matching node is changed. A missing one is appended as a direct child
            // of the root element.
            XmlNode node = doc.GetElementsByTagName(name)[0] ?? doc.DocumentElement.AppendChild(doc.CreateElement(name));
            node.InnerText = value;
            // The whole document is rewritten, so formatting and whitespace may change.
            doc.Save(path);
        }
    }
}
