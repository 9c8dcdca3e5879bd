/*
 * Turns one XML code-definition node into an event-type value. Beyond what the base class reads,
 * it holds a resolved category, a list of resolved recording units and a list of place IDs. The
 * category and units are looked up by ID in the "EventCategories" and "RecordingUnits" code
 * groups, while places stay as raw strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.CodeMap
{
    /// <summary>
    /// 競技タイプコード値定義
    /// </summary>
    public sealed class AthleticEventValue : GenericCodeValue
    {
        /// <summary>
        /// 競技区分
        /// コード情報：競技区分[EventCategories]
        /// </summary>
        private GenericCodeValue category;

        /// <summary>
        /// 記録単位
        /// コード情報：記録単位[RecordingUnits]
        /// </summary>
        private GenericCodeValue[] recordingUnits;

        /// <summary>
        /// 競技場所
        /// [IBAD]競技情報定義[EventPlaces]
        /// </summary>
        private string[] eventPlaces;


        /// <summary>
        /// 競技区分
        /// </summary>
        public GenericCodeValue Category
        {
            get { return category; }
        }

        /// <summary>
        /// 記録単位
        /// </summary>
        public GenericCodeValue[] RecordingUnits
        {
            get { return recordingUnits; }
        }

        /// <summary>
        /// 競技場所
        /// </summary>
        public string[] EventPlaces
        {
            get { return eventPlaces; }
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="node">コード値定義として利用するXmlNode</param>
        public AthleticEventValue(XmlNode node)
            : base(node)
        {
            // 競技区分取得
            category = GenericCodeMap.GroupOf("EventCategories").GetValue(XmlHelper.GetNodeValueString(node, "@EventCategory"));

            // 記録単位取得
            string[] pRecordingUnits = XmlHelper.GetNodeValueString(node, "@RecordingUnits")
                .Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // An attribute of "m, s" splits on both commas and spaces with empty entries dropped,
            // giving ["m","s"], so the list is sized exactly. An absent attribute reads as an
            // empty string and yields zero units.
            List<GenericCodeValue> units = new List<GenericCodeValue>(pRecordingUnits.Length);
            Array.ForEach(pRecordingUnits, (value) =>
            {
                units.Add(GenericCodeMap.GroupOf("RecordingUnits").GetValue(value));
            });
            // Units keep the attribute's order, and a repeated ID is looked up and stored again.
            recordingUnits = units.ToArray();

            // 競技場所取得
            eventPlaces = XmlHelper.GetNodeValueString(node, "@EventPlaces").Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
