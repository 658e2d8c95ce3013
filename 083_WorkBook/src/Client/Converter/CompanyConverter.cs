/*
 * Resolves a company id, given as the bound value, to an entry in the list passed as the
 * ConverterParameter, and turns a selected Company back into its SelID. Two list types are
 * accepted: Company entries match on SelID and Comp entries on CompID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Controls;
using WorkBook.Server.Services.Setup;
using WorkBook.Server.Services.TimeAndExpense.Disbursement;
using WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions;
using Comp = WorkBook.Server.Services.Setup.Comp;

namespace WorkBook.Client.Converter
{
    public class CompanyConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Any non-null constructor argument makes Convert return the matched Company object
        /// instead of its SelNavn; the text itself is not checked.
        /// </summary>
        private string typeObject;

        public CompanyConverter()
        { }

        public CompanyConverter(string typeObj)
        {
            typeObject = typeObj;
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                var companyId = int.Parse(value.ToString());

                if (parameter != null)
                {
                    if (parameter is List<Company>)
                    {
                        var listCompany = parameter as List<Company>;

                        foreach (var item in listCompany)
                        {
                            if (item.SelID == companyId)
                            {
                                if (typeObject != null)
                                    return item;
                                else
                                    return item.SelNavn;
                            }
                        }
                    }
                    else if (parameter is List<Comp>)
                    {
                        // Comp entries always yield CompName, whatever typeObject holds, and the
                        // first match wins.
                        var listCompany = parameter as List<Comp>;

                        foreach (var item in listCompany)
                        {
                            if (item.CompID == companyId)
                            {
                                return item.CompName;
                            }
                        }
                    }                    
                }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // Casts to Company, so only the object form produced with typeObject set converts
                // back.
                return ((Company)value).SelID;
            }
            return null; 
        }

        #endregion
    }
}
