// Stand-in for the UtilityEfml report engine (not available on this machine): writes the report's DataSet into an .xlsx
// workbook with NPOI, one sheet per DataTable (first row: column names), plus a sheet "条件" holding the report's settings.
// The workbook goes to the folder named by the appSetting "ReportOutputFolder" (default: the temporary folder).
using System;
using System.Configuration;
using System.Data;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace MiteVio.DRADEBEX.UtilityEfml
{
    /// <summary>帳票を Excel に出力します。</summary>
    public class MakeExcelIFClass
    {
        public void Output(ReportData data)
        {
            if (data.prflg == BaseInfo.prFlgItem.prFlgNon)
            {
                return;
            }
            IWorkbook book = new XSSFWorkbook();
            ISheet info = book.CreateSheet("条件");
            string[,] items = {
                { "処理区分", data.prflg.ToString() }, { "TAIKAINO", data.TAIKAINO.ToString() }, { "KYOGINO", data.KYOGINO.ToString() },
                { "SUBNO", data.SUBNO.ToString() }, { "ROUNDNO", data.ROUNDNO.ToString() }, { "KUMI", data.KUMI.ToString() },
                { "KAITEI", data.KAITEI.ToString() }, { "SAIHAKKOU", data.SAIHAKKOU.ToString() }, { "SortFlg", data.SortFlg.ToString() } };
            for (int i = 0; i < items.GetLength(0); i++)
            {
                IRow row = info.CreateRow(i);
                row.CreateCell(0).SetCellValue(items[i, 0]);
                row.CreateCell(1).SetCellValue(items[i, 1]);
            }
            if (data.ResultSet != null)
            {
                foreach (DataTable table in data.ResultSet.Tables)
                {
                    ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(table.TableName) ? "Table" + book.NumberOfSheets : table.TableName);
                    IRow header = sheet.CreateRow(0);
                    for (int c = 0; c < table.Columns.Count; c++)
                    {
                        header.CreateCell(c).SetCellValue(table.Columns[c].ColumnName);
                    }
                    for (int r = 0; r < table.Rows.Count; r++)
                    {
                        IRow row = sheet.CreateRow(r + 1);
                        for (int c = 0; c < table.Columns.Count; c++)
                        {
                            object value = table.Rows[r][c];
                            ICell cell = row.CreateCell(c);
                            if (value is int || value is decimal || value is double || value is long)
                            {
                                cell.SetCellValue(Convert.ToDouble(value));
                            }
                            else if (value != null && value != DBNull.Value)
                            {
                                cell.SetCellValue(value.ToString());
                            }
                        }
                    }
                }
            }
            string folder = ConfigurationManager.AppSettings["ReportOutputFolder"];
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.GetTempPath();
            }
            Directory.CreateDirectory(folder);
            string outputPath = Path.Combine(folder, string.Format("{0}_{1}_{2:yyyyMMddHHmmssfff}.xlsx", data.ReportId, data.prflg, DateTime.Now));
            using (FileStream stream = new FileStream(outputPath, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }
    }
}
