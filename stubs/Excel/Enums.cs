// Stand-in for Microsoft.Office.Interop.Excel (no Excel on this machine): the enumerations the
// suite uses, with Excel's constant values.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// These enums carry only part of the members of Excel's enums of the same names, at Excel's
    /// values.
    /// </summary>
    public enum XlFileFormat
    {
        xlOpenXMLWorkbook = 51,
        xlExcel8 = 56,
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
    }

    public enum XlHAlign
    {
        xlHAlignGeneral = 1,
    }

    public enum XlVAlign
    {
        xlVAlignCenter = -4108,
        xlVAlignBottom = -4107,
    }

    public enum XlLineStyle
    {
        xlContinuous = 1,
        xlDashDot = 4,
        xlDashDotDot = 5,
        xlSlantDashDot = 13,
        xlDash = -4115,
        xlDot = -4118,
        xlDouble = -4119,
        xlLineStyleNone = -4142,
    }

    public enum XlBorderWeight
    {
        xlHairline = 1,
        xlThin = 2,
        xlThick = 4,
        xlMedium = -4138,
    }

    public enum XlColorIndex
    {
        xlColorIndexAutomatic = -4105,
    }

    public enum XlBordersIndex
    {
        xlEdgeLeft = 7,
        xlEdgeTop = 8,
        xlEdgeBottom = 9,
        xlEdgeRight = 10,
        xlInsideVertical = 11,
        xlInsideHorizontal = 12,
    }
}
