/*
 * Translates setting values between their stored text form and the form each editing control binds
 * to. The ConverterParameter string names the control kind and picks a branch in both Convert and
 * ConvertBack. Convert reads stored text and produces control values: checkbox flags as "1",
 * numbers and times as invariant text, and dates in several layouts. ConvertBack turns control
 * values back into that stored text, or returns DependencyProperty.UnsetValue when it rejects the
 * input. Option lists are held as "key$text" pairs joined by ';', which both the TextBlockComboBox
 * branch and GetListFromString parse. A List<AttributeDetail> parameter instead maps a numeric id
 * to its detail name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using WorkBook.Server.Services.Setup.BasicSettings;
using System.Windows.Controls;
using System.Globalization;
using WorkBook.Server.Services.Setup.CompanySettings;
using WorkBook.Server.Services.PipelineManagement;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Holds no fields, so each call depends only on its arguments and one instance can serve many
    /// bindings.
    /// </summary>
    public class BasicSettingConverter : System.Windows.Data.IValueConverter
    {
       

        #region IValueConverter Members

        /// <summary>
        /// Returns null for any parameter, value type or parse failure not matched below. The one
        /// exception is a null value with the "CheckBox" parameter, which gives false so an unset
        /// flag shows as unchecked.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                if (parameter != null)
                {
                    // A string parameter names the control kind; of the other parameter types,
                    // only a List<AttributeDetail> is handled.
                    if (parameter is string)
                    {
                        switch (parameter.ToString())
                        {
                            case "CheckBox":
                                // Only the exact text "1" is checked; "0", "true" or any other
                                // text gives false.
                                if (value != null)
                                    return value.ToString() == "1" ? true : false;
                                break;
                            case "TextBox":
                                if (value != null)
                                    return value.ToString();
                                break;
                            // Integer text needs no culture handling for display, so the stored
                            // text is shown as is; ConvertBack checks it on the way back.
                            case "TextBoxInteger":
                                if (value != null)
                                    return value.ToString();
                                break;
                            case "TextBoxReal":
                                if (value != null)
                                {
                                    decimal real;
                                    // Stored invariant text is shown in the current culture, the
                                    // culture ConvertBack reads it in.
                                    if (decimal.TryParse(value.ToString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out real))
                                        return real.ToString();
                                    return value.ToString();
                                }
                                break;
                            // Stored as ids joined by ';' (see the pattern in ConvertBack) and
                            // shown as that same text.
                            case "TextBoxMultiList":
                                return value.ToString();
                            case "TimePicker":
                                
                                // Parses invariant time text such as "14:05" into a DateTime; a
                                // time-only string gets today's date from TryParse. Unparsable
                                // text falls through to null.
                                if (value != null)
                                {
                                    DateTime time;
                                    if (DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out time))
                                        return time;
                                }
                                break;
                            case "DatePicker":
                                if (value != null)
                                {
                                    // These defaults apply when the first part is neither 2 nor 4
                                    // characters long, giving 1 January 1900.
                                    int day = 1, month = 1, year = 1900;
                                    char[] charactersToTest = { '/', '-' };
                                    var dateValue = value.ToString(); 
                                    if (string.IsNullOrEmpty(dateValue))
                                        return null;
                                    if (dateValue.Contains("/") || dateValue.Contains("-"))
                                    {
                                        // Day-first text splits as "25/12/2020 00:00:00" into
                                        // ["25","12","2020 00:00:00"], and year-first text as
                                        // "2020-12-25T00:00:00" into ["2020","12","25T00:00:00"].
                                        // The length of the first part picks the layout below.
                                        var dates = dateValue.Split(charactersToTest);
                                        if (dates.Length > 0)
                                        {
                                            switch (dates[0].Length)
                                            {
                                                // Day first: taking the first four characters of the
                                                // third part drops any time suffix, so "2020
                                                // 00:00:00" gives year 2020.
                                                case 2:
                                                    day = int.Parse(dates[0]);
                                                    month = int.Parse(dates[1]);
                                                    year = int.Parse(dates[2].Substring(0, 4));
                                                    break;
                                                // Year first: the day part is cut at a space or 'T',
                                                // so "25T00:00:00" gives day 25.
                                                case 4:
                                                    day = int.Parse(dates[2].Split(' ', 'T')[0]);
                                                    month = int.Parse(dates[1]);
                                                    year = int.Parse(dates[0].Substring(0, 4));
                                                    break;
                                            }

                                            // The result is a string in the current culture's
                                            // short date pattern, not a DateTime.
                                            var dt = new System.DateTime(year, month, day);
                                            return dt.ToShortDateString();
                                        }
                                    }
                                    else
                                    {
                                        // Text without separators is read as fixed-width yyyyMMdd,
                                        // e.g. "20201225" gives 25 December 2020; this branch
                                        // returns a DateTime rather than a string.
                                        return new System.DateTime(int.Parse(dateValue.Substring(0, 4)), int.Parse(dateValue.Substring(4, 2)), int.Parse(dateValue.Substring(6, 2)));
                                    }
                                }
                                break;
                            // Looks up the display text for the setting's current Value in its
                            // ValidValues list, e.g. ValidValues "0$No;1$Yes" with Value "1" gives
                            // "Yes". Entries that do not split into exactly two parts on '$' are
                            // skipped, and no match gives null.
                            case "TextBlockComboBox":
                                // Base setting
                                if (value is WorkBook.Server.Services.Setup.BasicSettings.BasicSetting)
                                {   
                                    var basicSetting = value as WorkBook.Server.Services.Setup.BasicSettings.BasicSetting;

                                    if (basicSetting.ValidValues != null)
                                    {
                                        var str = ((WorkBook.Server.Services.Setup.BasicSettings.BasicSetting)value).ValidValues;
                                        char[] charactersToTest = { ';' };
                                        var array = str.Split(charactersToTest);

                                        if (array.Length > 0)
                                        {
                                            foreach (var s in array)
                                            {
                                                char[] newCharactersToTest = { '$' };
                                                var items = s.Split(newCharactersToTest);

                                                if (items.Length == 2)
                                                {
                                                    // The comparison is ordinal and case-sensitive, and
                                                    // the first matching entry wins.
                                                    if (basicSetting.Value == items[0])
                                                    {
                                                        return items[1];
                                                    }
                                                }

                                            }
                                        }
                                    }
                                }
                                else if (value is WorkBook.Server.Services.Setup.CompanySettings.CompVariable)
                                {
                                    // CompVariable is handled the same way as BasicSetting, using
                                    // its own ValidValues and Value.
                                    var basicSetting = value as WorkBook.Server.Services.Setup.CompanySettings.CompVariable;

                                    if (basicSetting.ValidValues != null)
                                    {
                                        var str = ((WorkBook.Server.Services.Setup.CompanySettings.CompVariable)value).ValidValues;
                                        char[] charactersToTest = { ';' };
                                        var array = str.Split(charactersToTest);

                                        if (array.Length > 0)
                                        {                                            
                                            foreach (var s in array)
                                            {
                                                char[] newCharactersToTest = { '$' };
                                                var items = s.Split(newCharactersToTest);

                                                if (items.Length == 2)
                                                {
                                                    if (basicSetting.Value == items[0])
                                                    {
                                                        return items[1];
                                                    }
                                                }

                                            }
                                        }
                                    }
                                }
                                break;
                            // Turns the "key$text;..." text into a dictionary for the ComboBox
                            // items; an empty dictionary gives null rather than an empty source.
                            case "ComboBoxSource":
                                var listCbb = GetListFromString(value.ToString());
                                if (listCbb.Count > 0)
                                {
                                    return listCbb;
                                }
                                break;

                            // Produces read-only display text from a BasicSetting or CompVariable;
                            // any other value leaves dataType null and returns null.
                            case "DisplayConverter":
                                int? dataType = null;
                                var displayValue = string.Empty;

                                if (value is WorkBook.Server.Services.Setup.BasicSettings.BasicSetting)
                                {
                                    var setting = value as WorkBook.Server.Services.Setup.BasicSettings.BasicSetting;
                                    dataType = setting.DataType;
                                    displayValue = setting.Value;
                                }
                                else if (value is WorkBook.Server.Services.Setup.CompanySettings.CompVariable)
                                {
                                    var compVariable = value as WorkBook.Server.Services.Setup.CompanySettings.CompVariable;
                                    dataType = compVariable.DataType;
                                    displayValue = compVariable.Value;
                                }

                                if (dataType.HasValue)
                                {
                                    // Date value
                                    if (dataType.Value == 2)
                                    {
                                        // Uses the same date parsing as the DatePicker case, but
                                        // every path here returns a short date string, including
                                        // the yyyyMMdd form.
                                        int dateDay = 1, dateMonth = 1, dateYear = 1900;
                                        char[] dateSeparators = { '/', '-' };
                                        var dateText = displayValue ?? "";

                                        // An empty or null stored date is shown as the empty
                                        // string.
                                        if (string.IsNullOrEmpty(dateText))
                                        {
                                            return dateText;
                                        }

                                        if (dateText.Contains("/") || dateText.Contains("-"))
                                        {
                                            var dateParts = dateText.Split(dateSeparators);
                                            if (dateParts.Length > 0)
                                            {
                                                switch (dateParts[0].Length)
                                                {
                                                    case 2:
                                                        dateDay = int.Parse(dateParts[0]);
                                                        dateMonth = int.Parse(dateParts[1]);
                                                        dateYear = int.Parse(dateParts[2].Substring(0, 4));
                                                        break;
                                                    case 4:
                                                        dateDay = int.Parse(dateParts[2].Split(' ', 'T')[0]);
                                                        dateMonth = int.Parse(dateParts[1]);
                                                        dateYear = int.Parse(dateParts[0].Substring(0, 4));
                                                        break;
                                                }

                                                return new System.DateTime(dateYear, dateMonth, dateDay).ToShortDateString();
                                            }
                                        }
                                        else
                                        {
                                            return new System.DateTime(int.Parse(dateText.Substring(0, 4)), int.Parse(dateText.Substring(4, 2)), int.Parse(dateText.Substring(6, 2))).ToShortDateString();
                                        }
                                    }

                                    // Data types other than 2 show the stored Value text
                                    // unchanged, which may be null.
                                    return displayValue;
                                }
                                break;
                        }
                    }
                    else if (parameter is List<AttributeDetail>)
                    {
                        // The value is read as an AttributeDetail id; non-numeric text falls
                        // through to null.
                        int id = 0;
                        if (int.TryParse(value.ToString(), out id))
                        {
                            var listDetail = parameter as List<AttributeDetail>;
                            // SingleOrDefault throws InvalidOperationException if more than one
                            // detail shares the id, so ids in the list must be unique; no match
                            // returns null.
                            var detail = listDetail.Where(a => a.AttributeDetailId == id).SingleOrDefault();

                            if (detail == null)
                            {
                                return null;
                            }

                            return detail.DetailName;
                        }
                    }
                }
            }
            else
            {
                if (parameter != null)
                {
                    switch (parameter.ToString())
                    {
                        case "CheckBox":
                            return false;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Maps control values back to stored text. Unrecognised parameters and rejected input
        /// return DependencyProperty.UnsetValue instead of a value to store.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var checkvalue = true;
            switch (parameter.ToString())
            {
                // A checked box is stored as "1" and an unchecked one as "0", matching what
                // Convert reads; a null value gives null.
                case "CheckBox":
                    if (value == null)
                        return null;

                    var b = (bool)value;
                    
                    if (!b)
                    {
                        return "0";
                    }
                    else if (b == checkvalue)
                    {
                        return "1";
                    }
                    else
                        return "0";

                case "TextBox":
                    if (value != null)
                        return value.ToString();
                    else
                        return null;
                case "TextBoxInteger":
                    if (value != null)
                    {
                        // Accepts only text that int.TryParse reads in the current culture, e.g.
                        // "42", and stores it in invariant form; text such as "4.2" returns
                        // UnsetValue.
                        int number = 0;
                        if (!int.TryParse(value.ToString(), out number))
                        {
                            return DependencyProperty.UnsetValue;
                        }

                        return number.ToString(CultureInfo.InvariantCulture);
                    }
                    else
                        return null;
                case "TextBoxReal":
                    if (value != null)
                    {
                        // Reads the user's text in the current culture and stores it invariantly,
                        // e.g. "1,5" under a comma-decimal culture is stored as "1.5".
                        decimal number = 0;
                        if (!decimal.TryParse(value.ToString(), out number))
                        {
                            return DependencyProperty.UnsetValue;
                        }

                        return number.ToString(CultureInfo.InvariantCulture);
                    }
                    else
                        return null;
                // Empty text is stored as empty. Otherwise only digit groups separated by single
                // ';' pass: "1;22;3" is stored, while "1;", ";1" or "1,2" return UnsetValue.
                case "TextBoxMultiList":
                    if (value.ToString() == string.Empty)
                        return value.ToString();
                    else
                    {
                        var reg = new System.Text.RegularExpressions.Regex(@"^[0-9]{1,}(;[0-9]+){0,}$");
                        if (reg.IsMatch(value.ToString()))
                            return value.ToString();
                        else
                            return DependencyProperty.UnsetValue;
                    }
                // The picker's value is passed through unchanged.
                case "DatePicker":
                    return value;
                case "TimePicker":
                    // Times are stored as invariant 24-hour "HH:mm", e.g. 2:05 PM becomes "14:05",
                    // and the date part is dropped. Text input is first parsed invariantly;
                    // unparsable or null input gives null.
                    if (value != null)
                    {
                        if (value is DateTime)
                        {
                            var dt = (DateTime)value;                         
                            return dt.ToString("HH:mm", CultureInfo.InvariantCulture);
                        }                        

                        DateTime time;
                        if (DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out time))
                        {
                            var dt = time;
                            return dt.ToString("HH:mm", CultureInfo.InvariantCulture);
                        }
                    }
                    return null;
            }
            return DependencyProperty.UnsetValue;
        }
        #endregion

        /// <summary>
        /// Parses "key$text" entries joined by ';' into a key-to-text map, e.g. "1$Yes;0$No" gives
        /// {"1":"Yes","0":"No"}. Entries without exactly one '$' are skipped, and an empty string
        /// gives an empty dictionary. A repeated key makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public Dictionary<string, string> GetListFromString(string stringList)
        {
            var dic = new Dictionary<string, string>();
            var charToSplip = new[] { ';' };
            var arrdata = stringList.Split(charToSplip);

            if (arrdata.Length > 0)
            {
                foreach (var item in arrdata)
                {
                    var newCharToSplip = new[] { '$' };
                    var itemArrData = item.Split(newCharToSplip);

                    if (itemArrData.Length == 2)
                    {
                        dic.Add(itemArrData[0], itemArrData[1]);
                    }
                }
            }
            return dic;
        }
               
    }
}
