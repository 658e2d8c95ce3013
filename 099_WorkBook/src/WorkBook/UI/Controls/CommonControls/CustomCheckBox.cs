/*
 * Extends CheckBox so that a click writes the new checked state to its bound source only when the
 * source still disagrees with it, and then raises ChangeValue. The source is read by reflection.
 * Two boolean-returning events can veto behaviour: AcceptChangeValue can cancel a click before any
 * toggle, and PreviewKeyUp can stop key handling.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using Infrastructure.Helper;
using System.Windows.Data;
using System.Windows.Controls.Primitives;

namespace WorkBook.UI.Controls.CommonControls
{
    public class CustomCheckBox : CheckBox
    {
        public CustomCheckBox()
        {
            // The base click handling raises Click after the toggle, so IsChecked already holds
            // the new value inside the handler.
            this.Click += new RoutedEventHandler(CustomCheckBox_Checked);
        }

        public bool IsLoaded;

        public delegate void ChangeValueHandler(object sender, bool isChecked);
        public event ChangeValueHandler ChangeValue;

        void CustomCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            BindingExpression bindingExpression = this.GetBindingExpression(CheckBox.IsCheckedProperty);
            if (this.DataContext != null && bindingExpression != null)
            {
                object value = ReflectionHelper.GetPropertyValue(this.DataContext, bindingExpression.ParentBinding.Path.Path);
                if (value != null)
                {
                    string valStr = value.ToString().ToLower();
                    // The source text is lower-cased before the test, so "True", "true" and "1"
                    // count as checked and anything else as unchecked. For example, a source of
                    // "0" with IsChecked now true differs and triggers UpdateSource.
                    bool isChecked = (valStr == "true" || valStr == "1") ? true : false;
                    if (isChecked != (sender as CheckBox).IsChecked)
                    {
                        bindingExpression.UpdateSource();
                        if (ChangeValue != null)
                        {
                            ChangeValue(this, IsChecked.Value);
                        }
                    }
                }
            }
        }


        public delegate bool PreviewKeyUpHandler(object sender, KeyEventArgs e);
        /// <summary>
        /// PreviewKeyUp is consulted on key down, not on key up.
        /// </summary>
        public event PreviewKeyUpHandler PreviewKeyUp;

        public delegate bool AcceptChangeValueHandler(object sender);
        public event AcceptChangeValueHandler AcceptChangeValue;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (OnPreviewKeyUp(e))
            {
                // When exactly Ctrl+Shift is held, a key with platform code 187 or Key.Add skips
                // base handling. Any other key, or any other modifier state, reaches the base.
                if ((e.PlatformKeyCode != 187 && e.Key != Key.Add) || Keyboard.Modifiers != (ModifierKeys.Control | ModifierKeys.Shift))
                {
                    base.OnKeyDown(e);
                }
            }
        }

        protected override void OnClick()
        {
            if (OnAcceptChangeValue())
            {
                base.OnClick();
            }
        }

        /// <summary>
        /// With no subscribers this returns true, which means accept. With several subscribers,
        /// only the last handler's return value decides.
        /// </summary>
        protected bool OnPreviewKeyUp(KeyEventArgs e)
        {
            return PreviewKeyUp == null || PreviewKeyUp(this, e);
        }

        protected bool OnAcceptChangeValue()
        {
            return AcceptChangeValue == null || AcceptChangeValue(this);
        }
    }
}
