// Stand-in for Microsoft.Office.Interop.Excel (no Excel on this machine): the font, fill and
// borders of a range, written into the NPOI cell styles. Excel's ColorIndex n (1-56) is NPOI's
// palette index n + 7; 0 and automatic are drawn black.
using System;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Font
    {
        private readonly Range m_Range;

        internal Font(Range rngParent)
        {
            m_Range = rngParent;
        }

        /// <summary>
        /// Size, Bold and Italic can only be set here, while Excel's Font also reads them back.
        /// </summary>
        public object Size
        {
            set
            {
                double dblSize = Convert.ToDouble(value);
                m_Range.ChangeStyle("FontSize=" + dblSize, (style, font) => font.FontHeightInPoints = dblSize);
            }
        }

        public object Bold
        {
            set
            {
                bool blnBold = Convert.ToBoolean(value);
                m_Range.ChangeStyle("Bold=" + blnBold, (style, font) => font.IsBold = blnBold);
            }
        }

        public object Italic
        {
            set
            {
                bool blnItalic = Convert.ToBoolean(value);
                m_Range.ChangeStyle("Italic=" + blnItalic, (style, font) => font.IsItalic = blnItalic);
            }
        }
    }

    public class Interior
    {
        private readonly Range m_Range;

        internal Interior(Range rngParent)
        {
            m_Range = rngParent;
        }

        public object ColorIndex
        {
            set
            {
                // A number above 56 is taken here without a check, while Excel refuses a
                // ColorIndex outside its 56 palette entries.
                int intColorIndex = Convert.ToInt32(value);
                if (intColorIndex > 0)
                {
                    short shtColor = (short)(intColorIndex + 7);
                    m_Range.ChangeStyle("Fill=" + shtColor, (style, font) =>
                    {
                        style.FillForegroundColor = shtColor;
                        style.FillPattern = FillPattern.SolidForeground;
                    });
                }
                else
                {
                    m_Range.ChangeStyle("Fill=none", (style, font) => style.FillPattern = FillPattern.NoFill);
                }
            }
        }
    }

    public class Borders
    {
        private readonly Range m_Range;

        internal Borders(Range rngParent)
        {
            m_Range = rngParent;
        }

        /// <summary>
        /// Only the indexer exists here; Excel's Borders also has LineStyle, Weight and colour
        /// properties that set every edge at once.
        /// </summary>
        public Border this[XlBordersIndex Index]
        {
            get { return new Border(m_Range, Index); }
        }
    }

    /// <summary>
    /// One edge (or the inner lines) of a range. Line style and weight together make one NPOI
    /// border style.
    /// </summary>
    public class Border
    {
        private enum Side { Left, Top, Right, Bottom }

        private readonly Range m_Range;
        private readonly XlBordersIndex m_Index;

        internal Border(Range rngParent, XlBordersIndex index)
        {
            m_Range = rngParent;
            m_Index = index;
        }

        /// <summary>
        /// LineStyle, Weight and ColorIndex of a Border can only be set here, while Excel's Border
        /// also reads them.
        /// </summary>
        public object LineStyle
        {
            set
            {
                ToExcel(CurrentStyle, out XlBorderWeight weight);
                Apply(ToNpoi((XlLineStyle)Convert.ToInt32(value), weight));
            }
        }

        public object Weight
        {
            set
            {
                XlLineStyle lineStyle = ToExcel(CurrentStyle, out XlBorderWeight weight);
                if (lineStyle == XlLineStyle.xlLineStyleNone)
                {
                    lineStyle = XlLineStyle.xlContinuous;
                }
                Apply(ToNpoi(lineStyle, (XlBorderWeight)Convert.ToInt32(value)));
            }
        }

        public object ColorIndex
        {
            set
            {
                int intColorIndex = Convert.ToInt32(value);
                short shtColor = intColorIndex > 0 ? (short)(intColorIndex + 7) : IndexedColors.Black.Index;
                Change("Color=" + shtColor, (style, side) =>
                {
                    switch (side)
                    {
                        case Side.Left: style.LeftBorderColor = shtColor; break;
                        case Side.Top: style.TopBorderColor = shtColor; break;
                        case Side.Right: style.RightBorderColor = shtColor; break;
                        default: style.BottomBorderColor = shtColor; break;
                    }
                });
            }
        }

        private BorderStyle CurrentStyle
        {
            get
            {
                ICellStyle style = m_Range.FirstStyle;
                switch (SideOf(m_Index))
                {
                    case Side.Left: return style.BorderLeft;
                    case Side.Top: return style.BorderTop;
                    case Side.Right: return style.BorderRight;
                    default: return style.BorderBottom;
                }
            }
        }

        private void Apply(BorderStyle borderStyle)
        {
            Change("Border=" + borderStyle, (style, side) =>
            {
                switch (side)
                {
                    case Side.Left: style.BorderLeft = borderStyle; break;
                    case Side.Top: style.BorderTop = borderStyle; break;
                    case Side.Right: style.BorderRight = borderStyle; break;
                    default: style.BorderBottom = borderStyle; break;
                }
            });
        }

        /// <summary>
        /// Changes the side of the cells that make this edge: the outer row or column for an
        /// edge, every row but the last (bottom side) or every column but the last (right side)
        /// for the inner lines.
        /// </summary>
        private void Change(string strChange, Action<ICellStyle, Side> change)
        {
            int intRow1 = m_Range.Row1, intColumn1 = m_Range.Column1, intRow2 = m_Range.Row2, intColumn2 = m_Range.Column2;
            switch (m_Index)
            {
                case XlBordersIndex.xlEdgeLeft: intColumn2 = intColumn1; break;
                case XlBordersIndex.xlEdgeRight: intColumn1 = intColumn2; break;
                case XlBordersIndex.xlEdgeTop: intRow2 = intRow1; break;
                case XlBordersIndex.xlEdgeBottom: intRow1 = intRow2; break;
                case XlBordersIndex.xlInsideHorizontal: intRow2--; break;
                case XlBordersIndex.xlInsideVertical: intColumn2--; break;
            }
            if (intRow2 < intRow1 || intColumn2 < intColumn1)
            {
                return;
            }
            Side side = SideOf(m_Index);
            m_Range.ChangeStyle(intRow1, intColumn1, intRow2, intColumn2, side + ":" + strChange, (style, font) => change(style, side));
        }

        private static Side SideOf(XlBordersIndex index)
        {
            switch (index)
            {
                case XlBordersIndex.xlEdgeLeft: return Side.Left;
                case XlBordersIndex.xlEdgeTop: return Side.Top;
                case XlBordersIndex.xlEdgeRight:
                case XlBordersIndex.xlInsideVertical: return Side.Right;
                default: return Side.Bottom;
            }
        }

        private static BorderStyle ToNpoi(XlLineStyle lineStyle, XlBorderWeight weight)
        {
            bool blnHeavy = weight == XlBorderWeight.xlMedium || weight == XlBorderWeight.xlThick;
            switch (lineStyle)
            {
                case XlLineStyle.xlLineStyleNone: return BorderStyle.None;
                case XlLineStyle.xlDash: return blnHeavy ? BorderStyle.MediumDashed : BorderStyle.Dashed;
                case XlLineStyle.xlDashDot: return blnHeavy ? BorderStyle.MediumDashDot : BorderStyle.DashDot;
                case XlLineStyle.xlDashDotDot: return blnHeavy ? BorderStyle.MediumDashDotDot : BorderStyle.DashDotDot;
                case XlLineStyle.xlSlantDashDot: return BorderStyle.SlantedDashDot;
                case XlLineStyle.xlDot: return BorderStyle.Dotted;
                case XlLineStyle.xlDouble: return BorderStyle.Double;
                default:
                    switch (weight)
                    {
                        case XlBorderWeight.xlHairline: return BorderStyle.Hair;
                        case XlBorderWeight.xlMedium: return BorderStyle.Medium;
                        case XlBorderWeight.xlThick: return BorderStyle.Thick;
                        default: return BorderStyle.Thin;
                    }
            }
        }

        private static XlLineStyle ToExcel(BorderStyle borderStyle, out XlBorderWeight weight)
        {
            weight = XlBorderWeight.xlThin;
            switch (borderStyle)
            {
                case BorderStyle.None: return XlLineStyle.xlLineStyleNone;
                case BorderStyle.Hair: weight = XlBorderWeight.xlHairline; return XlLineStyle.xlContinuous;
                case BorderStyle.Medium: weight = XlBorderWeight.xlMedium; return XlLineStyle.xlContinuous;
                case BorderStyle.Thick: weight = XlBorderWeight.xlThick; return XlLineStyle.xlContinuous;
                case BorderStyle.Dashed: return XlLineStyle.xlDash;
                case BorderStyle.MediumDashed: weight = XlBorderWeight.xlMedium; return XlLineStyle.xlDash;
                case BorderStyle.DashDot: return XlLineStyle.xlDashDot;
                case BorderStyle.MediumDashDot: weight = XlBorderWeight.xlMedium; return XlLineStyle.xlDashDot;
                case BorderStyle.DashDotDot: return XlLineStyle.xlDashDotDot;
                case BorderStyle.MediumDashDotDot: weight = XlBorderWeight.xlMedium; return XlLineStyle.xlDashDotDot;
                case BorderStyle.SlantedDashDot: weight = XlBorderWeight.xlMedium; return XlLineStyle.xlSlantDashDot;
                case BorderStyle.Dotted: return XlLineStyle.xlDot;
                case BorderStyle.Double: weight = XlBorderWeight.xlThick; return XlLineStyle.xlDouble;
                default: return XlLineStyle.xlContinuous;
            }
        }
    }
}
