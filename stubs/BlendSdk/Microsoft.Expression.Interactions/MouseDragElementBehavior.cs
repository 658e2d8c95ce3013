// Stand-in for the Expression Blend SDK's Microsoft.Expression.Interactivity.Layout.MouseDragElementBehavior.
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;
using System.Windows.Media;

namespace Microsoft.Expression.Interactivity.Layout
{
    /// <summary>Lets the user drag the element with the mouse; the element is moved by a render translation.</summary>
    public class MouseDragElementBehavior : Behavior<FrameworkElement>
    {
        private Point lastPosition;
        private bool dragging;

        public event MouseEventHandler DragBegun;

        public event MouseEventHandler Dragging;

        public event MouseEventHandler DragFinished;

        /// <summary>Keeps the element inside its parent while it is dragged.</summary>
        public bool ConstrainToParentBounds { get; set; }

        /// <summary>The element's left edge relative to the root element, or NaN when not attached.</summary>
        public double X
        {
            // In this stub X, Y and ConstrainToParentBounds are plain CLR properties, and X and Y
            // are computed on each read. In the Blend SDK they are dependency properties
            // (XProperty, YProperty, ConstrainToParentBoundsProperty), so here they cannot be the
            // target of a binding or an animation.
            get { return Position.X; }
            set { MoveTo(value, Y); }
        }

        /// <summary>The element's top edge relative to the root element, or NaN when not attached.</summary>
        public double Y
        {
            get { return Position.Y; }
            set { MoveTo(X, value); }
        }

        private Point Position
        {
            get
            {
                var element = AssociatedObject;
                var root = element == null ? null : RootOf(element);
                if (root == null || root == element)
                {
                    return new Point(double.NaN, double.NaN);
                }
                return element.TransformToAncestor(root).Transform(new Point(0, 0));
            }
        }

        protected override void OnAttached()
        {
            AssociatedObject.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(OnMouseLeftButtonDown), true);
        }

        protected override void OnDetaching()
        {
            EndDrag(null);
            AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(OnMouseLeftButtonDown));
        }

        private void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var element = AssociatedObject;
            var root = RootOf(element);
            lastPosition = e.GetPosition(root as IInputElement);
            dragging = true;
            element.MouseMove += OnMouseMove;
            element.MouseLeftButtonUp += OnMouseLeftButtonUp;
            element.LostMouseCapture += OnLostMouseCapture;
            element.CaptureMouse();
            DragBegun?.Invoke(this, e);
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (!dragging)
            {
                return;
            }
            var position = e.GetPosition(RootOf(AssociatedObject) as IInputElement);
            MoveBy(position.X - lastPosition.X, position.Y - lastPosition.Y);
            lastPosition = position;
            Dragging?.Invoke(this, e);
        }

        private void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            EndDrag(e);
        }

        private void OnLostMouseCapture(object sender, MouseEventArgs e)
        {
            EndDrag(e);
        }

        private void EndDrag(MouseEventArgs e)
        {
            if (!dragging)
            {
                return;
            }
            dragging = false;
            var element = AssociatedObject;
            element.MouseMove -= OnMouseMove;
            element.MouseLeftButtonUp -= OnMouseLeftButtonUp;
            element.LostMouseCapture -= OnLostMouseCapture;
            element.ReleaseMouseCapture();
            if (e != null)
            {
                DragFinished?.Invoke(this, e);
            }
        }

        private void MoveTo(double x, double y)
        {
            var current = Position;
            if (double.IsNaN(current.X) || double.IsNaN(x) || double.IsNaN(y))
            {
                return;
            }
            MoveBy(x - current.X, y - current.Y);
        }

        private void MoveBy(double dx, double dy)
        {
            var element = AssociatedObject;
            var translate = Translation(element);
            if (ConstrainToParentBounds)
            {
                var parent = VisualTreeHelper.GetParent(element) as FrameworkElement;
                if (parent != null)
                {
                    var topLeft = element.TransformToAncestor(parent).Transform(new Point(0, 0));
                    dx = Math.Max(-topLeft.X, Math.Min(dx, parent.ActualWidth - element.ActualWidth - topLeft.X));
                    dy = Math.Max(-topLeft.Y, Math.Min(dy, parent.ActualHeight - element.ActualHeight - topLeft.Y));
                }
            }
            translate.X += dx;
            translate.Y += dy;
        }

        private static TranslateTransform Translation(FrameworkElement element)
        {
            var translate = element.RenderTransform as TranslateTransform;
            var existingGroup = element.RenderTransform as TransformGroup;
            if (translate == null && existingGroup != null && !existingGroup.IsFrozen && existingGroup.Children.Count > 0)
            {
                translate = existingGroup.Children[existingGroup.Children.Count - 1] as TranslateTransform;
            }
            if (translate == null || translate.IsFrozen)
            {
                var existing = element.RenderTransform;
                translate = new TranslateTransform();
                if (existing == null || existing == Transform.Identity)
                {
                    element.RenderTransform = translate;
                }
                else
                {
                    var group = new TransformGroup();
                    group.Children.Add(existing);
                    group.Children.Add(translate);
                    element.RenderTransform = group;
                }
            }
            return translate;
        }

        private static Visual RootOf(Visual element)
        {
            Visual root = element;
            DependencyObject current = element;
            while (current != null)
            {
                if (current is Visual)
                {
                    root = (Visual)current;
                }
                current = VisualTreeHelper.GetParent(current);
            }
            return root;
        }
    }
}
