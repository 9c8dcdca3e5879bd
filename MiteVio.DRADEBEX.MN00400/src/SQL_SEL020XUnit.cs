/*
 * Carries one row of values as a plain data holder: seventeen private fields, each read and
 * written only through a matching public property that stores or returns the value exactly as
 * given, with no checks, conversion or shared logic between them. Nothing in the class queries a
 * database itself, and callers may fill and read the properties in any order.
 */
namespace MiteVio.DRADEBEX.MN00400
{
	using System.Windows.Forms;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;


	/// <summary>
	/// Being internal, only code in the same assembly can create or use it, and the implicit
	/// parameterless constructor leaves every field at its type's default.
	/// </summary>
	internal class SQL_SEL020XUnit
	{
		/// <summary>
		/// Integer fields start at 0 until set, so a zero read back through a property cannot be
		/// told apart from a value that was never assigned.
		/// </summary>
		private int wKyogisyano;
		/// <summary>
		/// String fields start as null rather than empty, so code reading these properties must
		/// handle null when a row was not fully filled.
		/// </summary>
		private string wNumber1;
		private int wNumber2;
		private string wKyogisyamei;
		private string wKyogisyakana;
		private int wSeibetu;
		private string wGakunen;
		private string wSeinen;
		private int wSyozokuno;
		private string wSyozokumei;
		private string wSyozokukana;
		private string wKojinSyozokutimei;
		private int wKyogino;
		private string wKyogimei;
		/// <summary>
		/// Being a decimal, this value is held exactly, with no binary rounding of fractional
		/// digits, and it too reads as 0 until assigned.
		/// </summary>
		private decimal wKiroku;
		private int wKirokukubun;
		private int wKirokuflg;

		/// <summary>
		/// 競技者番号(妥当)
		/// </summary>
		public int KYOGISYANO { get { return this.wKyogisyano; } set { this.wKyogisyano = value; } }

		/// <summary>
		/// 生年月日_元号
		/// </summary>
		public string NUMBER1 { get { return this.wNumber1; } set { this.wNumber1 = value; } }

		/// <summary>
		/// 生年月日_和暦年
		/// </summary>
		public int NUMBER2 { get { return this.wNumber2; } set { this.wNumber2 = value; } }

		/// <summary>
		/// 競技者略名(妥当のみ)
		/// </summary>
		public string KYOGISYAMEI { get { return this.wKyogisyamei; } set { this.wKyogisyamei = value; } }

		/// <summary>
		/// カナ略名(妥当のみ)
		/// </summary>
		public string KYOGISYAKANA { get { return this.wKyogisyakana; } set { this.wKyogisyakana = value; } }

		/// <summary>
		/// 性別(妥当のみ)
		/// </summary>
		public int SEIBETU { get { return this.wSeibetu; } set { this.wSeibetu = value; } }

		/// <summary>
		/// 学年区分(妥当のみ)
		/// </summary>
		public string GAKUNEN { get { return this.wGakunen; } set { this.wGakunen = value; } }

		/// <summary>
		/// 成年区分
		/// </summary>
		public string SEINEN { get { return this.wSeinen; } set { this.wSeinen = value; } }

		/// <summary>
		/// 所属コード(妥当)
		/// </summary>
		public int SYOZOKUNO { get { return this.wSyozokuno; } set { this.wSyozokuno = value; } }

		/// <summary>
		/// 所属名(妥当)
		/// </summary>
		public string SYOZOKUMEI { get { return this.wSyozokumei; } set { this.wSyozokumei = value; } }

		/// <summary>
		/// 所属カナ名(妥当)
		/// </summary>
		public string SYOZOKUKANA { get { return this.wSyozokukana; } set { this.wSyozokukana = value; } }

		/// <summary>
		/// 所属名(フォル)
		/// </summary>
		public string KOJINSYOZOKUTIMEI { get { return this.wKojinSyozokutimei; } set { this.wKojinSyozokutimei = value; } }

		/// <summary>
		/// 競技コード(妥当)
		/// </summary>
		public int KYOGINO { get { return this.wKyogino; } set { this.wKyogino = value; } }

		/// <summary>
		/// 競技コード名(妥当)
		/// </summary>
		public string KYOGIMEI { get { return this.wKyogimei; } set { this.wKyogimei = value; } }

		/// <summary>
		/// 記録(妥当)
		/// </summary>
		public decimal KIROKU { get { return this.wKiroku; } set { this.wKiroku = value; } }

		/// <summary>
		/// 記録区分
		/// </summary>
		public int KIROKUKUBUN { get { return this.wKirokukubun; } set { this.wKirokukubun = value; } }

		/// <summary>
		/// フォル設定
		/// </summary>
		public int KIROKUFLG { get { return this.wKirokuflg; } set { this.wKirokuflg = value; } }
	
	}
}
