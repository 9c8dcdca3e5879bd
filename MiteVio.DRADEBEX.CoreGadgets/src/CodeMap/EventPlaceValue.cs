/*
 * Builds an event-place code value whose visibility and display title come from the "EventPlace"
 * section of the mission settings file, keyed by the value's Id. Without a settings file path
 * nothing is loaded: Visible stays false and Title returns null.
 */
using System;
using System.Xml;

namespace MiteVio.DRADEBEX.CoreGadgets.CodeMap
{
    /// <summary>
    /// 競技場所
    /// </summary>
    public sealed class EventPlaceValue : GenericCodeValue
    {
        /// <summary>
        /// 表示/非表示
        /// </summary>
        private bool visible;

        /// <summary>
        /// 表示名
        /// </summary>
        private string eventPlaceLabel;


        /// <summary>
        /// 表示/非表示
        /// </summary>
        public bool Visible
        {
            get { return visible; }
        }

        /// <summary>
        /// タイトル
        /// </summary>
        public override string Title
        {
            get { return eventPlaceLabel; }
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="node">コード値定義として利用するXmlNode</param>
        public EventPlaceValue(XmlNode node)
            : base(node)
        {
            // MissionSettingsから表示/非表示とラベルをロード
            if (!string.IsNullOrEmpty(PrimaryGears.MissionSettings.FilePath))
            {
                // The entry must be exactly two comma-separated parts, flag then label. "1,Main"
                // gives visible true and Title "Main", while a label that itself contains a comma
                // produces more parts and throws.
                string[] setting = PrimaryGears.MissionSettings.GetValue("EventPlace", Id).Split(',');
                if (setting.Length != 2)
                {
                    throw new Exception("iniファイル中の競技場所設定が正しい形式ではありません。");
                }

                // The flag is converted through an integer, so "0" is false and any nonzero number
                // is true; text such as "true" fails to convert.
                visible = Convert.ToBoolean(Convert.ToInt32(setting[0]));
                eventPlaceLabel = setting[1];
            }
        }
    }
}
