namespace Microsoft.Office.Interop.Excel
{
    //
    // 摘要:
    //     Specifies the borders around a range of cells.
    [global::System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlBordersIndex")]
    public enum XlBordersIndex
    {
        //
        // 摘要:
        //     Inside horizontal borders of the range.
        xlInsideHorizontal = 12,
        //
        // 摘要:
        //     Inside vertical borders of the range.
        xlInsideVertical = 11,
        //
        // 摘要:
        //     Border running from the upper-left corner to the lower-right of each cell in the
        //     range.
        xlDiagonalDown = 5,
        //
        // 摘要:
        //     Border running from the lower-left corner to the upper-right of each cell in the
        //     range.
        xlDiagonalUp = 6,
        //
        // 摘要:
        //     Bottom edge of the range.
        xlEdgeBottom = 9,
        //
        // 摘要:
        //     Left edge of the range.
        xlEdgeLeft = 7,
        //
        // 摘要:
        //     Right edge of the range.
        xlEdgeRight = 10,
        //
        // 摘要:
        //     Top edge of the range.
        xlEdgeTop = 8
    }
}
