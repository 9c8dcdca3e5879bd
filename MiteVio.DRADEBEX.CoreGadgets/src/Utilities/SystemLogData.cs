using System.Data;
using System.Collections;
using Microsoft.Practices.EnterpriseLibrary.Logging;
#region Spocon
namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
	/// <summary>
	/// ログデータを表すクラスの為の抽象クラス。
	/// ログを扱うクラスはこれを継承して実装しています。
	/// </summary>
	public abstract class SystemLogData
	{
		private TraceType traceType_;

		/// <summary>
		/// ログデータをDataSetとして取得します。
		/// </summary>
		/// <returns>ログデータを表すDataSet</returns>
		public abstract DataSet ToDataSet();
		
		/// <summary>
		/// ログメッセージに設定するログ種別
		/// </summary>
		public TraceType TraceType
		{
			get { return traceType_; }
			// Can be changed after construction to reclassify the entry.
			set { traceType_ = value; }
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="traceType">ログ種別</param>
		protected SystemLogData(TraceType traceType)
		{
			traceType_ = traceType;
		}

		/// <summary>
		/// ログデータをDictionaryの一覧として取得します。
		/// </summary>
		/// <returns>ログデータを表すDictionary</returns>
		public virtual IDictionary ToDataMap()
		{
			// Returns null unless a subclass overrides it, so callers must accept null.
			return null;
		}
	}
}
#endregion
