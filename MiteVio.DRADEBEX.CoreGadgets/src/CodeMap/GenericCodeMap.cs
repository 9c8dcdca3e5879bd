/*
 * Holds named groups of code values loaded from an XML node and hands them out by group name.
 * Import rebuilds the whole map in two passes: children whose DefinitionType is Generic become
 * plain GenericCodeValue groups first, then the rest are built with a GenericCodeValue subclass
 * found by type name. The map is static and shared, so Import must run before GroupOf is called,
 * and before any wrapper such as SousaKBMap first reads its group. A failure anywhere leaves the
 * map empty rather than partly filled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.CodeMap {
    /// <summary>
    /// コード値定義のうちジェネリックデータの定義・初期化/参照を受け持ちます。
    /// </summary>
    public static class GenericCodeMap {

        /// <summary>
        /// Group name (the XML element name) to group; lookups use the default case-sensitive
        /// string comparison.
        /// </summary>
        static private Dictionary<string, GenericCodeGroup> definitions = new Dictionary<string, GenericCodeGroup>();

        #region init

        /// <summary>
        /// コード値定義データをXMLで読み込みます。
        /// </summary>
        /// <remarks>
        /// 初期化処理です。指定されたノードをマップのデータソースにします。
        /// </remarks>
        /// <param name="codeDefinitionNode">XMLノード形式の情報源</param>
        public static void Import(XmlNode codeDefinitionNode) {
            // Cleared first so a re-import replaces everything; groups already handed out keep
            // referring to the old objects.
            definitions.Clear();
            try {
                // Non-Generic children are set aside here and built only after every Generic group
                // has been added.
                List<XmlNode> unKnowns = new List<XmlNode>();
                foreach (XmlNode defNode in codeDefinitionNode.SelectNodes("*")) {
                    List<GenericCodeValue> values = new List<GenericCodeValue>();
                    // 普通型
                    if (string.Compare(defNode.Attributes["DefinitionType"].Value, "Generic", true) == 0) {
                        foreach (XmlNode valueNode in defNode.SelectNodes("Value")) {
                            values.Add(new GenericCodeValue(valueNode));
                        }
                        // Dictionary.Add throws on a repeated element name, which also empties the
                        // map through the catch block.
                        definitions.Add(defNode.Name, new GenericCodeGroup(defNode.Name, XmlHelper.GetNodeValueString(defNode, "@Title"), values));
                    // 普通型以外
                    } else {
                        unKnowns.Add(defNode);
                    }
                }

                foreach (XmlNode defNode in unKnowns) {
                    List<GenericCodeValue> values = new List<GenericCodeValue>();
                    string typeName = defNode.Attributes["DefinitionType"].Value;
                    // Matches on the simple type name only, within the executing assembly; the
                    // first type with that name wins, whatever its namespace.
                    Type definitionType = Array.Find(Assembly.GetExecutingAssembly().GetTypes(),
                        delegate(Type value) {
                            return value.Name.Equals(typeName);
                        });
                    // Unknown names and types outside the GenericCodeValue hierarchy stop the
                    // whole import.
                    if (definitionType == null || !definitionType.IsSubclassOf(typeof(GenericCodeValue))) {
                        throw new Exception("DefinitionTypeに記述できるのはGenericCodeValueのサブクラスのみです。");
                    }
                    foreach (XmlNode pValueNode in defNode.SelectNodes("Value")) {
                        // The subclass needs a public constructor taking the Value node, since
                        // Activator passes the XmlNode as its single argument.
                        values.Add(Activator.CreateInstance(definitionType, pValueNode) as GenericCodeValue);
                    }
                    definitions.Add(defNode.Name, new GenericCodeGroup(defNode.Name, XmlHelper.GetNodeValueString(defNode, "@Title"), values));
                }
            } catch (Exception ex) {
                // Any failure is shown to the user and logged, and then the map is emptied, so the
                // import is all or nothing.
                PrimaryGears.ShowError("System", ex.Message + "\r\n\r\n" + ex.StackTrace);
                LogSender.SendTraceLog(TraceType.Error, ex);
                definitions.Clear();
            }
        }

        #endregion

        #region ref

        /// <summary>
        /// 指定したグループ名のコード値群を取得します。
        /// </summary>
        /// <remarks>
        /// 参照処理です。
        /// <see cref="IList{GenericCodeValue}"/>型のようには扱わないでください。
        /// </remarks>
        /// <param name="definitionName">コード区分（文字列）</param>
        /// <returns>コード値群（コード値群）</returns>
        public static GenericCodeGroup GroupOf(string definitionName) {
            GenericCodeGroup group;
            // An unknown name throws instead of returning null; call ContainsGroup first when the
            // group may be absent.
            if (!definitions.TryGetValue(definitionName, out group)) {
                throw new Exception(String.Format("コード値の定義が読み込まれていません。{0,2}Category={1}", Environment.NewLine, definitionName));
            }
            return group;
        }

        /// <summary>
        /// 指定したグループ名のコード値検索。
        /// </summary>
        /// <param name="definitionName">コード区分（文字列）</param>
        /// <returns>定義が存在する場合true、存在しない場合false（Boolean）</returns>
        public static bool ContainsGroup(string definitionName) {
            return definitions.ContainsKey(definitionName);
        }

        #endregion
    }
}
