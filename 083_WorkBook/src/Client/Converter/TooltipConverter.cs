/*
 * Chooses tooltip text for a grid cell by the converter parameter, which names the kind of cell.
 * Depending on that kind, the bound value is a disbursement entry, a status code or any object.
 * "Locked" is the default and stays when the parameter is not recognised or a code has no mapping.
 */
namespace WorkBook.Client.Converter
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using WorkBook.Server.Services.TimeAndExpense.Disbursement;

    /// <summary>
    /// Converter class for tooltip texts of cells in underlying datagrid in 
    /// UnitSubviewControl.
    /// </summary>
    public class TooltipConverter : IValueConverter
    {
        /// <summary>
        /// Converts the value to a tooltip text depending on the
        /// parameter 
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string result = "Locked";

            // When both are present, some text is always returned, "Locked" for an unknown
            // parameter. A null value is handled below only for the administration file case;
            // every other null value or null parameter gives null.
            if (value != null && parameter != null)
            {
                int entryId;

                switch (parameter.ToString())
                {
                    case "AddFileOrDownLoadeToolTip":
                        if (value is DisbursementEntry)
                        {
                            result = ((DisbursementEntry)value).ReceiptFile == null ? "Upload file" : "Download file";
                        }

                        break;
                    // With a value present this always reads "Download file"; the null-value case
                    // at the end gives "Upload file".
                    case "AddFileOrDownLoadeToolTipAdministration":
                        if (value != null)
                        {
                            result = "Download file";
                        }

                        break;
                    case "ApprovalStatus":
                        // int.Parse throws on text that is not an integer. Codes up to and
                        // including 10 count as unlocked, so 10 gives "Unlocked" and 11 gives
                        // "Locked".
                        entryId = int.Parse(value.ToString());
                        result = entryId <= 10 ? "Unlocked" : "Locked";
                        break;
                    case "lock":
                        // This cutoff is lower: 3 gives "Unlocked" and 4 gives "Locked".
                        entryId = int.Parse(value.ToString());
                        result = entryId < 4 ? "Unlocked" : "Locked";
                        break;
                    case "TranslationStatus":
                        entryId = int.Parse(value.ToString());
                        // Codes outside 1 to 5, such as 0 or 6, keep the default "Locked".
                        switch (entryId)
                        {
                            case 1:
                                result = "OK";
                                break;
                            case 2:
                                result = "Source has changed";
                                break;
                            case 3:
                                result = "Do check";
                                break;
                            case 4:
                                result = "System translation";
                                break;
                            case 5:
                                result = "Auto translation";
                                break;
                        }

                        break;
                }

                return result;
            }

            if (parameter != null && parameter.ToString() == "AddFileOrDownLoadeToolTipAdministration")
            {
                if (value == null)
                {
                    result = "Upload file";
                }

                return result;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
