/*
 * Log data held as named values, turned into a one-row DataSet or a dictionary copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
	public sealed class SystemLogDataMap :SystemLogData
	{
		private Dictionary<string, object> dataMap = new Dictionary<string, object>();

		public object this[string key]
		{
			get
			{
				object result = null;
				// A missing key gives null instead of throwing.
				dataMap.TryGetValue(key, out result);
				return result;
			}
			set
			{
				dataMap[key] = value;
			}
		}

		public SystemLogDataMap()
			: this(TraceType.Debug)
		{
		}

		public SystemLogDataMap(TraceType traceType)
			: base(traceType)
		{
		}

		public override System.Data.DataSet ToDataSet()
		{
			System.Data.DataSet set = new System.Data.DataSet("SystemLog");
			// One table named after the trace type, one column per key and a single row of the
			// values in the same key order.
			System.Data.DataTable table = set.Tables.Add(this.TraceType.ToString());

			ArrayList values = new ArrayList(dataMap.Keys.Count);

			foreach (string key in dataMap.Keys)
			{
				table.Columns.Add(key);
				values.Add(dataMap[key]);
			}

			table.Rows.Add(values.ToArray());

			set.AcceptChanges();

			return set;
		}

		public override IDictionary ToDataMap()
		{
			// A new dictionary is returned, so adding or removing its keys leaves this map
			// unchanged.
			return new Dictionary<string, object>(dataMap);
		}
	}
}
