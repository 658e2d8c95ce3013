/*
 * A RichTextBox that handles Ctrl+C, Ctrl+X and Ctrl+V itself, exchanging the selection's XAML
 * through the clipboard as text. It also suppresses the base focus-loss handling once after a
 * right mouse press. A Ctrl key-down sets IsControlKeyDown, and any key-up clears it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// Customized RichTextBox.
    /// </summary>
    public class CustomRichTextBox : RichTextBox
    {
        public bool IsControlKeyDown { get; set; }

        /// <summary>
        /// Set by a right button press and cleared by the next focus loss, so only one loss is
        /// skipped.
        /// </summary>
        private bool rightClick;

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            if (!rightClick)
            {
                base.OnLostFocus(e);
            }
            rightClick = false;
        }

        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            rightClick = true;
            base.OnMouseRightButtonDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Ctrl)
            {
                this.IsControlKeyDown = true;
            }

            if (this.IsControlKeyDown && e.Key == Key.C)
            {
                // The selection's XAML markup, not its plain text, goes to the clipboard, so
                // formatting survives a paste back into this control.
                Clipboard.SetText(this.Selection.Xaml);
                this.Focus();
            }
            else if (this.IsControlKeyDown && e.Key == Key.X)
            {
                Clipboard.SetText(this.Selection.Xaml);
                this.Selection.Text = string.Empty;
                this.Focus();
            }
            else if (this.IsControlKeyDown && e.Key == Key.V)
            {
                string paste = Clipboard.GetText();
                // Clipboard text holding both "<Section" and "</Section>" is applied as XAML; any
                // other text is inserted as plain text.
                if (paste.Contains("<Section") && paste.Contains("</Section>"))
                {
                    this.Selection.Xaml = paste;
                }
                else
                {
                    this.Selection.Text = paste;
                }

                this.Focus();
            }
            else
            {
                // Only keys not handled above reach the base control, so the three shortcuts
                // bypass its own clipboard handling.
                base.OnKeyDown(e);
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Releasing any key clears the flag, not just Ctrl.
            this.IsControlKeyDown = false;
            base.OnKeyUp(e);
        }
    }
}
