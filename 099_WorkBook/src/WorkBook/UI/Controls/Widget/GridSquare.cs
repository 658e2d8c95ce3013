/*
 * Represents one cell of the WidgetCanvas grid: its column and row indices, its size and pixel
 * position, its neighbours in the shared array, and the widget window occupying it. Its visuals
 * are a Grid holding an outline rectangle and a debug text block, added directly to the canvas.
 * WidgetCanvas creates the cells, sets Width and Height on each layout, then calls UpdatePainting,
 * and toggles outlines and occupancy during moves and resizes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace WorkBook.UI.Controls.Widget
{
    public class GridSquare : UserControl
    {
        #region UsefulMembers
        public int X { get; set; }
        public int Y { get; set; }

        private int _width;
        private int _height;
        /// <summary>
        /// Setting the size also fixes the pixel position as size times the index in that
        /// direction; for example, width 100 at column 3 gives X 300. The placement indices must
        /// therefore be set first. These int properties hide the inherited layout Width and Height.
        /// </summary>
        public int Width 
        { 
            get
            {
                return _width;
            }
            set
            {
                _width = value;
                X = value * GridXLinesPlacement;
            }
        }

        public int Height 
        { 
            get
            {
                return _height;
            }
            set
            {
                _height = value;
                Y = value * GridYLinesPlacement;
            }
        }

        // The references to the other squares
        public GridSquare RightSquare { get; set; }
        /// <summary>
        /// Neighbour links filled by CalculatePositionInGrid; null where no neighbour was found.
        /// </summary>
        public GridSquare LeftSquare { get; set; }
        public GridSquare TopSquare { get; set; }
        public GridSquare BottomtSquare { get; set; }

        /// <summary>
        /// Array shared with WidgetCanvas and every other cell; it is the array still being filled
        /// when this cell is built.
        /// </summary>
        public GridSquare[,] GridArray { get; set; }
        public int GridXLines { get; set; }
        public int GridYLines { get; set; }

        /// <summary>
        /// Column and row indices of this cell in GridArray.
        /// </summary>
        public int GridXLinesPlacement { get; set; }
        public int GridYLinesPlacement { get; set; }

        public bool Highlighted;

        public WidgetCanvas DrawingCanvas;
        /// <summary>
        /// Window occupying this cell, or null when free; WidgetCanvas reads it in
        /// CheckForCollision and GetSquares.
        /// </summary>
        public BaseWidgetWindow MyWidget;

        #endregion

        #region Members
        // The shape for the grid display
        private System.Windows.Shapes.Rectangle Rec;
        private System.Windows.Controls.TextBlock TB;
        /// <summary>
        /// Container added to the canvas, rather than the cell itself; UnLoad removes it.
        /// </summary>
        private System.Windows.Controls.Grid DG;
        #endregion


        public GridSquare(GridSquare[,] gridarray, int xlines, int ylines, int xplace, int yplace, WidgetCanvas can)
        {

            this.DrawingCanvas = can;
            this.GridArray = gridarray;
            this.GridXLines = xlines;
            this.GridYLines = ylines;
            this.GridXLinesPlacement = xplace;
            this.GridYLinesPlacement = yplace;
            this.DG = new Grid();
            this.Rec = new System.Windows.Shapes.Rectangle();
            this.Rec.Stroke = new SolidColorBrush(Colors.Gray);
            this.TB = new TextBlock();
            this.TB.Foreground = new SolidColorBrush(Colors.Blue);
            this.DG.Children.Add(this.Rec);
            this.DG.Children.Add(this.TB);
            this.DrawingCanvas.Children.Add(this.DG);
        }

        /// <summary>
        /// Right and Left differ from this cell in the second index, Top and Bottom in the first.
        /// An index outside the array throws, and the catch leaves that neighbour null. A slot not
        /// yet filled also yields null, because the array is read as it stands at call time.
        /// </summary>
        public void CalculatePositionInGrid()
        {
            try
            {
                RightSquare = GridArray[GridXLinesPlacement, GridYLinesPlacement + 1];
            }
            catch
            {
                RightSquare = null;
            }

            try
            {
                LeftSquare = GridArray[GridXLinesPlacement, GridYLinesPlacement - 1];
            }
            catch
            {
                LeftSquare = null;
            }

            try
            {
                TopSquare = GridArray[GridXLinesPlacement - 1, GridYLinesPlacement];
            }
            catch
            {
                TopSquare = null;
            }

            try
            {
                BottomtSquare = GridArray[GridXLinesPlacement + 1, GridYLinesPlacement];
            }
            catch
            {
                BottomtSquare = null;
            }
        }

        /// <summary>
        /// Applies the size, and the X and Y set by the Width and Height setters, to the visuals.
        /// </summary>
        public void UpdatePainting()
        {
            this.Rec.Width = this.Width;
            this.Rec.Height = this.Height;

            Canvas.SetTop(this.DG, Y);
            Canvas.SetLeft(this.DG, X);

            Canvas.SetTop(this.Rec, Y);
            Canvas.SetLeft(this.Rec, X); 
            
            // In debug mode the outline stays gray and the text shows each index with its pixel
            // coordinate. Otherwise the text and outline are cleared, and ShowGrid brings the
            // outline back during a drag.
            if (this.DrawingCanvas.IsDebugging)
            {
                if (!this.DG.Children.Contains(this.Rec))
                {
                    this.DG.Children.Add(this.Rec);
                }                

                Rec.Stroke = new SolidColorBrush(Colors.Gray);
                Canvas.SetTop(this.Rec, Y);
                Canvas.SetLeft(this.Rec, X);

                Canvas.SetTop(this.TB, Y);
                Canvas.SetLeft(this.TB,X);

                TB.Text = "(" + GridXLinesPlacement + ") X : " + X + "\n" + "(" + GridYLinesPlacement + ") Y : " + Y;
                    
            }
            else
            {
                this.TB.Text = "";
                this.Rec.Stroke = null;
            }
        }

        /// <summary>
        /// Highlighted mirrors whether the rectangle is filled.
        /// </summary>
        public void HighlightSquare()
        {
            Rec.Fill = new SolidColorBrush(Colors.LightGray);
            this.Highlighted = true;
        }

        public void RemoveHighlight()
        {
            Rec.Fill = new SolidColorBrush(Colors.Transparent);
            this.Highlighted = false;
        }

        public void ShowGrid(bool show)
        {
            // Debug mode keeps its own gray outline, so show and hide requests are ignored.
            if (this.DrawingCanvas.IsDebugging)
            {
                return;
            }
            if (show)
            {
                Rec.Stroke = new SolidColorBrush(Colors.LightGray);
            }
            else
            {
                Rec.Stroke = null;
            }
        }

        public void AddWidget(BaseWidgetWindow widget)
        {
            this.MyWidget = widget;
        }

        public void RemoveWidget()
        {
            this.MyWidget = null;
        }

        /// <summary>
        /// Detaches the visuals from the canvas; PopulateGridArray calls this on every old cell
        /// before building a new grid.
        /// </summary>
        public void UnLoad()
        {
            this.DrawingCanvas.Children.Remove(this.DG);
        }

    }
}
