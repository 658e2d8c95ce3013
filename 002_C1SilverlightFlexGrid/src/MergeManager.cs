using System;

namespace C1.Silverlight.FlexGrid
{
    /// <summary>
    /// Defines how to merge cells in a <see cref="CellRange"/>.
    /// </summary>
    /// <remarks>
    /// A merge manager is represented by an object that implements the
    /// <see cref="IMergeManager"/> interface, and is assigned to
    /// the <see cref="C1FlexGrid.MergeManager"/> property.
    /// To create a custom merge manager, create a class that implements
    /// the <see cref="IMergeManager"/> interface and assign an instance
    /// of it to the grid object's <b>MergeManager</b> property. 
    /// </remarks>
    public class MergeManager : IMergeManager
    {
        #region IMergeManager

        /// <summary>
        /// Gets a <see cref="CellRange"/> representing the merged cells.
        /// </summary>
        /// <param name="grid">A <see cref="C1FlexGrid"/> object.</param>
        /// <param name="cellType">Type of cell being merged.</param>
        /// <param name="range">A <see cref="CellRange"/> object.</param>
        /// <returns>A <see cref="CellRange"/> object representing the
        /// merged cells.</returns>
        public CellRange GetMergedRange(C1FlexGrid grid, CellType cellType, CellRange range)
        {
            // Each cell type merges within its own panel; any other type comes back unmerged.
            switch (cellType)
            {
                case CellType.Cell:
                    // Grids with a child items path (hierarchical data) never merge data cells.
                    if (!string.IsNullOrEmpty(grid.ChildItemsPath))
                        return range;                       //  non-flat view not merged
                    return GetMergedRange(grid, grid.Cells, range);
                case CellType.ColumnHeader:
                    return GetMergedRange(grid, grid.ColumnHeaders, range);
                case CellType.RowHeader:
                    return GetMergedRange(grid, grid.RowHeaders, range);
                case CellType.TopLeft:
                    return GetMergedRange(grid, grid.TopLeftCells, range);
            }
            return range;

        }

        #endregion
        CellRange GetMergedRange(C1FlexGrid grid, GridPanel panel, CellRange range)
        {
            int row = range.Row, col = range.Column;
            var rows = panel.Rows;
            var cols = panel.Columns;
            // vr bounds growth to the visible rows and columns. For a frozen cell it is reset to
            // the frozen block, e.g. Frozen=2 with Count=5 gives columns 0..1.
            CellRange vr = panel.ViewRange;
            bool frozenColRange = cols.IsFrozen(range.Column);
            if (frozenColRange)
            {
                vr.Column = 0;
                vr.Column2 = Math.Min(cols.Frozen - 1, cols.Count - 1);
            }
            bool frozenRowRange = rows.IsFrozen(range.Row);
            if (frozenRowRange)
            {
                vr.Row = 0;
                vr.Row2 = Math.Min(rows.Frozen - 1, rows.Count - 1);
            }

            // handle merging on group rows
            if (panel.Rows[row] is GroupRow)
            {
                // growing to the left
                while (range.Column > 0)
                {
                    // Group rows grow left over empty cells while the column to the left has no
                    // aggregate, so the group caption spans up to the first aggregate column.
                    if (panel[row, range.Column] == null && cols[range.Column - 1].GroupAggregate == GroupAggregate.None)
                        range.Column--;
                    else
                        break;
                }
                // growing to the right
                while (range.Column2 < panel.Columns.Count - 1)
                {
                    // Growing right needs both the current edge column and the next one to have no
                    // aggregate, which stops the span before an aggregate value.
                    if (panel[row, range.Column2 + 1] == null && cols[range.Column2].GroupAggregate == GroupAggregate.None && cols[range.Column2 + 1].GroupAggregate == GroupAggregate.None)
                        range.Column2++;
                    else
                        break;
                }
                // Group rows return here, so column and row merging never apply to them.
                return range;
            }
            // handle column with AllowMerging = true
            if (panel.Columns[col].AllowMerging)
            {
                // Nullable bool columns merge even when the value is null; otherwise null and
                // empty-string values never merge.
                bool isCheckHeader = panel.Columns[col].DataType == typeof(bool?);
                object val = panel[row, col];
                if (isCheckHeader || val != null && !object.Equals(val, string.Empty))
                {
                    // grow up while not group rows and equal to value
                    for (int i = row - 1; i >= vr.TopRow && rows.IsFrozen(i) == frozenRowRange; i--)
                    {
                        if (rows[i] is GroupRow)
                            break;
                        var val2 = panel[i, col];
                        if (!object.Equals(val, val2))
                            break;
                        range.Row = i;
                    }
                    // grow down while not group rows and equal to value
                    for (int i = row + 1; i <= vr.BottomRow && rows.IsFrozen(i) == frozenRowRange; i++)
                    {
                        if (rows[i] is GroupRow)
                            break;
                        var val2 = panel[i, col];
                        if (!object.Equals(val, val2))
                            break;
                        range.Row2 = i;
                    }
                }
            }
            // handle row with AllowMerging = true
            if (range.IsSingleCell && panel.Rows[row].AllowMerging)
            {
                object val = panel[range.Row, range.Column];
                if (val != null && !object.Equals(val, string.Empty))
                {
                    // grow left while equal to value
                    for (int i = col - 1; i >= vr.LeftColumn && cols.IsFrozen(i) == frozenColRange; i--)
                    {
                        var val2 = panel[row, i];
                        if (!object.Equals(val, val2))
                            break;
                        range.Column = i;
                    }
                    // grow right while equal to value
                    for (int i = col + 1; i <= vr.RightColumn && cols.IsFrozen(i) == frozenColRange; i++)
                    {
                        var val2 = panel[row, i];
                        if (!object.Equals(val, val2))
                            break;
                        range.Column2 = i;
                    }
                }
            }
            return range;
        }
    }
}
