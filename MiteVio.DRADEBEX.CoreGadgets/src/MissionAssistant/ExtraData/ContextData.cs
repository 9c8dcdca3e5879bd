/*
 * Converts a DataChunkList of stored rows into an array of ContextDataDetail, one per chunk and in
 * enumeration order, each given a reference to this owner. Each detail field is read by a fixed
 * column name through DataChunk.GetValue. That call returns the type's default (0, null or
 * DateTime.MinValue) when the column is absent or was stored under a different type, so a row is
 * never rejected here. The object is immutable after construction apart from the exposed array's
 * contents.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using MiteVio.DRADEBEX.CoreGadgets.Utilities.StructuredDataModel;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData
{
    /// <summary>
    /// 競技運営ツール固有のデータを動的に格納し、このツールを格納するデータ保存領域に
    /// 保存することができるクラスです。
    /// </summary>
    public sealed class ContextData
    {
        /// <summary>
        /// This is the number given by the caller; it has no setter, and it is independent of each
        /// detail's GroupNo, which comes from the KUMINO column.
        /// </summary>
        private int groupNo;
        /// <summary>
        /// 競技場番号を参照します。
        /// </summary>
        public int GroupNo
        {
            get { return groupNo; }
        }

        /// <summary>
        /// The array itself is returned by Details, so callers share and can replace its elements.
        /// </summary>
        private ContextDataDetail[] details;
        /// <summary>
        /// データチャンクから生成した詳細データの配列を参照します。
        /// </summary>
        public ContextDataDetail[] Details
        {
            get { return details; }
        }

        /// <summary>
        ///  クラスの初期化処理を行います。
        /// </summary>
        /// <param name="groupNo">競技場番号(監視対象の競技場番号)</param>
        /// <param name="data">データチャンクのコレクション</param>
        public ContextData(int groupNo, DataChunkList data)
        {
            this.groupNo = groupNo;

            // This local list shadows the field of the same name until it is copied into the field
            // by ToArray at the end; an empty DataChunkList yields an empty array, never null.
            List <ContextDataDetail> details = new List<ContextDataDetail>();
            ContextDataDetail detail;
            foreach (DataChunk raw in data)
            {
                // Each detail is created with this instance as its owner before its fields are
                // filled.
                detail = new ContextDataDetail(this);

                // GetValue matches the stored type exactly: if PRINTNO had been captured from a
                // long property, this returns 0 rather than converting.
                detail.PrintNo = raw.GetValue<int>("PRINTNO");
                detail.CompetitionNo = raw.GetValue<int>("TAIKAINO");
                detail.CategoryNo = raw.GetValue<int>("CATEGORYNO");
                detail.EventNo = raw.GetValue<int>("KYOGINO");
                detail.SubNo = raw.GetValue<int>("SUBNO");
                detail.RoundNo = raw.GetValue<int>("ROUNDNO");
                detail.GroupNo = raw.GetValue<int>("KUMINO");
                detail.SectionNo = raw.GetValue<int>("KUKANNO");
                detail.KyogisyaNo = raw.GetValue<int>("KYOGISYANO");
                detail.Kaitei = raw.GetValue<int>("KAITEI");
                detail.Saihakkou = raw.GetValue<int>("SAIHAKKOU");
                detail.TabletMei = raw.GetValue<string>("TABLETMEI");
                detail.BackupFileMei = raw.GetValue<string>("BACKUPFILEMEI");
                detail.Extend1 = raw.GetValue<string>("EXTEND1");
                detail.Extend2 = raw.GetValue<string>("EXTEND2");
                detail.Extend3 = raw.GetValue<string>("EXTEND3");
                detail.Extend4 = raw.GetValue<string>("EXTEND4");
                detail.Extend5 = raw.GetValue<string>("EXTEND5");
                detail.Status = raw.GetValue<int>("STATUS");
                detail.UpdateDate = raw.GetValue<System.DateTime>("UPDATE_DATE");
                // A plain int-to-enum cast performs no range check, so an unexpected number is
                // kept as is, and a missing TYPENO becomes the enum's 0 value.
                detail.DataType = (DataType)raw.GetValue<int>("TYPENO");
                // KINOUNO and CYOHYOFLG are combined into one Request, each cast to its own enum
                // in the same unchecked way.
                detail.Request = new Request((RequestType)raw.GetValue<int>("KINOUNO"), (RequestSubType)raw.GetValue<int>("CYOHYOFLG"));

                details.Add(detail);
            }

            this.details = details.ToArray();
        }
    }
}
/**** END OF FILE ****/
