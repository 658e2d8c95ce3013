/*
 * Displays a bound fraction in a grid cell as a progress bar with a centred percent label, and
 * edits it as percent text in a text box. OnCreateElementCompleted binds each part to its own copy
 * of the column binding with a different nested converter. ProgressBarStyleConverter picks the bar
 * style, ForegroundColorConverter the bar colour, and PercentConverter scales the value either to
 * a 0 to 100 number for the bar or to percent text. PercentConverter.ConvertBack turns edited text
 * back into a fraction, so a value of 0.4 shows as 40 on the bar and as a whole percent in the
 * label and editor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Класс, представляет колонку вывода ProgressBar, сдержит актуальный процент выполения
    /// </summary>
    public class WBProgressBarColumn: DataGridBoundColumn<Grid, TextBox>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WBProgressBarColumn()
        {
            CreateElementCompleted += OnCreateElementCompleted;
            IsEnable = true;
            // Only the editing style is set here; this constructor does not set the header, cell
            // or display styles.
            EditingElementStyle = Application.Current.Resources["WBDataGridEditingCellNumberTextBox"] as Style;
        }

        /// <summary>
        /// Property indicating status edit column (editable or not)
        /// </summary>
        public bool IsEnable { get; set; }

        /// <summary>
        /// Evevt handler when cell style is created
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">dataGridCellEventArgs</param>
        private void OnCreateElementCompleted(object sender, DataGridCellEventArgs e)
        {
            if (!e.EditElement)
            {
                Grid panel = e.Control as Grid;
                if (panel != null && this.Binding != null)
                {
                    // Every target gets its own copy because each needs a different converter;
                    // assigning a converter to one shared Binding would change it for all of them.
                    Binding newBinding = CopyBinding(this.Binding);
                    Binding newBinding1 = CopyBinding(this.Binding);
                    Binding newBinding2 = CopyBinding(this.Binding);
                    Binding newBinding3 = CopyBinding(this.Binding);
                    ProgressBar progressBar = new ProgressBar();


                    //Назначаем прогрес бар стиль
                    newBinding3.Converter = new ProgressBarStyleConverter();
                    // No converter parameter is set, so the style converter uses the blue style
                    // unless the value is a float of 1 or more.
                    progressBar.SetBinding(ProgressBar.StyleProperty, newBinding3);

                    //Двойной бинд на прогресс
                    newBinding.Converter = new PercentConverter();
                    // With this parameter PercentConverter returns a number, e.g. 0.4 becomes 40,
                    // which matches the progress bar's default range of 0 to 100.
                    newBinding.ConverterParameter = "ProgressBar";
                    newBinding2.Converter = new ForegroundColorConverter();
                    progressBar.SetBinding(ProgressBar.ValueProperty, newBinding);
                    progressBar.SetBinding(ProgressBar.ForegroundProperty, newBinding2);

                    //Создаем метку с процентом выполения
                    TextBlock perText = new TextBlock();
                    perText.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                    perText.VerticalAlignment = VerticalAlignment.Center;
                    // Without the parameter the same converter returns text formatted as a whole
                    // percent.
                    newBinding1.Converter = new PercentConverter();
                    perText.SetBinding(TextBlock.TextProperty, newBinding1);

                    //Добавляем в ячейку
                    panel.Children.Add(progressBar);
                    // The label is added after the bar, so within the shared grid cell it is drawn
                    // on top of the bar.
                    panel.Children.Add(perText);
                }
            }
            else
            {
                TextBox textBox = e.Control as TextBox;
                if (textBox != null && this.Binding != null)
                {
                    Binding newBinding = CopyBinding(this.Binding);
                    // The edit box shows percent text, and ConvertBack turns typed text back into
                    // a fraction when the binding writes back.
                    newBinding.Converter = new PercentConverter();
                    textBox.SetBinding(TextBox.TextProperty, newBinding);
                }
            }
        }

        /// <summary>
        /// Represents progress bar style converter
        /// </summary>
        public class ProgressBarStyleConverter : System.Windows.Data.IValueConverter
        {
            /// <summary>
            /// Overriden method Convert
            /// </summary>
            /// <param name="value">value</param>
            /// <param name="targetType">target Type</param>
            /// <param name="parameter">parameter</param>
            /// <param name="culture">culture</param>
            /// <returns></returns>
            public object Convert(object value, System.Type targetType, object parameter,
                                  System.Globalization.CultureInfo culture)
            {
                Style valueS = null;
                
                // Only a float value can select red (above 1) or orange (exactly 1); any other
                // numeric type, such as 1.2 as a double, goes on to the parameter or blue branch.
                if (value is float && (float)value > 1)
                {
                    valueS = Application.Current.Resources["WBDataGridProgressBarStyleRed"] as Style;
                }
                else if (value is float && (float)value == 1)
                {
                    valueS = Application.Current.Resources["WBDataGridProgressBarStyleOrange"] as Style;
                }
                else if (parameter == null)
                {
                    // With no parameter the blue style is used; otherwise the parameter is looked
                    // up as a resource key, and a missing key or a non-Style resource yields null.
                    valueS = Application.Current.Resources["WBDataGridProgressBarStyleBlue"] as Style;
                }
                else 
                    valueS = Application.Current.Resources[parameter] as Style;                
                return valueS;
            }

            /// <summary>
            /// Overriden method ConvertBack
            /// </summary>
            /// <param name="value">value</param>
            /// <param name="targetType">target type</param>
            /// <param name="parameter">parameter</param>
            /// <param name="culture">culture</param>
            public object ConvertBack(object value, System.Type targetType, object parameter,
                                      System.Globalization.CultureInfo culture)
            {
                // ConvertBack throws, so this converter fits only bindings that do not write back.
                throw new System.NotImplementedException();
            }
        }


        /// <summary>
        /// Colours the bar: a float above 1 gives red, and every other value, including numbers
        /// that are not floats, gives an opaque blue with ARGB 255, 0, 90, 255.
        /// </summary>
        public class ForegroundColorConverter : System.Windows.Data.IValueConverter
        {
            public object Convert(object value, System.Type targetType, object parameter,
                                  System.Globalization.CultureInfo culture)
            {
                SolidColorBrush valueS = null;
                float val = 0;
                if (value is float)
                {
                    float.TryParse(value.ToString(), out val);
                    if (val > 1)
                    {
                        return new SolidColorBrush(System.Windows.Media.Colors.Red);
                    }
                }

                valueS = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 0, 90, 255));
                return valueS;
            }

            /// <summary>
            /// Overriden method ConvertBack
            /// </summary>
            /// <param name="value">value</param>
            /// <param name="targetType">target type</param>
            /// <param name="parameter">parameter</param>
            /// <param name="culture">culture</param>
            public object ConvertBack(object value, System.Type targetType, object parameter,
                                      System.Globalization.CultureInfo culture)
            {
                throw new System.NotImplementedException();
            }
        }
        /// <summary>
        /// Represents percent converter
        /// </summary>
        public class PercentConverter : System.Windows.Data.IValueConverter
        {
            /// <summary>
            /// Overriden method Convert
            /// </summary>
            /// <param name="value">value</param>
            /// <param name="targetType">target Type</param>
            /// <param name="parameter">parameter</param>
            /// <param name="culture">culture</param>
            /// <returns></returns>
            public object Convert(object value, System.Type targetType, object parameter,
                                  System.Globalization.CultureInfo culture)
            {
              // The parameter chooses the result type: "ProgressBar" gives a number for the bar,
              // and anything else gives display text.
              string resParam = parameter as String;
              if (resParam == "ProgressBar")
              {
            double valueD = 0;
            if (value != null)
            {
                // If the value's string form does not parse, valueD stays 0. Negatives are clamped
                // to 0, but values above 1 are not capped, so 1.3 gives 130.
                double.TryParse(value.ToString(), out valueD);
            }
            if (valueD < 0) valueD = 0;
            return valueD*100;
              }
              else
              {
            if (value != null)
            {
                double valueD = 0;
                if (double.TryParse(value.ToString(), out valueD))
                {
                    if (valueD < 0) valueD = 0;
                    // P0 multiplies by 100 and rounds to a whole percent using the current
                    // culture, e.g. 0.4 gives forty percent with that culture's percent sign.
                    return String.Format("{0:P0}", valueD);
                }
            }
            // Null or unparseable input shows no text.
            return null;
              }
            }

            /// <summary>
            /// Overriden method ConvertBack
            /// </summary>
            /// <param name="value">value</param>
            /// <param name="targetType">target type</param>
            /// <param name="parameter">parameter</param>
            /// <param name="culture">culture</param>
            /// <returns>null</returns>
            public object ConvertBack(object value, System.Type targetType, object parameter,
                                      System.Globalization.CultureInfo culture)
            {
                if (value != null && !string.IsNullOrEmpty(value.ToString()))
                {
                    decimal result = new decimal(0);
                    // The percent sign is stripped and the number divided by 100, so "40%" and
                    // "40" both give 0.4; empty or unparseable text gives null.
                    if (decimal.TryParse(value.ToString().Replace("%", ""), out result))
                    {
                        return result/100;
                    }
                }
                return null;
            }
        }
    }
}
