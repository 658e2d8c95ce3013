/*
 * Looks up a category name for an id among a List<ResourceActivityCategory> passed as the
 * converter parameter. The value's text form is compared with each CategoryId's text form. It
 * returns null when the value is null, the parameter is not that list type, or no id matches.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Collections;
using WorkBook.Server.Services.Setup;

namespace WorkBook.Client.Converter
{
    public class ResourceActivityCategoryConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
           
            if (value != null)
            {
                // The comparison below is ordinal and case-sensitive, so the value is lowercased
                // first. For example, "AB12" compares as "ab12" and matches only an id whose
                // ToString form is exactly that.
                string category_Id = value.ToString().ToLower ();
               
                // The type test is for List<T> itself, so an array or other IList of categories
                // gives null.
                if (parameter != null && parameter is List<ResourceActivityCategory>)
                {
                    IList<ResourceActivityCategory> categoris = parameter as List<ResourceActivityCategory>;
                    foreach (ResourceActivityCategory item in categoris)
                    {
                        if (item.CategoryId.ToString() == category_Id)
                        {
                            // The first matching category wins.
                            return item.CategoryName;
                        }
                    }
                  
                }
            }
            return null;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
