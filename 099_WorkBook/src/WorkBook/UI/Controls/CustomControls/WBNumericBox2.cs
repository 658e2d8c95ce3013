/*
 * A TextBox for numeric entry that filters keystrokes and marks its text invalid through
 * Validation.Validate. On focus it selects all of its text. KeyDown lets editing keys through,
 * blocks any key once the current text no longer parses, and otherwise admits only a fixed set of
 * platform key codes. Minus and decimal key codes are allowed only when the matching property is
 * true. TextChanged then checks the resulting text again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.UI.Controls.CustomControls.Validation;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace WorkBook.UI.Controls.CustomControls
{
    public class WBNumericBox2 : TextBox
    {
        /// <summary>
        /// Both properties are registered without a default value, so they read false until set;
        /// the checks use != true, so only an explicit true enables them.
        /// </summary>
        public static readonly DependencyProperty AllowNegativeNumbersProperty = DependencyProperty.Register("AllowNegativeNumbers", typeof(bool), typeof(WBNumericBox2), new PropertyMetadata((PropertyChangedCallback)null));
        public static readonly DependencyProperty AllowDecimalNumbersProperty = DependencyProperty.Register("AllowDecimalNumbers", typeof(bool), typeof(WBNumericBox2), new PropertyMetadata((PropertyChangedCallback)null));

        public bool? AllowNegativeNumbers
        {
            get { return (bool?)GetValue(AllowNegativeNumbersProperty); }
            set { SetValue(AllowNegativeNumbersProperty, value); }
        }
        public bool? AllowDecimalNumbers
        {
            get { return (bool?)GetValue(AllowDecimalNumbersProperty); }
            set { SetValue(AllowDecimalNumbersProperty, value); }
        }

        public WBNumericBox2()
        {
            this.GotFocus += new RoutedEventHandler(WBNumericBox2_GotFocus);
            this.KeyDown += new KeyEventHandler(WBNumericBox2_KeyDown);
            this.TextChanged += new TextChangedEventHandler(WBNumericBox2_TextChanged);
        }

        void WBNumericBox2_TextChanged(object sender, TextChangedEventArgs e)
        {
            WBNumericBox2 numbericbox = sender as WBNumericBox2;
            if (numbericbox == null) { return; }
            
            // Any "-" in the text marks the box invalid and returns before the parse check
            // whenever negatives are not allowed.
            if (numbericbox.AllowNegativeNumbers != true)
            {
                if (numbericbox.Text.Contains("-"))
                { Validation.Validation.Validate(numbericbox, true, "!"); return; }
                else
                {
                    Validation.Validation.Validate(numbericbox, false, "!"); 
                }
            }

            decimal temp = 0;
            // Empty text counts as valid. For example "1.2.3" fails to parse and is marked
            // invalid, while "-5" passes when negatives are allowed.
            if (((numbericbox.Text.Length > 0)) && (!(decimal.TryParse(numbericbox.Text, out temp))))
            { Validation.Validation.Validate(numbericbox, true, "!"); return; }

            Validation.Validation.Validate(numbericbox, false, "!"); return;
        }

        void WBNumericBox2_GotFocus(object sender, RoutedEventArgs e)
        {
            WBNumericBox2 numbericbox = sender as WBNumericBox2;
            if (numbericbox == null) { return; }
            // Selecting everything on focus means the first key typed replaces the old value.
            numbericbox.SelectAll();
        }
        void WBNumericBox2_KeyDown(object sender, KeyEventArgs e)
        {
            WBNumericBox2 numberbox = sender as WBNumericBox2;

            if (numberbox == null) { return; }

            // Editing and navigation keys always pass so the text can be corrected.
            if ((e.Key == Key.Back) || (e.Key == Key.Delete) || (e.Key == Key.Left) || (e.Key == Key.Right)
                || (e.Key == Key.Up) || (e.Key == Key.Down) || (e.Key == Key.Home) || (e.Key == Key.End) || (e.Key == Key.Tab))
            { return; }

            decimal temp = 0;
            // KeyDown runs before the key reaches the text, so this checks the text as it was
            // before this keystroke.
            bool isNumeric = decimal.TryParse(numberbox.Text, out temp);

            // Once the text fails to parse, every further key other than the editing keys above is swallowed. A lone "-" is exempt
            // so a negative number can be started.
            if ((!isNumeric) && (numberbox.Text.Length > 0) && (numberbox.Text != "-"))
            { e.Handled = true; return; }

            // Any key whose platform code lies outside 48–57 and 96–105 and is not among the
            // listed codes is swallowed.
            if (((e.PlatformKeyCode < 96) || (e.PlatformKeyCode > 105)) && ((e.PlatformKeyCode < 48) || (e.PlatformKeyCode > 57))
                && ((e.PlatformKeyCode != 189) && (e.PlatformKeyCode != 109) && (e.PlatformKeyCode != 187) && (e.PlatformKeyCode != 107)
                && (e.PlatformKeyCode != 188) && (e.PlatformKeyCode != 190) && (e.PlatformKeyCode != 110) && (e.PlatformKeyCode != 9)))
            { e.Handled = true; return; }
            // Codes 189 and 109 are blocked unless AllowNegativeNumbers is exactly true.
            if ((e.PlatformKeyCode == 189 || e.PlatformKeyCode == 109) && (numberbox.AllowNegativeNumbers != true)) { e.Handled = true; return; }
            // Codes 188, 190 and 110 are blocked unless AllowDecimalNumbers is exactly true. No
            // return is needed here because this is the last check.
            if (((e.PlatformKeyCode == 188) || (e.PlatformKeyCode == 190) || (e.PlatformKeyCode == 110)) && (numberbox.AllowDecimalNumbers != true)) { e.Handled = true; }
        }
    }
}
