/*
 * Holds optional cell formatting choices and applies only the chosen ones to an Excel range. Each
 * write-only property stores its value and raises a matching flag, Clear lowers every flag without
 * touching the stored values, and FormatCell checks the flags one by one and writes only the
 * flagged settings, so the range keeps its other formatting. To reuse the object, set properties,
 * call FormatCell, then call Clear.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace ZaldaNor
{
    public class ExcelWriteFormat
    {
        private int FontSize;
        private bool FontBold;
        private Excel.XlHAlign XlHAlign;
        private nnsExcelControler.CellFormat CellFormat;
        private Excel.XlVAlign XlVAlign;
        private bool Orientation;
        private bool WrapText;
        private bool FontItalic;

        /// <summary>
        /// Each flag records whether its matching value above was set since the last Clear;
        /// FormatCell applies a value only when its flag is true, so a stored false or zero is
        /// still written once flagged.
        /// </summary>
        private bool ChkFontSize;
        private bool ChkFontBold;
        private bool ChkXlHAlign;
        private bool ChkCellFormat;
        private bool ChkXlVAlign;
        private bool ChkOrientation;
        private bool ChkWrapText;
        private bool ChkFontItalic;

        //初期化メゾット
        public ExcelWriteFormat()
        {
            // Because every flag starts false, a new instance changes nothing until a property is
            // set.
            Clear();
        }

        //クリヤメゾット
        public void Clear()
        {
            ChkFontSize = false;
            ChkFontBold = false;
            ChkXlHAlign = false;
            ChkCellFormat = false;
            ChkXlVAlign = false;
            ChkOrientation = false;
            ChkWrapText = false;
            ChkFontItalic = false;

        }
        //プロパティ

        #region "プロパティ"
        public int SetFontSize { set { FontSize = value; ChkFontSize = true; } }
        public bool SetFontBold { set { FontBold = value; ChkFontBold = true; } }
        public Excel.XlHAlign SetYokoIchi { set { XlHAlign = value; ChkXlHAlign = true; } }
        public nnsExcelControler.CellFormat SetCellFormat { set { CellFormat = value; ChkCellFormat = true; } }
        public Excel.XlVAlign SetTateIchi { set { XlVAlign = value; ChkXlVAlign = true; } }
        public bool MojiHoukou { set { Orientation = value; ChkOrientation = true; } }
        public bool TextOrikaeshi { set { WrapText = value; ChkWrapText = true; } }
        public bool SetFontItalic { set { FontItalic = value; ChkFontItalic = true; } }

        #endregion

        //セルを書式設定メゾット
        public void FormatCell(Excel.Range ActiveCell)
        {
            try
            {
                if (ChkFontSize) { ActiveCell.Font.Size = FontSize; }
                if (ChkFontBold) { ActiveCell.Font.Bold = FontBold; }
                if (ChkXlHAlign)
                {
                    ActiveCell.HorizontalAlignment = XlHAlign;
                }
                if (ChkCellFormat)
                {
                    // Only Default and Text write a number format; Normal and any other value
                    // leave the range's existing format unchanged even though the flag is set.
                    switch (CellFormat)
                    {
                        case nnsExcelControler.CellFormat.Normal:
                            break;
                        case nnsExcelControler.CellFormat.Default:
                            ActiveCell.NumberFormat = "G/標準";
                            break;
                        case nnsExcelControler.CellFormat.Text:
                            ActiveCell.NumberFormat = "@";
                            break;
                        default:
                            break;
                    }
                }
                if (ChkXlVAlign) { ActiveCell.VerticalAlignment = XlVAlign; }
                if (ChkOrientation)
                {
                    // True sets orientation to 0, while false writes the fixed value -4166
                    // instead.
                    if (Orientation)
                    {
                        ActiveCell.Orientation = 0;
                    }
                    else { ActiveCell.Orientation = -4166; }
                }
                    
                if (ChkWrapText) { ActiveCell.WrapText = WrapText; }
                if (ChkFontItalic) { ActiveCell.Font.Italic = FontItalic; }

            }
            catch (Exception e) { throw e; }
        }
    }
}
