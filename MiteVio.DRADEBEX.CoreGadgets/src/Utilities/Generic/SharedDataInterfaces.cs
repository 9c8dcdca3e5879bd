using System.Xml;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities.Generic
{
	/// <summary>
	/// ジェネリッククラスを SharedDataPoolへ登録するために、共通の型を保証するためのInterface
	/// </summary>
	internal interface ISharedData{}

	/// <summary>
	/// データ共有を実現する手段について提供します。
	/// </summary>
	/// <remarks>
	/// <example>
	/// 同じデータ型同士で共有を行う場合
	/// <code>
	/// SharedData&lt;XmlNode&gt; data = new SharedData&lt;XmlNode&gt;("DupulicatedScope","System.Xml.XmlNode");
	/// </code>
	/// 違うデータ型同士で共有を行う場合
	/// <code>
	/// // 最初は登録のみなので、どちらの順番で登録しても問題ない
	/// SharedData&lt;XmlNode&gt; d1 = new SharedData&lt;XmlNode&gt;("OriginScope","System.Xml.XmlNode"); // d1をスコープorgScpに共有対象として登録
	/// SharedData&lt;string&gt; s1 = new SharedData&lt;string&gt;("DupulicatedScope","System.Xml.XmlNode"); // スコープdupScpに登録を行う。この時点では登録のみ
	/// SharedData&lt;string&gt; s2 = new SharedData&lt;string&gt;("OriginScope","System.Xml.XmlNode");		// s1がスコープorgScpからs2へ複製される
	/// </code>
	/// </example>
	/// <list type="table">
	/// <item><term>スコープ</term></item>
	/// <item><description>
	/// primaryIdは名前空間のように使われます。
	/// </description></item>
	/// <item><description>
	/// secondaryIdは型名の指定に使用されます。アプリケーションで必要だとされた型名を指定してください。
	/// </description></item>
	/// <item><term>VolatillyとEternally</term></item>
	/// <item><description>
	/// Volatilly　は1度データを格納したら次のタスクでクリアされます。
	/// </description></item>
	/// <item><description>
	/// Eternally　はアプリケーション終了まで保持されます。
	/// </description></item>
	/// </list>
	/// </remarks>
	/// <typeparam name="DataType">スコープ内でデータ共有に使用される型（要件が合えばObjectを指定することもできます）</typeparam>
	public sealed class SharedData<DataType> : ISharedData where DataType : class
	{
		/// <summary>
		/// Emptyなデータ共有オブジェクトを取得します。
		/// </summary>
		public static readonly SharedData<DataType> Empty = new SharedData<DataType>(new SharedDataId("Empty","Empty"));

		/// <summary>
		/// Taken from the pooled instance when built through the public constructor.
		/// </summary>
		private SharedDataId id;

		/// <summary>
		/// 揮発性データ共有領域へのアクセサ機能を取得します。
		/// </summary>
		/// <see ref="SharedDataUnit&lt;DataType&gt;">参照</see>
		public SharedDataUnit<DataType> Volatilly
		{
			get { return volatilly; }
		}
		/// <summary>
		/// Volatilly is built with true and Eternally with false. This flag is the only difference
		/// between the two units.
		/// </summary>
		private SharedDataUnit<DataType> volatilly = new SharedDataUnit<DataType>(true);

		/// <summary>
		/// 永続性データ共有領域へのアクセサ機能を取得します。
		/// </summary>
		/// <see ref="SharedDataUnit&lt;DataType&gt;">参照</see>
		public SharedDataUnit<DataType> Eternally
		{
			get { return eternally; }
		}
		private SharedDataUnit<DataType> eternally = new SharedDataUnit<DataType>(false);

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="primaryId">スコープを指定する文字列更に限定する文字列</param>
		/// <param name="secondaryId">型の名称を限定する文字列</param>
		public SharedData(string primaryId,string secondaryId)
			: this(SharedDataPool.GetSharedData<DataType>(primaryId,secondaryId))
		{

		}

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		/// <param name="id">型・スコープIDを指定します。</param>
		internal SharedData(SharedDataId id)
		{
			// Used for Empty. It bypasses the pool, so the units start new.
			this.id = id;
		}

		/// <summary>
		/// Copyコンストラクタ。
		/// </summary>
		/// <param name="other"></param>
		internal SharedData(SharedData<DataType> other)
		{
			// Takes the id and both units from the instance the pool returns for the same primary
			// and secondary IDs.
			this.id = other.id;
			this.volatilly = other.volatilly;
			this.eternally = other.eternally;
		}
	}
}
