// Stands in for DevExpress.Export and DevExpress.Export.Xl: the cell customisation that a grid's
// spreadsheet export raises for each header, data and footer cell it writes.
using DevExpress.Export.Xl;

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }

    public enum SheetAreaType { Header, DataArea, GroupHeader, GroupFooter, TotalFooter }

    public delegate void CustomizeCellEventHandler(CustomizeCellEventArgs e);

    public class CustomizeCellEventArgs
    {
        internal CustomizeCellEventArgs(SheetAreaType areaType, string columnFieldName, int rowHandle, object value)
        {
            AreaType = areaType;
            ColumnFieldName = columnFieldName;
            RowHandle = rowHandle;
            Value = value;
            Formatting = new XlFormattingObject();
        }

        public SheetAreaType AreaType { get; }
        public string ColumnFieldName { get; }
        public int RowHandle { get; }
        public object Value { get; set; }
        public XlFormattingObject Formatting { get; set; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.Export.Xl
{
    public enum XlHorizontalAlignment { General, Left, Center, Right, Fill, Justify, CenterContinuous, Distributed }

    public class XlCellAlignment
    {
        public XlHorizontalAlignment HorizontalAlignment { get; set; }
    }

    public class XlFormattingObject
    {
        public XlCellAlignment Alignment { get; set; }
    }
}
