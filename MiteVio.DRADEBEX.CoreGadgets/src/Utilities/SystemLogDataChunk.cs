/*
 * A system log record that adds a message code and message text to SystemLogData and serialises
 * itself by reflection. ToDataSet and ToDataMap walk the same cached field list, so a field added
 * to this class becomes a new column or key without further changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Collections;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities {
    /// <summary>システムログ情報</summary>
    /// <remarks>
    /// <para>このクラスは、NANS.21内でやり取りされるシステムログの情報を一時的に格納するデータクラスです。
    /// このクラス単体での利用はおすすめしません。<see cref="MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender"/>から
    /// 利用してください。</para>
    /// <para>システムログ情報は、NANS.21システム内におけるログ種類から構成され下記の規約にのっとり、汎用データベースのシステムログ格納テーブ
    /// ルにて記録をされます。</para>
    /// <para>生成されたインスタンスは<see cref="CoreServer"/>が管理、利用する<see cref="LogSender"/>の<see cref="LogSender.OutputSystemLog(SystemLogData)"/>メソッドを介してログテーブルへ一覧される仕組みになっています。
    /// この仕組みは操作履歴情報の格納と同様になります（<see cref="OperationLogData"/>）。</para>
    /// </remarks>
    /// <see cref="MiteVio.DRADEBEX.CoreGadgets.Utilities.OperationLogData"/>
    /// <see cref="MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender"/>
    public sealed class SystemLogDataChunk : SystemLogData {
        
        private Object messageCode;
        private string message;
        /// <summary>
        /// Read once for the type; with these flags reflection returns this class's own fields and
        /// inherited non-private ones, not private fields of the base class. Names are field names
        /// such as messageCode, not property names.
        /// </summary>
        private static FieldInfo[] ownFields = typeof(SystemLogDataChunk).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

        /// <summary>汎用エラーコード（Object）</summary>
        public Object MessageCode {
            get {
                return messageCode;
            }
            set {
                messageCode = value;
            }
        }

        public string Message {
            get {
                return message;
            }
            set {
                message = value;
            }
        }

        /// <summary>コンストラクター</summary>
        /// <remarks>
        /// 日付時刻にはインスタンスを作ったときの日付時刻が設定されます。
        /// </remarks>
        public SystemLogDataChunk() : base(TraceType.Debug) {
        }

        /// <summary>
        /// 指定したログ種類でインスタンスを生成します。
        /// </summary>
        /// <param name="traceType">ログ種類</param>
        public SystemLogDataChunk(TraceType traceType)
            : base(traceType) {
        }

        /// <summary>
        /// この情報を、<see cref="MiteVio.DRADEBEX.CoreGadgets.Utilities.SystemLogData"/>に格納できる<see cref="System.Data.DataSet"/>に変換して返します。
        /// </summary>
        /// <returns>システムログ情報を格納したデータセット（DataSet）</returns>
        public override DataSet ToDataSet() {
            DataSet set = new DataSet("SystemLog");
            // The table is named after the trace type, for example Error.
            DataTable table = set.Tables.Add(this.TraceType.ToString());
            ArrayList values = new ArrayList(SystemLogDataChunk.ownFields.Length);
            foreach (FieldInfo field in SystemLogDataChunk.ownFields) {
                // Columns and values are built in the same loop, so the n-th value always lands in
                // the n-th column, whatever order reflection returns.
                table.Columns.Add(field.Name);
                values.Add(field.GetValue(this));
            }
            // The set holds a single row: this instance.
            table.Rows.Add(values.ToArray());
            // AcceptChanges marks the row as unchanged, so the set carries no pending edits.
            set.AcceptChanges();
            return set;
        }

        /// <summary>
        /// この情報を、フィールド名をキーに、値を値とするディクショナリに変換して返します。
        /// </summary>
        /// <returns>ディクショナリ（<see cref="IDictionary"/>）</returns>
        public override System.Collections.IDictionary ToDataMap() {
            Dictionary<string, object> result = new Dictionary<string, object>();
            foreach (FieldInfo field in SystemLogDataChunk.ownFields) {
                // Values are stored as read from the fields; a null field gives a null entry.
                result.Add(field.Name, field.GetValue(this));
            }
            return result;
        }
    }
}
