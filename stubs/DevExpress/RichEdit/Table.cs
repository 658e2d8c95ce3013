// Stand-in for DevExpress's rich text tables (DevExpress.XtraRichEdit.API.Native) (no registry serves DevExpress).
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>
    /// Models rich text tables as marker elements placed among a document's items rather than as a
    /// separate tree. Each Table makes a start marker, one end marker per cell, one per row and a
    /// final end marker, and Markers lists them in document order for insertion. A cell's range
    /// runs from just after the previous marker (previous cell end, previous row end, or the start)
    /// up to its own end marker. TableCollection rescans the document's items for start markers on
    /// every count, index or enumeration, and Create inserts a table at 5000 fiftieths of a
    /// percent, that is full width.
    /// </summary>
    public enum TableBorderLineStyle { None = 0, Single = 1, Double = 2, Dotted = 3, Dashed = 4 }

    public enum HeightType { Auto = 0, AtLeast = 1, Exact = 2 }

    public enum WidthType { None = 0, Auto = 1, FiftiethsOfPercent = 2, Fixed = 3 }

    public enum AutoFitBehaviorType { FixedColumnWidth = 0, AutoFitToContents = 1, AutoFitToWindow = 2 }

    public class TableBorder
    {
        public TableBorderLineStyle LineStyle { get; set; } = TableBorderLineStyle.Single;
        /// <summary>Thickness in points.</summary>
        public float LineThickness { get; set; } = 0.5f;
        public Color LineColor { get; set; } = Color.Black;
    }

    public class TableBorders
    {
        public TableBorder Left { get; } = new();
        public TableBorder Right { get; } = new();
        public TableBorder Top { get; } = new();
        public TableBorder Bottom { get; } = new();
        public TableBorder InsideHorizontalBorder { get; } = new();
        public TableBorder InsideVerticalBorder { get; } = new();
    }

    /// <summary>Formatting the table's text falls back to where its characters set none.</summary>
    public class TableStyle
    {
        internal CharFormat Format { get; } = new();

        public string FontName { get => Format.FontName; set => Format.FontName = value; }
        public float? FontSize { get => Format.FontSize; set => Format.FontSize = value; }
        public Color? ForeColor { get => Format.ForeColor; set => Format.ForeColor = value; }
    }

    public class TableCell
    {
        private readonly Table _table;

        internal TableCell(Table table, int row, int column)
        {
            _table = table;
            RowIndex = row;
            Index = column;
        }

        public int RowIndex { get; }
        public int Index { get; }

        public DocumentRange Range => _table.CellRange(RowIndex, Index);
    }

    public class TableCellCollection
    {
        private readonly Table _table;
        private readonly int _row;

        internal TableCellCollection(Table table, int row)
        {
            _table = table;
            _row = row;
        }

        public int Count => _table.ColumnCount;

        public TableCell this[int index] => new(_table, _row, index);
    }

    public class TableRow
    {
        internal TableRow(Table table, int index)
        {
            Cells = new TableCellCollection(table, index);
            Index = index;
        }

        public int Index { get; }
        public TableCellCollection Cells { get; }
        public HeightType HeightType { get; set; } = HeightType.Auto;
        /// <summary>Row height in document units (1/300 inch).</summary>
        public float Height { get; set; }
    }

    public class TableRowCollection
    {
        private readonly List<TableRow> _rows;

        internal TableRowCollection(List<TableRow> rows) => _rows = rows;

        public int Count => _rows.Count;

        public TableRow this[int index] => _rows[index];
    }

    /// <summary>
    /// A table lives in the document as markers: a start, an end marker after each cell's content,
    /// an end marker after each row and an end marker for the table.
    /// </summary>
    public class Table
    {
        private readonly List<TableRow> _rows = new();

        internal Table(Document document, int rows, int columns)
        {
            _document = document;
            ColumnCount = columns;
            Start = new Elem { Kind = ElemKind.TableStart, Table = this };
            End = new Elem { Kind = ElemKind.TableEnd, Table = this };
            CellEnds = new Elem[rows, columns];
            RowEnds = new Elem[rows];
            for (var r = 0; r < rows; r++)
            {
                for (var c = 0; c < columns; c++)
                    CellEnds[r, c] = new Elem { Kind = ElemKind.CellEnd, Table = this };
                RowEnds[r] = new Elem { Kind = ElemKind.RowEnd, Table = this };
                _rows.Add(new TableRow(this, r));
            }
            Rows = new TableRowCollection(_rows);
        }

        /// <summary>The document the table is in; set when its markers are put into one.</summary>
        internal Document _document;

        internal Elem Start { get; }
        internal Elem End { get; }
        internal Elem[,] CellEnds { get; }
        internal Elem[] RowEnds { get; }
        internal int ColumnCount { get; }

        public TableRowCollection Rows { get; }
        public TableBorders Borders { get; } = new();
        public TableStyle Style { get; } = new();
        public float PreferredWidth { get; private set; }
        public WidthType PreferredWidthType { get; private set; } = WidthType.Auto;
        public AutoFitBehaviorType AutoFit { get; internal set; } = AutoFitBehaviorType.AutoFitToWindow;

        public DocumentRange Range => _document.RangeBetween(Start, _document.After(End));

        public void SetPreferredWidth(float value, WidthType type)
        {
            PreferredWidth = value;
            PreferredWidthType = type;
        }

        /// <summary>The markers in document order, to insert a new table.</summary>
        internal List<Elem> Markers()
        {
            var list = new List<Elem> { Start };
            for (var r = 0; r < RowEnds.Length; r++)
            {
                for (var c = 0; c < ColumnCount; c++)
                    list.Add(CellEnds[r, c]);
                list.Add(RowEnds[r]);
            }
            list.Add(End);
            return list;
        }

        internal DocumentRange CellRange(int row, int column)
        {
            var previous = column > 0 ? CellEnds[row, column - 1] : row > 0 ? RowEnds[row - 1] : Start;
            return _document.RangeBetween(_document.After(previous), CellEnds[row, column]);
        }
    }

    public class TableCollection : IEnumerable<Table>
    {
        private readonly Document _document;

        internal TableCollection(Document document) => _document = document;

        private List<Table> Snapshot()
        {
            var list = new List<Table>();
            foreach (var e in _document.Items)
                if (e.Kind == ElemKind.TableStart)
                    list.Add(e.Table);
            return list;
        }

        public int Count => Snapshot().Count;

        public Table this[int index] => Snapshot()[index];

        public Table Create(DocumentPosition position, int rowCount, int columnCount) =>
            Create(position, rowCount, columnCount, AutoFitBehaviorType.AutoFitToWindow);

        public Table Create(DocumentPosition position, int rowCount, int columnCount, AutoFitBehaviorType autoFitBehavior)
        {
            var table = new Table(_document, rowCount, columnCount) { AutoFit = autoFitBehavior };
            table.SetPreferredWidth(5000, WidthType.FiftiethsOfPercent);
            _document.InsertElems(position, table.Markers());
            return table;
        }

        public IEnumerator<Table> GetEnumerator() => Snapshot().GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
