// Stand-in for Microsoft.Office.Interop.Excel (no Excel on this machine): copies a sheet's cells
// (values, formulas, styles), merged areas, column widths and row heights between two NPOI
// workbooks of either format; used by Worksheet.Copy and by SaveAs into the other format.
using System.Collections.Generic;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    internal class SheetCopier
    {
        private readonly IWorkbook m_BookFrom;
        private readonly IWorkbook m_BookTo;
        private readonly Dictionary<short, ICellStyle> m_Styles = new Dictionary<short, ICellStyle>();

        internal SheetCopier(IWorkbook bookFrom, IWorkbook bookTo)
        {
            m_BookFrom = bookFrom;
            m_BookTo = bookTo;
        }

        /// <summary>
        /// Pictures, charts, comments, hyperlinks, conditional formats, data validation, freeze
        /// panes and page setup are not copied, while Excel's Worksheet.Copy keeps them.
        /// </summary>
        internal void Copy(ISheet sheetFrom, ISheet sheetTo)
        {
            int intMaxColumn = 0;
            sheetTo.DefaultRowHeight = sheetFrom.DefaultRowHeight;
            sheetTo.DefaultColumnWidth = sheetFrom.DefaultColumnWidth;
            for (int intRow = sheetFrom.FirstRowNum; intRow <= sheetFrom.LastRowNum; intRow++)
            {
                IRow rowFrom = sheetFrom.GetRow(intRow);
                if (rowFrom == null)
                {
                    continue;
                }
                IRow rowTo = sheetTo.CreateRow(intRow);
                rowTo.Height = rowFrom.Height;
                foreach (ICell cellFrom in rowFrom.Cells)
                {
                    ICell cellTo = rowTo.CreateCell(cellFrom.ColumnIndex);
                    cellTo.CellStyle = CopyStyle(cellFrom.CellStyle);
                    CopyValue(cellFrom, cellTo);
                    if (cellFrom.ColumnIndex > intMaxColumn)
                    {
                        intMaxColumn = cellFrom.ColumnIndex;
                    }
                }
            }
            for (int intColumn = 0; intColumn <= intMaxColumn; intColumn++)
            {
                sheetTo.SetColumnWidth(intColumn, sheetFrom.GetColumnWidth(intColumn));
                sheetTo.SetColumnHidden(intColumn, sheetFrom.IsColumnHidden(intColumn));
            }
            for (int i = 0; i < sheetFrom.NumMergedRegions; i++)
            {
                CellRangeAddress region = sheetFrom.GetMergedRegion(i);
                sheetTo.AddMergedRegion(new CellRangeAddress(region.FirstRow, region.LastRow, region.FirstColumn, region.LastColumn));
            }
        }

        internal static void CopyFont(IFont fontFrom, IFont fontTo)
        {
            fontTo.FontName = fontFrom.FontName;
            fontTo.FontHeight = fontFrom.FontHeight;
            fontTo.IsBold = fontFrom.IsBold;
            fontTo.IsItalic = fontFrom.IsItalic;
            fontTo.IsStrikeout = fontFrom.IsStrikeout;
            fontTo.Underline = fontFrom.Underline;
            fontTo.TypeOffset = fontFrom.TypeOffset;
            fontTo.Color = fontFrom.Color;
            fontTo.Charset = fontFrom.Charset;
        }

        private static void CopyValue(ICell cellFrom, ICell cellTo)
        {
            switch (cellFrom.CellType)
            {
                case CellType.Numeric:
                    cellTo.SetCellValue(cellFrom.NumericCellValue);
                    break;
                case CellType.String:
                    cellTo.SetCellValue(cellFrom.StringCellValue);
                    break;
                case CellType.Boolean:
                    cellTo.SetCellValue(cellFrom.BooleanCellValue);
                    break;
                case CellType.Error:
                    cellTo.SetCellErrorValue(cellFrom.ErrorCellValue);
                    break;
                case CellType.Formula:
                    try
                    {
                        cellTo.SetCellFormula(cellFrom.CellFormula);
                    }
                    catch (System.Exception)
                    {
                        // A formula the other format cannot hold keeps its last result.
                        if (cellFrom.CachedFormulaResultType == CellType.Numeric)
                        {
                            cellTo.SetCellValue(cellFrom.NumericCellValue);
                        }
                        else if (cellFrom.CachedFormulaResultType == CellType.String)
                        {
                            cellTo.SetCellValue(cellFrom.StringCellValue);
                        }
                    }
                    break;
            }
        }

        private ICellStyle CopyStyle(ICellStyle styleFrom)
        {
            ICellStyle styleTo;
            if (m_Styles.TryGetValue(styleFrom.Index, out styleTo))
            {
                return styleTo;
            }
            styleTo = m_BookTo.CreateCellStyle();
            styleTo.Alignment = styleFrom.Alignment;
            styleTo.VerticalAlignment = styleFrom.VerticalAlignment;
            styleTo.WrapText = styleFrom.WrapText;
            styleTo.ShrinkToFit = styleFrom.ShrinkToFit;
            styleTo.Rotation = styleFrom.Rotation;
            styleTo.Indention = styleFrom.Indention;
            styleTo.BorderLeft = styleFrom.BorderLeft;
            styleTo.BorderTop = styleFrom.BorderTop;
            styleTo.BorderRight = styleFrom.BorderRight;
            styleTo.BorderBottom = styleFrom.BorderBottom;
            styleTo.LeftBorderColor = styleFrom.LeftBorderColor;
            styleTo.TopBorderColor = styleFrom.TopBorderColor;
            styleTo.RightBorderColor = styleFrom.RightBorderColor;
            styleTo.BottomBorderColor = styleFrom.BottomBorderColor;
            styleTo.FillPattern = styleFrom.FillPattern;
            if (styleFrom.FillPattern != FillPattern.NoFill)
            {
                styleTo.FillForegroundColor = styleFrom.FillForegroundColor;
                styleTo.FillBackgroundColor = styleFrom.FillBackgroundColor;
            }
            string strFormat = styleFrom.GetDataFormatString();
            styleTo.DataFormat = string.IsNullOrEmpty(strFormat) || strFormat == "General"
                ? (short)0
                : m_BookTo.CreateDataFormat().GetFormat(strFormat);
            IFont fontTo = m_BookTo.CreateFont();
            CopyFont(styleFrom.GetFont(m_BookFrom), fontTo);
            styleTo.SetFont(fontTo);
            m_Styles.Add(styleFrom.Index, styleTo);
            return styleTo;
        }
    }
}
