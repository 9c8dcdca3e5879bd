// Stand-in for Microsoft.Office.Interop.Excel (no Excel on this machine): a rectangle of cells of
// one worksheet. Values and formats are read from and written to the NPOI cells; a format change
// gives each touched cell a copy of its style with that one change.
using System;
using System.Globalization;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        private const int CS_XL_VERTICAL = -4166;
        private const int CS_ROTATION_VERTICAL = 255;

        private readonly Worksheet m_Worksheet;

        internal Range(Worksheet wksParent, int intRow1, int intColumn1, int intRow2, int intColumn2)
        {
            m_Worksheet = wksParent;
            Row1 = intRow1;
            Column1 = intColumn1;
            Row2 = intRow2;
            Column2 = intColumn2;
        }

        // 1-based corners.
        internal int Row1 { get; }
        internal int Column1 { get; }
        internal int Row2 { get; }
        internal int Column2 { get; }

        internal Worksheet Worksheet
        {
            get { return m_Worksheet; }
        }

        /// <summary>
        /// Cells[row, column]: the cell at that 1-based offset; setting it sets its value.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int intRow = Row1 + Convert.ToInt32(RowIndex) - 1;
                int intColumn = Column1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(m_Worksheet, intRow, intColumn, intRow, intColumn);
            }
            set
            {
                ((Range)this[RowIndex, ColumnIndex]).Value = value;
            }
        }

        public Range Cells
        {
            get { return this; }
        }

        /// <summary>
        /// Resize[rows, columns] from the top-left cell.
        /// </summary>
        public RangeIndexer Resize
        {
            get
            {
                return new RangeIndexer((objRows, objColumns) => new Range(m_Worksheet, Row1, Column1,
                    Row1 + Convert.ToInt32(objRows) - 1, Column1 + Convert.ToInt32(objColumns) - 1));
            }
        }

        /// <summary>
        /// One cell: its value (null when empty, DateTime for a date). Several cells: object[,]
        /// (1-based). Setting a scalar fills every cell; an array fills cell by cell.
        /// </summary>
        public object Value
        {
            get { return GetValues(); }
            set { SetValues(value); }
        }

        /// <summary>
        /// Value2 can only be set here and does what setting Value does; Excel's Value2 can also be
        /// read and gives dates as serial numbers.
        /// </summary>
        public object Value2
        {
            set { SetValues(value); }
        }

        /// <summary>
        /// The text shown in the top-left cell.
        /// </summary>
        public object Text
        {
            get
            {
                ICell cell = GetCell(Row1, Column1, false);
                if (cell == null)
                {
                    return string.Empty;
                }
                DataFormatter formatter = new DataFormatter(CultureInfo.CurrentCulture);
                if (cell.CellType == CellType.Formula)
                {
                    return formatter.FormatCellValue(cell, Book.GetCreationHelper().CreateFormulaEvaluator());
                }
                return formatter.FormatCellValue(cell);
            }
        }

        public Font Font
        {
            get { return new Font(this); }
        }

        public Interior Interior
        {
            get { return new Interior(this); }
        }

        public Borders Borders
        {
            get { return new Borders(this); }
        }

        /// <summary>
        /// The Color argument is ignored here, while Excel draws the edges in that RGB colour when
        /// it is given instead of ColorIndex.
        /// </summary>
        public object BorderAround(object LineStyle, XlBorderWeight Weight, XlColorIndex ColorIndex, object Color)
        {
            foreach (XlBordersIndex index in new[] { XlBordersIndex.xlEdgeLeft, XlBordersIndex.xlEdgeTop, XlBordersIndex.xlEdgeBottom, XlBordersIndex.xlEdgeRight })
            {
                Border border = Borders[index];
                border.LineStyle = LineStyle;
                border.Weight = Weight;
                border.ColorIndex = ColorIndex;
            }
            return true;
        }

        /// <summary>
        /// 0 = horizontal, xlVertical (-4166) = stacked vertically, otherwise degrees.
        /// </summary>
        public object Orientation
        {
            set
            {
                int intOrientation = Convert.ToInt32(value);
                // Only xlVertical is translated; Excel's other orientation constants, such as
                // xlHorizontal or xlUpward, would be stored here as if they were degrees.
                short shtRotation = (short)(intOrientation == CS_XL_VERTICAL ? CS_ROTATION_VERTICAL : intOrientation);
                ChangeStyle("Rotation=" + shtRotation, (style, font) => style.Rotation = shtRotation);
            }
        }

        /// <summary>
        /// A number format; "G/標準" (Japanese Excel's name of General) and "General" give General.
        /// </summary>
        public object NumberFormat
        {
            set
            {
                string strFormat = Convert.ToString(value);
                short shtFormat = (strFormat == "G/標準" || strFormat == "General")
                    ? (short)0
                    : Book.CreateDataFormat().GetFormat(strFormat);
                ChangeStyle("Format=" + shtFormat, (style, font) => style.DataFormat = shtFormat);
            }
        }

        public object HorizontalAlignment
        {
            set
            {
                // xlHAlignGeneral is the only alignment the suite sets.
                NPOI.SS.UserModel.HorizontalAlignment alignment = NPOI.SS.UserModel.HorizontalAlignment.General;
                // The value given is ignored and General is always applied, while Excel applies
                // whichever alignment is set.
                ChangeStyle("HAlign=" + alignment, (style, font) => style.Alignment = alignment);
            }
        }

        public object VerticalAlignment
        {
            set
            {
                NPOI.SS.UserModel.VerticalAlignment alignment;
                // Only xlVAlignCenter is kept; any other value, such as top or justify, becomes
                // Bottom here, unlike Excel.
                switch ((XlVAlign)Convert.ToInt32(value))
                {
                    case XlVAlign.xlVAlignCenter: alignment = NPOI.SS.UserModel.VerticalAlignment.Center; break;
                    default: alignment = NPOI.SS.UserModel.VerticalAlignment.Bottom; break;
                }
                ChangeStyle("VAlign=" + alignment, (style, font) => style.VerticalAlignment = alignment);
            }
        }

        public object WrapText
        {
            set
            {
                bool blnWrap = Convert.ToBoolean(value);
                ChangeStyle("Wrap=" + blnWrap, (style, font) => style.WrapText = blnWrap);
            }
        }

        public object ShrinkToFit
        {
            set
            {
                bool blnShrink = Convert.ToBoolean(value);
                ChangeStyle("Shrink=" + blnShrink, (style, font) => style.ShrinkToFit = blnShrink);
            }
        }

        /// <summary>
        /// Height in points of the rows of the range.
        /// </summary>
        public object RowHeight
        {
            set
            {
                // No range check is made here, while Excel refuses a row height outside 0 to 409
                // points.
                float fltHeight = Convert.ToSingle(value);
                for (int intRow = Row1; intRow <= Row2; intRow++)
                {
                    IRow row = Sheet.GetRow(intRow - 1) ?? Sheet.CreateRow(intRow - 1);
                    row.HeightInPoints = fltHeight;
                }
                m_Worksheet.Workbook.Changed();
            }
        }

        /// <summary>
        /// True when the top-left cell lies in a merged area.
        /// </summary>
        public object MergeCells
        {
            // For several cells Excel gives true, false or null for a mix, and MergeCells can be
            // set to merge; here it is read-only and looks at one cell.
            get
            {
                for (int i = 0; i < Sheet.NumMergedRegions; i++)
                {
                    if (Sheet.GetMergedRegion(i).IsInRange(Row1 - 1, Column1 - 1))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        internal ISheet Sheet
        {
            get { return m_Worksheet.Sheet; }
        }

        internal IWorkbook Book
        {
            get { return m_Worksheet.Workbook.Book; }
        }

        internal ICellStyle FirstStyle
        {
            get
            {
                ICell cell = GetCell(Row1, Column1, false);
                return cell != null ? cell.CellStyle : Book.GetCellStyleAt(0);
            }
        }

        internal ICell GetCell(int intRow, int intColumn, bool blnCreate)
        {
            IRow row = Sheet.GetRow(intRow - 1);
            if (row == null)
            {
                if (!blnCreate)
                {
                    return null;
                }
                row = Sheet.CreateRow(intRow - 1);
            }
            ICell cell = row.GetCell(intColumn - 1);
            if (cell == null && blnCreate)
            {
                cell = row.CreateCell(intColumn - 1);
            }
            return cell;
        }

        /// <summary>
        /// Gives the cells of the rectangle a copy of their style with one change; the copies are
        /// shared by cells that had the same style.
        /// </summary>
        internal void ChangeStyle(string strChange, Action<ICellStyle, IFont> change)
        {
            ChangeStyle(Row1, Column1, Row2, Column2, strChange, change);
        }

        internal void ChangeStyle(int intRow1, int intColumn1, int intRow2, int intColumn2, string strChange, Action<ICellStyle, IFont> change)
        {
            Workbook wkb = m_Worksheet.Workbook;
            IWorkbook book = wkb.Book;
            for (int intRow = intRow1; intRow <= intRow2; intRow++)
            {
                for (int intColumn = intColumn1; intColumn <= intColumn2; intColumn++)
                {
                    ICell cell = GetCell(intRow, intColumn, true);
                    ICellStyle styleOld = cell.CellStyle;
                    string strKey = styleOld.Index + "|" + strChange;
                    ICellStyle styleNew;
                    if (!wkb.StyleCache.TryGetValue(strKey, out styleNew))
                    {
                        styleNew = book.CreateCellStyle();
                        styleNew.CloneStyleFrom(styleOld);
                        IFont fontOld = styleOld.GetFont(book);
                        IFont fontNew = book.CreateFont();
                        SheetCopier.CopyFont(fontOld, fontNew);
                        change(styleNew, fontNew);
                        styleNew.SetFont(fontNew);
                        wkb.StyleCache.Add(strKey, styleNew);
                    }
                    cell.CellStyle = styleNew;
                }
            }
            wkb.Changed();
        }

        private object GetValues()
        {
            if (Row1 == Row2 && Column1 == Column2)
            {
                return GetCellValue(GetCell(Row1, Column1, false));
            }
            object[,] aryValues = (object[,])Array.CreateInstance(typeof(object),
                new[] { Row2 - Row1 + 1, Column2 - Column1 + 1 }, new[] { 1, 1 });
            for (int intRow = Row1; intRow <= Row2; intRow++)
            {
                for (int intColumn = Column1; intColumn <= Column2; intColumn++)
                {
                    aryValues[intRow - Row1 + 1, intColumn - Column1 + 1] = GetCellValue(GetCell(intRow, intColumn, false));
                }
            }
            return aryValues;
        }

        private static object GetCellValue(ICell cell)
        {
            if (cell == null)
            {
                return null;
            }
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell))
                    {
                        return cell.DateCellValue;
                    }
                    return cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                // An error cell gives NPOI's error code as an int, not the CVErr number that
                // Excel's Value returns for errors.
                case CellType.Error:
                    return (int)cell.ErrorCellValue;
                default:
                    return null;
            }
        }

        private void SetValues(object objValue)
        {
            Array aryValues = objValue as Array;
            for (int intRow = Row1; intRow <= Row2; intRow++)
            {
                for (int intColumn = Column1; intColumn <= Column2; intColumn++)
                {
                    object objCellValue = objValue;
                    // A one-dimensional array is not spread along the row as Excel does; each cell
                    // is then handed the whole array.
                    if (aryValues != null && aryValues.Rank == 2)
                    {
                        int intArrayRow = aryValues.GetLowerBound(0) + intRow - Row1;
                        int intArrayColumn = aryValues.GetLowerBound(1) + intColumn - Column1;
                        // Cells outside the array are left blank here, while Excel fills them with
                        // #N/A.
                        objCellValue = (intArrayRow <= aryValues.GetUpperBound(0) && intArrayColumn <= aryValues.GetUpperBound(1))
                            ? aryValues.GetValue(intArrayRow, intArrayColumn)
                            : null;
                    }
                    SetCellValue(GetCell(intRow, intColumn, true), objCellValue);
                }
            }
            m_Worksheet.Workbook.Changed();
        }

        /// <summary>
        /// Like typing into Excel: a text that reads as a number is stored as a number, unless the
        /// cell has the Text format ("@").
        /// </summary>
        private static void SetCellValue(ICell cell, object objValue)
        {
            if (objValue == null || (objValue is string && ((string)objValue).Length == 0))
            {
                cell.SetBlank();
                return;
            }
            string strValue = objValue as string;
            // A string starting with = is stored as plain text here, while Excel would turn it
            // into a formula.
            if (strValue != null)
            {
                double dblNumber;
                if (cell.CellStyle.GetDataFormatString() != "@"
                    && double.TryParse(strValue, NumberStyles.Float, CultureInfo.CurrentCulture, out dblNumber))
                {
                    cell.SetCellValue(dblNumber);
                }
                else
                {
                    cell.SetCellValue(strValue);
                }
            }
            else if (objValue is bool)
            {
                cell.SetCellValue((bool)objValue);
            }
            else if (objValue is DateTime)
            {
                cell.SetCellValue((DateTime)objValue);
            }
            else if (objValue is IConvertible && !(objValue is char))
            {
                cell.SetCellValue(Convert.ToDouble(objValue, CultureInfo.InvariantCulture));
            }
            else
            {
                cell.SetCellValue(objValue.ToString());
            }
        }
    }
}
