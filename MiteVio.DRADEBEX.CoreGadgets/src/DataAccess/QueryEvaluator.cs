/*
 * Base classes that run one SQL statement and turn its rows into typed objects. Evaluate builds a
 * command on the given connection and transaction and binds values by reflection from the
 * parameters object. It then either returns ExecuteNonQuery's count or fills a DataSet, stores it,
 * and hands the first table to Accept. The two-argument generic base switches YieldsRows on and
 * copies each row into a new TUnit by matching property names to columns, using sentinel values
 * for NULL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text.RegularExpressions;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	/// <summary>
	/// SQL 文 1 つを表す評価子（SQL_xxxx クラス）の基底クラスです。
	/// <see cref="DataAccessClient.Evaluate"/> から実行され、結果は <see cref="ResultSet"/> に保持されます。
	/// </summary>
	public abstract class QueryEvaluator
	{
		/// <summary>
		/// Starts as an empty DataSet, so ResultSet is never null, even before any row-returning
		/// run.
		/// </summary>
		private DataSet resultSet = new DataSet();

		/// <summary>
		/// 実行する SQL 文。値はすべて @名前 のパラメータで受け取ります。
		/// </summary>
		protected abstract string Statement { get; }

		/// <summary>
		/// 行を返す SQL 文（SELECT）かどうか。
		/// </summary>
		protected virtual bool YieldsRows
		{
			get { return false; }
		}

		/// <summary>
		/// パラメータ値を公開プロパティとして持つオブジェクト。持たない場合は null。
		/// </summary>
		internal abstract object ParameterSource { get; }

		/// <summary>
		/// 最後の評価で得られた結果（SELECT 以外では空の DataSet）。
		/// </summary>
		public DataSet ResultSet
		{
			get { return resultSet; }
		}

		/// <summary>
		/// SQL 文を実行し、SELECT では取得行数、それ以外では影響を受けた行数を返します。
		/// </summary>
		internal int Evaluate(SqlConnection connection, SqlTransaction transaction)
		{
			using (SqlCommand command = new SqlCommand(Statement, connection, transaction))
			{
				BindParameters(command);
				if (!YieldsRows)
				{
					// Non-row statements return here and leave resultSet as it was.
					return command.ExecuteNonQuery();
				}
				DataSet fetched = new DataSet();
				using (SqlDataAdapter adapter = new SqlDataAdapter(command))
				{
					adapter.Fill(fetched);
				}
				// A row-returning statement that produced no result set still gets one empty
				// table, so Tables[0] below cannot throw and the count is 0.
				if (fetched.Tables.Count == 0)
				{
					fetched.Tables.Add();
				}
				// resultSet is replaced only after Fill succeeds. If Accept then throws while
				// converting, ResultSet already holds the new data but Items keeps the old rows.
				resultSet = fetched;
				Accept(fetched.Tables[0]);
				// Only the first table is counted and mapped; any further tables from a
				// multi-statement batch can be reached only through ResultSet.
				return fetched.Tables[0].Rows.Count;
			}
		}

		/// <summary>
		/// 取得した行を行オブジェクトへ移します。
		/// </summary>
		protected virtual void Accept(DataTable table)
		{
		}

		/// <summary>
		/// パラメータ オブジェクトのプロパティのうち、SQL 文が @名前 で参照するものを SqlParameter にします。
		/// null は DBNull として渡します。
		/// </summary>
		private void BindParameters(SqlCommand command)
		{
			object source = ParameterSource;
			if (source == null)
			{
				return;
			}
			foreach (PropertyInfo property in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				// Indexers are skipped, and a property is bound only when @Name appears in
				// Statement as a whole word, ignoring case. For example, TAIKAINO binds for
				// @TAIKAINO, but a property named TAIKAI does not match @TAIKAINO because \b needs
				// a boundary after the name.
				if (property.GetIndexParameters().Length != 0
					|| !Regex.IsMatch(Statement, "@" + property.Name + @"\b", RegexOptions.IgnoreCase))
				{
					continue;
				}
				object value = property.GetValue(source, null);
				SqlParameter parameter = new SqlParameter("@" + property.Name, value ?? DBNull.Value);
				// The SQL type is set for byte[], int, decimal and string, and for their nullable
				// forms; for any other type SqlParameter infers it from the value.
				Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
				if (type == typeof(byte[])) parameter.SqlDbType = SqlDbType.VarBinary;
				else if (type == typeof(int)) parameter.SqlDbType = SqlDbType.Int;
				else if (type == typeof(decimal)) parameter.SqlDbType = SqlDbType.Decimal;
				else if (type == typeof(string)) parameter.SqlDbType = SqlDbType.NVarChar;
				command.Parameters.Add(parameter);
			}
		}
	}

	/// <summary>
	/// パラメータ クラスを持つ評価子の基底クラスです。
	/// </summary>
	/// <typeparam name="TParameters">SQL_xxxxParameters。</typeparam>
	public abstract class QueryEvaluator<TParameters> : QueryEvaluator where TParameters : class, new()
	{
		private TParameters parameters;

		/// <summary>
		/// Without an argument a default parameters object is created, so ParameterSource is not
		/// null and each referenced property binds its default value, such as 0 for an int.
		/// </summary>
		protected QueryEvaluator() : this(new TParameters())
		{
		}

		protected QueryEvaluator(TParameters parameters)
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// SQL 文に渡す値。
		/// </summary>
		public TParameters Parameters
		{
			get { return parameters; }
			// Setting Parameters changes what the next Evaluate binds; setting it to null makes
			// BindParameters bind nothing.
			set { parameters = value; }
		}

		internal override object ParameterSource
		{
			get { return parameters; }
		}
	}

	/// <summary>
	/// 値を受け取らない SQL 文のパラメータ クラスです。
	/// </summary>
	public sealed class NoParameters
	{
	}

	/// <summary>
	/// 行オブジェクト（SQL_xxxxUnit）を返す評価子の基底クラスです。
	/// 行オブジェクトの各プロパティには同名の列（大文字小文字の区別なし）の値が入り、
	/// DB の NULL は int では int.MinValue、decimal では decimal.MinValue、string では空文字列、その他の参照型では null になります。
	/// </summary>
	public abstract class QueryEvaluator<TParameters, TUnit> : QueryEvaluator<TParameters>, IEnumerable<TUnit>
		where TParameters : class, new()
		where TUnit : new()
	{
		private TUnit[] items = new TUnit[0];

		protected QueryEvaluator()
		{
		}

		protected QueryEvaluator(TParameters parameters) : base(parameters)
		{
		}

		protected override bool YieldsRows
		{
			get { return true; }
		}

		/// <summary>
		/// 取得した行。
		/// </summary>
		public TUnit[] Items
		{
			get { return items; }
		}

		public TUnit this[int index]
		{
			get { return items[index]; }
		}

		protected override void Accept(DataTable table)
		{
			// Each row gets a new TUnit. Only writable public properties whose names match a
			// column, with DataColumnCollection.Contains ignoring case, are set, so extra columns
			// are dropped and unmatched properties keep their defaults.
			List<TUnit> list = new List<TUnit>();
			foreach (DataRow row in table.Rows)
			{
				TUnit unit = new TUnit();
				foreach (PropertyInfo property in typeof(TUnit).GetProperties(BindingFlags.Public | BindingFlags.Instance))
				{
					if (property.CanWrite && table.Columns.Contains(property.Name))
					{
						property.SetValue(unit, ToPropertyValue(row[property.Name], property.PropertyType), null);
					}
				}
				list.Add(unit);
			}
			// items is replaced as a whole, so an Items array a caller already holds is not
			// altered by a later run.
			items = list.ToArray();
		}

		private static object ToPropertyValue(object value, Type propertyType)
		{
			if (value == null || value == DBNull.Value)
			{
				// A NULL in an int column becomes int.MinValue (-2147483648), and in a decimal
				// column decimal.MinValue, so callers test for these values rather than 0.
				if (propertyType == typeof(int)) return int.MinValue;
				if (propertyType == typeof(decimal)) return decimal.MinValue;
				// 行は DataChunk にも渡され、その文字列変換は null を受け付けない
				if (propertyType == typeof(string)) return string.Empty;
				// Other non-nullable value types get their default, such as false or
				// DateTime.MinValue; Nullable<T> and other reference types get null.
				return propertyType.IsValueType && Nullable.GetUnderlyingType(propertyType) == null ? Activator.CreateInstance(propertyType) : null;
			}
			Type type = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
			// A value already of the target type passes through unchanged; for an int? property
			// the check uses int, so a boxed int fits.
			if (type.IsInstanceOfType(value))
			{
				return value;
			}
			if (type == typeof(string))
			{
				return Convert.ToString(value);
			}
			// Other values go through Convert.ChangeType; for example, a smallint 5 read as Int16
			// becomes the int 5. A value that cannot convert throws and stops Accept.
			return Convert.ChangeType(value, type);
		}

		public IEnumerator<TUnit> GetEnumerator()
		{
			// Enumerates the current items array; a later Evaluate swaps in a new array, so an
			// enumeration already in progress is not disturbed.
			return ((IEnumerable<TUnit>)items).GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
