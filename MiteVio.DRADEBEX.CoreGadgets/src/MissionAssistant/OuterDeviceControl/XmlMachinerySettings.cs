/*
 * Loads external-device settings from the MachinerySettings element of an XML file whose path is
 * fixed at construction. Import and ImportAll read the file on each call and append
 * XmlMachinerySetting entries built from its Machine children. Nothing is ever cleared, so
 * importing twice lists the same machines twice. The indexers then look up settings by position or
 * by machine type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl
{
    /// <summary>
    /// XMLからインポートした外部機器設定
    /// </summary>
    internal sealed class XmlMachinerySettings : IMachinerySettings
    {
        #region Implements IEnumerable<IMachinerySetting>
        /// <summary>
        /// IMachinerySetting反復子を返却する
        /// </summary>
        /// <returns></returns>
        IEnumerator<IMachinerySetting> IEnumerable<IMachinerySetting>.GetEnumerator()
        {
            // Yields the live list, so settings appear in file order and then in the order of
            // later imports.
            foreach (var setting in settings) yield return setting;
        }

        /// <summary>
        /// IEnumerable反復子を返却する
        /// </summary>
        /// <returns></returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return (this as IEnumerable<IMachinerySetting>).GetEnumerator();
        }
        #endregion


        #region Private Field
        /// <summary>
        /// ソースXMLパス
        /// </summary>
        private string sourcePath;

        /// <summary>
        /// 設定集合
        /// </summary>
        private List<XmlMachinerySetting> settings = new List<XmlMachinerySetting>();
        #endregion


        #region Public Indexer
        /// <summary>
        /// 指定したインデックスの設定を返します
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public IMachinerySetting this[int index]
        {
            // An index at or past Count returns null instead of throwing; a negative index still
            // throws from the list.
            get { return index < settings.Count ? settings[index] : null; }
        }

        /// <summary>
        /// 指定された機器種別に対する設定を返します
        /// </summary>
        /// <param name="machineType"></param>
        /// <returns></returns>
        public IMachinerySetting this[string machineType]
        {
            // The machine type is compared without regard to case, and the first match wins, which
            // after duplicate imports is the earliest one. No match gives null.
            get { return settings.Find((value) => string.Compare(value.MachineType, machineType, true) == 0); }
        }
        #endregion


        #region Public Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sourcePath"></param>
        public XmlMachinerySettings(string sourcePath)
        {
            this.sourcePath = sourcePath;
        }
        #endregion


        #region Public Method
        #region Import
        /// <summary>
        /// 指定された機器種別の設定をインポート
        /// </summary>
        /// <param name="machineType"></param>
        public void Import(string machineType)
        {
            var settingsNode = XmlHelper.ExtractNode(sourcePath, "MachinerySettings");

            foreach (XmlNode machine in settingsNode.SelectNodes("Machine"))
            {
                // Machines that lack a Type attribute are skipped.
                XmlAttribute typeAttribute = machine.Attributes == null ? null : machine.Attributes["Type"];
                // Unlike the indexer, this test is case-sensitive: Import("Printer") skips a
                // machine whose type is "printer".
                if (typeAttribute == null || typeAttribute.Value != machineType)
                {
                    continue;
                }

                settings.Add(new XmlMachinerySetting(machine));
            }
        }


        /// <summary>
        /// 機器設定全部インポート
        /// </summary>
        public void ImportAll()
        {
            var settingsNode = XmlHelper.ExtractNode(sourcePath, "MachinerySettings");

            foreach (XmlNode machine in settingsNode.SelectNodes("Machine"))
            {
                // Every Machine child is taken, with or without a Type attribute.
                settings.Add(new XmlMachinerySetting(machine));
            }
        }
        #endregion
        #endregion
    }
}
