/*
 * Decides whether one editor control in a pipeline row is shown. The bound value is a numeric
 * code, and the parameter is the control kind's name. The name is mapped to a case index through a
 * dictionary, and each case tests the code against its own range. A null input, an unknown name,
 * or Translator leaves the control visible.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows;

namespace WorkBook.Client.Converter
{
    public class VisibilityPipelineConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
           // The dictionary is rebuilt on every call. Its keys are case-sensitive, so "checkbox"
           // does not match and falls through to Visible.
           Dictionary<string, int> mappingDictionary = new Dictionary<string, int>(7) { { "CheckBox" ,0},{"TextBlock",1},{"TextBox",2},{"DatePicker",3},{ "TimePicker",4 }, {"TextBlockComboBox",5},{"Translator",6}};
      
            if (value != null && parameter != null)
            {
               
                // Non-numeric values throw here, because int.Parse is not guarded.
                int textId = int.Parse(value.ToString());
                int value_int;
               string value_para=parameter.ToString();
              if(mappingDictionary.TryGetValue(value_para,out value_int))
              {
                  switch (value_int)
                  {
                      // Translator has no rule and breaks out of the switch, so it always ends up
                      // Visible.
                      case 6://Translator
                          break;

                      case 0://CheckBox
                          // Only code 7 shows the CheckBox, and at that code TextBlock is hidden.
                          return textId == 7 ? Visibility.Visible : Visibility.Collapsed;

                      case 1://TextBlock
                          // This range overlaps the other editors. For code 2, both TextBlock and
                          // TextBox are visible, while code 6 hides TextBlock and shows
                          // TextBlockComboBox.
                          return textId < 6 ? Visibility.Visible : Visibility.Collapsed;

                      case 2://TextBox
                          return (textId >= 1 && textId <= 3) ? Visibility.Visible : Visibility.Collapsed;

                      case 3://DatePicker
                          return textId == 4 ? Visibility.Visible : Visibility.Collapsed;

                      case 4://TimePicker
                          return textId == 5 ? Visibility.Visible : Visibility.Collapsed;

                      case 5://TextBlockComboBox
                          return textId == 6 ? Visibility.Visible : Visibility.Collapsed;
                  }

              }
            }

            // This is also reached for unrecognised parameter names and for Translator.
            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
