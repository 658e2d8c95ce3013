using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using C1.Util;

namespace C1.Silverlight.FlexGrid
{
    /// <summary>
    /// Contains information about the part of a <see cref="C1.Silverlight.FlexGrid.C1FlexGrid"/> control that is at a specific point.
    /// </summary>
    /// <seealso cref="C1.Silverlight.FlexGrid.C1FlexGrid.HitTest"/>
    public class HitTestInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="C1.Silverlight.FlexGrid.HitTestInfo"/> class.
        /// </summary>
        /// <param name="grid">Grid involved in the operation.</param>
        /// <param name="panel">Panel involved in the operation.</param>
        /// <param name="e">Event that triggered the operation.</param>
        /// <param name="point">Mouse position where the operation started.</param>
        internal HitTestInfo(C1FlexGrid grid, GridPanel panel, MouseEventArgs e, Point point)
        {
            // initialize
            _grid = grid;
            _panel = panel;
            _me = e;
            // -1 marks no row or column hit, including when no panel is found.
            _row = _col = -1;
            if (_panel == null)
            {
                // With no panel given, the first GridPanel found under the mouse position is used.
                var elements = VisualTreeHelper.FindElementsInHostCoordinates(e.GetPosition(null), _grid);
                foreach (var element in elements)
                {
                    _panel = (element as GridPanel);
                    if (_panel != null) break;
                }
            }

            // find content element, translate coordinates
            if (_panel != null)
            {
                // caller may have specified a point...
                _pt = point;
                        
                // ...or maybe an event...
                _pt = (e != null) ? C1.Util.Util.GetPosition(e, _panel) : point;
                
                // view scroll, so we need special rules for checking row/col hit-testing
                var frozenWidth = _panel.Columns.GetFrozenSize();
                var frozenHeight = _panel.Rows.GetFrozenSize();
                var pos = _pt;
                var scrollPosition = _panel.ScrollPosition;

                // If X is outside frozen columns, then translate it
                if (pos.X < 0 || pos.X > frozenWidth)
                    pos.X -= scrollPosition.X;

                // If Y is outside frozen rows, then translate it
                if (pos.Y < 0 || pos.Y > frozenHeight)
                    pos.Y -= scrollPosition.Y;

                _row = _panel.Rows.GetItemAt(pos.Y);
                _col = _panel.Columns.GetItemAt(pos.X);
            }
        }

        /// <summary>
        /// Gets the type of cell at the hit test point.
        /// </summary>
        public CellType CellType
        {
            get { return (_panel != null) ? _panel.CellType : CellType.None; }
        }

        /// <summary>
        /// Gets the <see cref="C1.Silverlight.FlexGrid.GridPanel"/> at the hit test point.
        /// </summary>
        public GridPanel Panel
        {
            get { return _panel; }
        }

        /// <summary>
        /// Gets the coordinates of the mouse click in the <see cref="C1.Silverlight.FlexGrid.HitTestInfo"/> client coordinates (not including headers).
        /// </summary>
        public Point Point
        {
            get { return _pt; }
        }

        /// <summary>
        /// Gets the index of the row associated with the hit test point.
        /// </summary>
        public int Row
        {
            get { return _row; }
        }

        /// <summary>
        /// Gets the index of the column associated with the hit test point.
        /// </summary>
        public int Column
        {
            get { return _col; }
        }

        /// <summary>
        /// Gets the <see cref="C1.Silverlight.FlexGrid.CellRange"/> associated with a hit test point.
        /// </summary>
        public CellRange CellRange
        {
            get { return new CellRange(_row, _col); }
        }

        /// <summary>
        /// Gets the rectangle occupied by the part of the <see cref="C1.Silverlight.FlexGrid.C1FlexGrid"/> at the hit test point.
        /// </summary>
        public Rect Rect
        {
            // An empty rectangle is returned when the point lies outside any cell.
            get { return (_panel != null && _row > -1 && _col > -1) ? _panel.GetCellRect(_row, _col) : Rect.Empty; }
        }

        /// <summary>
        /// Gets the mouse event arguments associated with the hit test within the <see cref="C1.Silverlight.FlexGrid.C1FlexGrid"/>.
        /// </summary>
        public MouseEventArgs MouseEventArgs
        {
            get { return _me; }
        }

        // ** fields
        private C1FlexGrid _grid;
        private MouseEventArgs _me;
        private GridPanel _panel;
        private Point _pt;
        private int _row, _col;
    }
}
