/*
 * Frames one BaseWidget on a WidgetCanvas. It shows the widget's title and content, lets the user
 * drag the frame to move it and drag a resize thumb to change its size, and snaps both results to
 * the canvas grid. Grid position and span are held in the four square fields. After a move or
 * resize, if the canvas reports no collision, the old cells are cleared, the fields and the
 * BaseWidget's coordinates and sizes are updated, and the new cells are marked. In every case the
 * canvas then raises its update event and UpdatePosition turns square indices into pixels.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

using Microsoft.Expression.Interactivity.Layout;
using System.Windows.Interactivity;

namespace WorkBook.UI.Controls.Widget
{
    public partial class BaseWidgetWindow : UserControl
    {
        /// <summary>
        /// Span of the window in grid squares across and down. WidgetCanvas.UpdateWidgetSquares
        /// writes these back, trimmed so the span ends inside the grid, and UpdatePosition
        /// multiplies them by the square size to get Width and Height.
        /// </summary>
        internal int XSquares;
        internal int YSquares;
        /// <summary>
        /// Grid indices of the top-left square the window occupies; UpdatePosition reads that
        /// square's pixel X and Y to place the window.
        /// </summary>
        internal int XSquarePlacement;
        internal int YSquarePlacement;
        internal WidgetCanvas DrawingCanvas;
        /// <summary>
        /// Move behaviour, attached on Border_MouseEnter and detached on Border_MouseLeave, only
        /// while moving is allowed.
        /// </summary>
        internal MouseDragElementBehavior Drag;
        internal BaseWidget Widget;

        public BaseWidgetWindow(BaseWidget widget, WidgetCanvas drawingCanvas)
        {
            this.InitializeComponent();

            // Assigns the drawing canvas to the widget
            this.DrawingCanvas = drawingCanvas;

            this.Widget = widget;

            this.TitleTextBlock.Text = widget.WidgetName;
            this.ContentGrid.Children.Add(this.Widget);


            // Mouse Drag Behavior
            this.Drag = new MouseDragElementBehavior();
            // Keeps the dragged window inside the canvas; DragFinished leads to MoveLogic, which
            // snaps the drop point to a grid square.
            this.Drag.ConstrainToParentBounds = true;
            this.Drag.DragFinished += this.mdeb_DragFinished;


            // Resizing needs both the canvas and the widget to allow it; otherwise the grip image
            // is hidden and the thumb is disabled, so it starts no resize drags.
            if (!DrawingCanvas.AllowResize || !Widget.AllowResize)
            {
                this.ThumbImage.Visibility = System.Windows.Visibility.Collapsed; 
            }

            this.myThumb.IsEnabled = (DrawingCanvas.AllowResize && Widget.AllowResize);

            // Hide the settings button if there's no content
            if (widget.SideContent == null)
            {
                SettingButton.Visibility = System.Windows.Visibility.Collapsed;
            }      
        }


        /// <summary>
        /// Drag Events to Resize the Widget
        /// </summary>
        #region DragEvents
        private void onDragDelta(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs e)
        {
            var thumb = sender as System.Windows.Controls.Primitives.Thumb;

            // The size follows the thumb only if the resulting actual size would not be negative,
            // and Math.Max keeps each side at least as large as the thumb. The size is not snapped
            // here; DragLogic does that on completion.
            double yadjust = this.ActualHeight + e.VerticalChange;
            double xadjust = this.ActualWidth + e.HorizontalChange;
            if ((xadjust >= 0) && (yadjust >= 0))
            {
                this.Width = Math.Max(this.Width + e.HorizontalChange, thumb.DesiredSize.Width);
                this.Height = Math.Max(e.VerticalChange + this.Height, thumb.DesiredSize.Height);

            }
        }

        private void onDragStarted(object sender, System.Windows.Controls.Primitives.DragStartedEventArgs e)
        {
            // Feedback only when resizing is allowed: the grid outline is shown and the window
            // turns translucent and is lifted above others with Z-index 1.
            if (!DrawingCanvas.AllowResize || !Widget.AllowResize)
            {
                return;
            }

            DrawingCanvas.ShowGrid(true);
            this.Opacity = .6;
            Canvas.SetZIndex(this, 1);
        }

        private void onDragCompleted(object sender, System.Windows.Controls.Primitives.DragCompletedEventArgs e)
        {
            this.Opacity = 1;
            Canvas.SetZIndex(this, 0);
            DrawingCanvas.ShowGrid(false);
            this.DragLogic();
        }

        private void DragLogic()
        {
            double myActualWidth = this.ActualWidth;
            double myActualHeight = this.ActualHeight;

            // Rounds the pixel size to square counts; for example, 230 pixels over 100-pixel
            // squares gives 2.3, so 2 squares, while 260 gives 3. The square at [0, 0] stands for
            // all of them, since every square gets the same size.
            int xsections = (int)Math.Round((myActualWidth / DrawingCanvas.GridSquareArray[0, 0].Width));
            int ysections = (int)Math.Round((myActualHeight / DrawingCanvas.GridSquareArray[0, 0].Height));

            // Only the new span is checked, at the same placement. The old cells must be cleared
            // with the old span before XSquares and YSquares change, or cells left over after a
            // shrink would still point at this window.
            if (!DrawingCanvas.CheckForCollision(this, XSquarePlacement, xsections, YSquarePlacement, ysections))
            {                
                DrawingCanvas.UpdateWidgetSquares(this, XSquares, YSquares, true);

                this.XSquares = xsections;
                this.YSquares = ysections;

                this.Widget.CordY = YSquarePlacement;
                this.Widget.CordX = XSquarePlacement;

                this.Widget.SizeY = YSquares;
                this.Widget.SizeX = XSquares;
                DrawingCanvas.UpdateWidgetSquares(this, XSquares, YSquares, false);
            }

            // Runs whether or not the resize was accepted; after a collision XSquares and YSquares
            // keep their old values, so UpdatePosition restores the previous size.
            DrawingCanvas.WidgetResized(this.Widget);
            this.UpdatePosition();
        }


        // Update Position of Widget
        public void UpdatePosition()
        {
            // Places the window at the pixel position of its top-left square and sizes it from the
            // square size; the canvas calls this after each relayout.
            Canvas.SetTop(this, DrawingCanvas.GridSquareArray[XSquarePlacement, YSquarePlacement].Y);
            Canvas.SetLeft(this, DrawingCanvas.GridSquareArray[XSquarePlacement, YSquarePlacement].X);

            int linesy = DrawingCanvas.GridSquareArray[0, 0].Height;
            int linesx = DrawingCanvas.GridSquareArray[0, 0].Width;

            // Prevents Negative Height and width
            if (linesy < 5)
            {
                linesy = 5;
            }
            if (linesx < 5)
            {
                linesx = 5;
            }

            this.LayoutRoot.MinWidth = linesx - 2;
            this.LayoutRoot.MinHeight = linesy - 2;

            this.MinWidth = linesx-2;
            this.MinHeight = linesy - 2;

            // Each side covers its squares less 2 pixels, leaving a gap between neighbours; for
            // example, 3 squares of 100 pixels give a width of 298.
            this.Width = (linesx * this.XSquares) - 2;
            this.Height = (linesy * this.YSquares) - 2;
        }
        #endregion

        /// <summary>
        /// Mouse Move Drag events
        /// </summary> 
        #region MouseMoveEvents
        private void mdeb_DragFinished(object sender, MouseEventArgs e)
        {

            // Undoes the feedback set in Border_MouseLeftButtonDown, then snaps the drop point to
            // the grid.
            this.Opacity = 1;
            Canvas.SetZIndex(this, 0);
            DrawingCanvas.ShowGrid(false);
            this.MoveLogic();
        }

        private void MoveLogic()
        {
            // A weird error happens if the widget is released outside of grid area
            if (Double.IsNaN(Drag.X) || Double.IsNaN(Drag.Y))
            {
                return;
            }

            int width = DrawingCanvas.GridSquareArray[0, 0].Width;
            int height = DrawingCanvas.GridSquareArray[0, 0].Height;
                        
            // Subtracting the canvas offset from the drop point and dividing by the square size
            // gives the nearest square; for example, Drag.X 250 with XOffset 10 and 100-pixel
            // squares gives 2.4, rounded to column 2.
            int SquareCordX = (int)Math.Round((Drag.X - DrawingCanvas.XOffset) / width);
            int SquareCordY = (int)Math.Round((Drag.Y - DrawingCanvas.YOffset) / height);

            // Cells already held by this window do not count as a collision, so a short move that
            // overlaps its old area is accepted. The old cells are cleared before the placement
            // changes and re-marked afterwards.
            if (!DrawingCanvas.CheckForCollision(this, SquareCordX, XSquares, SquareCordY, YSquares))
            {
                DrawingCanvas.UpdateWidgetSquares(this, XSquares, YSquares, true);

                XSquarePlacement = SquareCordX;
                YSquarePlacement = SquareCordY;

                this.Widget.CordY = YSquarePlacement;
                this.Widget.CordX = XSquarePlacement;

                DrawingCanvas.UpdateWidgetSquares(this, XSquares, YSquares, false);
            }            

            // Reset the position to cancel scroll offset
            var target = new TranslateTransform();
            // A zero translation discards the drag offset, so UpdatePosition's Canvas.SetLeft and
            // SetTop alone decide where the window sits, whether or not the move was accepted.
            this.RenderTransform = target;
            target.X = 0;
            target.Y = 0;

            // Listeners are told of a move even when the drop was rejected and the window returns
            // to its old square.
            DrawingCanvas.WidgetMoved(this.Widget);
            this.UpdatePosition();
        }


        private void Border_MouseEnter(object sender, MouseEventArgs e)
        {
            // Attach and detach are skipped unless both the canvas and the widget allow moving.
            if (!DrawingCanvas.AllowMove || !Widget.AllowMove)
            {
                return;
            }
            this.Drag.Attach(this);
        }

        private void Border_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!DrawingCanvas.AllowMove || !Widget.AllowMove)
            {
                return;
            }
            this.Drag.Detach();
        }

        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!DrawingCanvas.AllowMove || !Widget.AllowMove)
            {
                return;
            }

            DrawingCanvas.ShowGrid(true);
            this.Opacity = .6;
            Canvas.SetZIndex(this, 1);
        }
        #endregion

        #region UIEvents
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Removing the window through the canvas frees its cells and raises the Remove update.
            DrawingCanvas.RemoveWidget(this);
        }

        private void SettingButton_Click(object sender, RoutedEventArgs e)
        {
            // A nonzero width of the side content presenter is read as "panel open", so the click
            // closes it; otherwise it opens it.
            if (contentPresenter.ActualWidth > 0)
            {
                this.ClosePropertiesStoryBoard.Begin();
                return;
            }
            this.OpenPropertiesStoryBoard.Begin();
        }

        private void RefreshButton_Click(object sender, RoutedEventArgs e)
        {
            this.Widget.LoadData();
        }
        #endregion
    }
}
