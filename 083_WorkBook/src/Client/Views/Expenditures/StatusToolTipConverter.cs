/*
 * Turns a JobAdjustmentView row into tooltip text that describes its status. A reject date takes
 * priority and maps to the description of the Reject job hour action; otherwise the row's
 * ApprovalStatus number is looked up among the approval status descriptions. Any other input, or a
 * failed lookup, gives an empty string, and the converter works in one direction only.
 */
namespace WorkBook.Client.Views.Expenditures
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Data;
    using WorkBook.Client.Helper;
    using WorkBook.Server.Services.Authentication;
    // using WorkBook.Server.Services.CostManagement.CommitmentIssuance; (namespace held by no part)
    // using WorkBook.Server.Services.FinanceAdministration.Invoice; (namespace held by no part)
    using WorkBook.Server.Services.JobBook.JobExpenditureHour;

    public class StatusToolTipConverter : IValueConverter
    {
        public object Convert(object value,
                              Type targetType,
                              object parameter,
                              CultureInfo culture)
        {

            var currentItem = value as JobAdjustmentView;
            // Null, or a value of any other type, gives an empty tooltip and not an exception.
            if (currentItem == null) return "";

            if (currentItem.RejectDate.HasValue)
            {
                // If no Reject entry is found, the code falls through to the approval status
                // lookup even though the row was rejected.
                var enumValue = EnumMessageBasicSettingHelper.GetEnumDescr(EnumItem.JobHourAction)
                .FirstOrDefault(x => x.EnumVal == (int)(JobHourActionEnum.Reject));
                if (enumValue != null) return enumValue.EnumDescr1;
            }

            var statusValue = EnumMessageBasicSettingHelper.GetEnumDescr(EnumItem.ApprovalStatus)
            .FirstOrDefault(x => x.EnumVal == currentItem.ApprovalStatus);
            if (statusValue != null) return statusValue.EnumDescr1;

            return "";
        }

        public object ConvertBack(object value,
                                  Type targetType,
                                  object parameter,
                                  CultureInfo culture)
        {
            // Only one-way bindings are supported; binding back throws.
            throw new NotSupportedException();
        }
    }
}
