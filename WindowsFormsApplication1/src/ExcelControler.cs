using System;
using ZaldaNor;
using Excel = Microsoft.Office.Interop.Excel;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// 帳票マージツールのエクセルコントローラです。ZaldaNor の nnsExcelControler に、マージ処理が使う
    /// 形の Open と SaveAs を加えたものです。
    /// </summary>
    public class ExcelControler : nnsExcelControler
    {
        /// <summary>
        /// 既存のExcelファイルを、NewOpen で作ったテンプレートのブックと同じ Workbooks に開きます。
        /// シートのコピー先となるカレントのブックはテンプレートのままです。
        /// </summary>
        /// <param name="strParamTargetPath">ファイル名</param>
        /// <returns>ブックの数を返します。開いたブックのインデックスでもあります。</returns>
        public new int Open(string strParamTargetPath)
        {
            // 読み取り専用で開く（元ファイルは変更しない）。
            m_WorkBooks.Open(
                       strParamTargetPath,
                       Type.Missing,
                       true,
                       Type.Missing,
                       Type.Missing,
                       Type.Missing,
                       Type.Missing,
                       Type.Missing,
                       Type.Missing,
                       Type.Missing,
                       Type.Missing,
                       Type.Missing,
                       Type.Missing);
            m_Application.Interactive = false;

            //ブックの数を返します
            return m_WorkBooks.Count;
        }

        /// <summary>
        /// カレントのブックを SavePath に指定の形式で保存します（拡張子は形式から付きます）。
        /// </summary>
        /// <param name="xlfParamFormat">保存形式</param>
        public void SaveAs(Excel.XlFileFormat xlfParamFormat)
        {
            this.NewSave_OverWrite(this.SavePath, xlfParamFormat);
        }
    }
}
