/*
 * Small XML helpers for reading a node or attribute value as text, which gives an empty string
 * when it is absent, and for loading one named element from a file as a standalone node.
 */
using System;
using System.IO;
using System.Xml;
using System.IO.Compression;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
    public static class XmlHelper
    {
        /// <summary>
        /// 指定したノードから文字列として値を抽出する
        /// </summary>
        /// <param name="node">ノード</param>
        /// <param name="xPath">XPath形式のクエリ文字列</param>
        /// <returns>取得した子を文字列として返却</returns>
        public static string GetNodeValueString(XmlNode node, string xPath)
        {
            // The XPath is evaluated relative to node, so "@EventCategory" reads an attribute of
            // that node itself.
            XmlNode ret = node.SelectSingleNode(xPath);

            if (ret != null)
            {
                // Elements return InnerXml, so child markup and escaped text such as &amp; come
                // back as written, not decoded.
                return ret.NodeType == XmlNodeType.Attribute ? ret.Value : ret.InnerXml;
            }

            // A missing node gives an empty string, never null, so callers can split or compare
            // the result directly.
            return string.Empty;
        }

        /// <summary>
        /// 指定したノードの指定された属性名の値を返します
        /// </summary>
        /// <param name="source"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetAttributeValue(XmlNode source, string name)
        {
            if (source != null)
            {
                // Attribute names match without regard to case and the first match is returned. A
                // null source gives an empty string.
                foreach (XmlAttribute attr in source.Attributes)
                {
                    if (string.Compare(attr.Name, name, true) == 0)
                    {
                        return attr.Value;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 指定したXMLファイルから指定された名前のノードを取り出す
        /// </summary>
        /// <param name="path">XMLファイルパス</param>
        /// <param name="nodeName">ノード名</param>
        /// <returns>取得されたノード</returns>
        public static XmlNode ExtractNode(string path, string nodeName)
        {
            XmlNode ret = null;

            try
            {
                // FileShare.Read lets other readers open the file at the same time but blocks
                // writers while it is parsed.
                using (Stream fs = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    using (XmlReader reader = XmlReader.Create(fs))
                    {
                        // 指定された名前のノードを抽出する
                        reader.ReadToFollowing(nodeName);
                        // ReadNode copies the element and its whole subtree into a new document,
                        // so the node stays usable after the stream is closed.
                        ret = new XmlDocument().ReadNode(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                // A missing file or malformed XML is logged, and the method returns null.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

            return ret;
        }
    }
}
