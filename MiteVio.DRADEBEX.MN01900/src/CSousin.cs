/*
 * Adds to a partial form class a private delegate type whose signature pairs a DataGridView with a
 * row index.
 */
using System.Data.SqlTypes;
using System.Windows.Forms;

using MiteVio.DRADEBEX.AppCommon;
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// MN01900_年齢別選手名簿_県人連NEWS
    /// </summary>
    public partial class CSousin : NansBaseForm
    {
        #region メソッド

        #region コメント検索用

        /// <summary>
        /// Matches any void method that takes a grid and the index of the next row.
        /// </summary>
        private delegate void DgvCurrentSetDelegate(DataGridView grid, int nextRowIndex);

        #endregion

        #endregion
    }
}
