/*
 * Holds one claimed batch of print-queue rows: the group number that marked them and one
 * ContextDataDetail per returned row. The constructor reads each DataChunk's columns by name into
 * a detail and stores them as an array in row order. Each detail keeps a reference back to this
 * owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities.StructuredDataModel;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage
{
    public sealed class ContextData
    {
        private Int32 groupNo;
        private ContextDataDetail[] details;

        public Int32 GroupNo
        {
            get
            {
                return groupNo;
            }
        }

        public ContextDataDetail[] Details
        {
            get
            {
                return details;
            }
        }


        public ContextData(Int32  groupNo, DataChunkList data)
        {
            this.groupNo = groupNo;

            List<ContextDataDetail> list = new List<ContextDataDetail>();
            ContextDataDetail unit;
            // Empty data gives an empty Details array, never null, once construction finishes.
            foreach (DataChunk chunk in data)
            {
                // The detail receives this owner before details is assigned below, so Details
                // reads null for as long as the loop is running.
                unit = new ContextDataDetail(this);
                unit.PrintNo = chunk.GetValue<Int32>("PRINTNO");
                unit.CompetitionNo = chunk.GetValue<Int32>("TAIKAINO");
                unit.EventNo = chunk.GetValue<Int32>("KYOGINO");
                unit.SubNo = chunk.GetValue<Int32>("SUBNO");
                unit.RoundNo = chunk.GetValue<Int32>("ROUNDNO");
                unit.GroupNo = chunk.GetValue<Int32>("KUMINO");
                unit.SectionNo = chunk.GetValue<Int32>("KUKANNO");
                unit.Status = chunk.GetValue<Int32>("STATUS");
                // Integer columns are cast straight to enums; C# allows this for any integer,
                // including one that matches no declared member.
                unit.DataType = (DataType)chunk.GetValue<Int32>("TYPENO");
                unit.Request = new Request((RequestType)chunk.GetValue<Int32>("KINOUNO"),(RequestSubType)chunk.GetValue<Int32>("CYOHYOFLG"));
                unit.Image = chunk.GetValue<Byte[]>("IMAGE");
                unit.PressOutputName = chunk.GetValue<String>("PRESS_FILENAME");

                list.Add(unit);
            }
            this.details = list.ToArray();
        }


    }

}
