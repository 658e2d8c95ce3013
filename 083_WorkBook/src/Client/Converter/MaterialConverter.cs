/*
 * Maps a numeric material ID to its description for a binding by searching a list of
 * wbMatGrpDataView items passed as the converter parameter. It also maps a wbMatGrpDataView item
 * back to its MatID.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;
using WorkBook.Server.Services.TimeAndExpense;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Windows.Markup;

namespace WorkBook.Client.Converter
{
    public class MaterialConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) 
        {
            //Convert MatID to Name

            
            if (value != null)
            {              
                // Any value whose text is not an integer makes int.Parse throw; both 7 and "7"
                // become 7.
                int sourceValue = int.Parse(value.ToString());
                
                if (parameter != null )
                {
                    // This tests for List specifically, so a parameter of another IList type falls
                    // through to null.
                    if (parameter is List<wbMatGrpDataView>)
                    {
                        IList<wbMatGrpDataView> materials = parameter as IList<wbMatGrpDataView>;
                        foreach (wbMatGrpDataView item in materials)
                        {
                            // If IDs repeat, the first item with that MatID wins.
                            if (item.MatID == sourceValue)
                            {
                                return item.MatDescription;
                            }
                        }
                    }
                }
            }
            // Null when the value or parameter is null or no MatID matches.
            return null;
        }
        
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) 
        {
            // The back direction expects the whole item rather than an ID, and the cast throws for
            // any other type.
            if (value != null)
                return ((WorkBook.Server.Services.TimeAndExpense.wbMatGrpDataView)value).MatID;
            return null;
        }
        
    }
}
