/*
 * Maps a receipt icon file name to the tooltip text for either a missing or an added receipt file,
 * and returns null for any other value; converting back is not supported, so only one-way binding
 * works.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public class ReceiptIconToolTipConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The file name must match one of the cases exactly, including upper and lower case.
            switch (value.ToString())
            {
                case "ExpenceEntryReceiptFileIsMissing.png":
                    return SharedResources.Language.Strings.IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_TOOLTIP_RECEIPTFILEISMISSING;

                case "ExpenceEntryReceiptFileView.png":
                    return SharedResources.Language.Strings.IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_TOOLTIP_RECEIPTFILEISADDED;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
