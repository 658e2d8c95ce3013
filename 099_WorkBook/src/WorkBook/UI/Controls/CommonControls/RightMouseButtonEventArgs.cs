/*
 * Carries the source element of a right-button event and a point relative to that element.
 * GetPosition maps the point into another element's coordinates, and Handled lets handlers mark
 * the event as consumed.
 */
using System.Windows;

namespace WorkBook.UI.Controls.CommonControls {
	public class RightMouseButtonEventArgs : System.EventArgs {
        internal RightMouseButtonEventArgs(UIElement sender, Point point) {
			OriginalSource = sender;
			Position = point;
		}
		public UIElement OriginalSource { get; internal set; }
		public bool Handled { get; set; }
		Point Position { get; set; }
		public Point GetPosition(UIElement relativeTo) {
			return OriginalSource.TransformToVisual(relativeTo).Transform(Position);
		}
	}
}
