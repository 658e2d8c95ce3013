/*
 * Adds a warning event to a RichTextBox for embedded InlineUIContainers about to be deleted.
 * Before each key reaches the base, OnKeyDown works out the range that key would remove and raises
 * BeforeInlineUIContainerDeleted for each container lying wholly inside that range. Because the
 * event fires before base handling, the container is still in the document when subscribers run.
 * When AllowCopy is false, Ctrl or Command with C or X is marked handled before the base sees it.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace WorkBook.UI.Controls.CommonControls {
    public class BeforeInlineUIContainerDeletedEventArgs : EventArgs {
        public InlineUIContainer Container { get; private set; }
        public BeforeInlineUIContainerDeletedEventArgs(InlineUIContainer container) { Container = container; }
    }
    public class WBRichTextBox : RichTextBox {
        public event EventHandler<BeforeInlineUIContainerDeletedEventArgs> BeforeInlineUIContainerDeleted;
        protected void OnBeforeInlineUIContainerDeleted(InlineUIContainer container) {
            if (BeforeInlineUIContainerDeleted != null)
                BeforeInlineUIContainerDeleted(this, new BeforeInlineUIContainerDeletedEventArgs(container));
        }

        public bool AllowCopy { get; set; }

        public WBRichTextBox() {
            AllowCopy = true;
        }

        protected override void OnKeyDown(KeyEventArgs e) {
            TextPointer from = null, to = null;
            if (e.Key == Key.Back) {
                // Backspace covers from two positions before the selection start up to that start.
                // Delete covers from the selection end to two positions after it.
                from = Selection.Start.GetPositionAtOffset(-2, LogicalDirection.Forward);
                to = Selection.Start;
            }
            else if (e.Key == Key.Delete) {
                from = Selection.End;
                to = Selection.End.GetPositionAtOffset(2, LogicalDirection.Backward);
            }
            // A non-empty selection overrides the caret range for any key that replaces the
            // selected content, such as typing over it.
            if (!string.IsNullOrEmpty(Selection.Text) && ReplacesSelection(e.Key)) {
                from = Selection.Start;
                to = Selection.End;
            }
            // GetPositionAtOffset returns null past a document edge, so Backspace at the very
            // start raises no event.
            if (to != null && from != null) {
                // Only direct inlines of top-level paragraphs are scanned. A container counts only
                // if both its content start and content end fall inside the range, endpoints
                // included.
                var paragraphs = this.Blocks.OfType<Paragraph>().ToArray();
                foreach (var p in paragraphs) {
                    var containers = p.Inlines.OfType<InlineUIContainer>().ToArray();
                    foreach (var container in containers) {
                        if (container.ContentStart.CompareTo(from) >= 0 && container.ContentEnd.CompareTo(to) <= 0)
                            OnBeforeInlineUIContainerDeleted(container);
                    }
                }
            }

            if (!AllowCopy) {
                if (e.Key == Key.C || e.Key == Key.X) {
                    if (Keyboard.Modifiers.HasFlag(ModifierKeys.Control) || Keyboard.Modifiers.HasFlag(ModifierKeys.Apple))
                        e.Handled = true;
                }
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// With Ctrl or Command held, only paste, Backspace, Delete and cut replace the selection,
        /// and cut only when AllowCopy allows it. A blocked cut therefore raises no deletion event.
        /// Without those modifiers, every key except navigation, modifier, Alt/System and Escape
        /// counts, so Shift+Left keeps the selection while typing "a" replaces it.
        /// </summary>
        private bool ReplacesSelection(Key key) {
            if (Keyboard.Modifiers.HasFlag(ModifierKeys.Control) || Keyboard.Modifiers.HasFlag(ModifierKeys.Apple))
                return key == Key.V || key == Key.Back || key == Key.Delete || (key == Key.X && AllowCopy);
            switch (key) {
                case Key.Left: case Key.Right: case Key.Up: case Key.Down:
                case Key.Home: case Key.End: case Key.PageUp: case Key.PageDown:
                case Key.LeftShift: case Key.RightShift: case Key.LeftCtrl: case Key.RightCtrl:
                case Key.LeftAlt: case Key.RightAlt: case Key.System: case Key.Escape:
                    return false;
            }
            return true;
        }

       
    }    
}
