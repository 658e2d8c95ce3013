using System;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.Scheduling;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Converter used with databinding in comboboxes
    /// </summary>
    public class EnumTableSchedulingConverter : IValueConverter
    {
        #region variables

        /// <summary>
        /// Only the value "Object" changes behaviour; any other value, or none, makes Convert
        /// return the description text.
        /// </summary>
        string typeConverter = null;
        #endregion

        #region Constructor

        /// <summary>
        /// Creates an instanse of the Converter
        /// </summary>
        public EnumTableSchedulingConverter()
        {
        }

        /// <summary>
        /// Creates a typespecific instanse of the converter
        /// </summary>
        /// <param name="typeConverter">The type used in </param>
        public EnumTableSchedulingConverter(string typeConverter)
        {
            this.typeConverter = typeConverter;
        }
        #endregion

        #region IValueConverter Members

        /// <summary>
        /// Converts an object to the its decr
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter">Parametre have to be a CollectionViewSore</param>
        /// <param name="culture"></param>
        /// <returns></returns> 
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // Unlike the other id converters this parses with Int32.Parse, so text that is not
                // a number throws instead of turning into 0.
                Int32 valueId = Int32.Parse(value.ToString());
                // With no usable CollectionViewSource the result is null.
                if (parameter != null && parameter is CollectionViewSource && ((CollectionViewSource)parameter).Source != null)
                {
                    // Searches the filtered View, so hidden entries cannot be matched.
                    foreach (object tmpValue in ((CollectionViewSource)parameter).View)
                    {
                        if (((EnumTableResult)tmpValue).EnumVal == valueId)
                        {
                            // The exact string "Object" makes it return the whole row, for example
                            // for a combo box SelectedItem binding; otherwise the bound value is
                            // the EnumDescr text.
                            if (typeConverter == "Object")
                            {
                                return (EnumTableResult)tmpValue;
                            }
                            return ((EnumTableResult)tmpValue).EnumDescr;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Gives EnumVal only for an EnumTableResult; a description string coming back, as in text
        /// mode, turns into null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null && value is EnumTableResult)
            {
                EnumTableResult EnumTableScheduling = value as EnumTableResult;
                return EnumTableScheduling.EnumVal;
            }
            else
                return null;
        }
        #endregion
    }
}
