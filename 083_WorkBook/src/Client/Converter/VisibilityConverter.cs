/*
 * Maps a bound value and a string ConverterParameter to Visibility.Visible or Visibility.Collapsed
 * for XAML bindings. The parameter picks the rule. Most parameters compare the value with a fixed
 * number, text or flag. A few read the current account or a setting through MainPage.Instance or
 * EnumMessageBasicSettingHelper. Others inspect DevExpress scheduler appointments or server entity
 * types. The conversion only works one way.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    public class VisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Checks run in a fixed order. "lync" comes first. A non-null value with a parameter goes
        /// through the named switch and then the numeric switch. A non-null value without a
        /// parameter is treated as a bool or int flag. A null value has its own short parameter
        /// list.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Tested before the null check, so "lync" depends only on
            // MainPage.Instance.LyncSupported and ignores the value entirely.
            if (parameter != null && parameter.ToString() == "lync")
            {
                return MainPage.Instance.LyncSupported ? Visibility.Visible : Visibility.Collapsed;
            }

            if (value != null)
            {
                if (parameter != null)
                {
                    // Every matched case returns except SalesTaxReverse with a non-int value. That
                    // case, and any parameter not listed here, continues to the int.Parse switch
                    // below.
                    switch (parameter.ToString())
                    {
                        case "scheduleTaskMatrixDetailAs":
                            // Unboxes the value straight to DetailAsEnum, so the value must be
                            // that enum. Only Cell is visible.
                            switch ((Views.Scheduling.DetailAsEnum)value)
                            {
                                case Views.Scheduling.DetailAsEnum.Cell:
                                    return Visibility.Visible;
                                default:
                                    return Visibility.Collapsed;
                            }
                        case "TaskMatrix":
                            // Object.Equals on a boxed value also compares types, so only a boxed
                            // int 1 matches. A short or long 1 gives false and collapses.
                            return !value.Equals(1) ? Visibility.Collapsed : Visibility.Visible;
                        case "taskListSchedule":
                            // Same boxed-int comparison as TaskMatrix, with 15 as the only visible
                            // value.
                            return !value.Equals(15) ? Visibility.Collapsed : Visibility.Visible;
                        case "RejectedApprovalsSummary":
                            return !value.Equals(1) ? Visibility.Collapsed : Visibility.Visible;
                        // Reached only for non-null values. A null value with "NotNull" ends in
                        // the null branch's final Collapsed.
                        case "NotNull": return Visibility.Visible;
                        case "CalendarViewImage":
                            // The as-casts turn a value of the wrong type into Collapsed instead
                            // of an exception.
                            var activity = value as DevExpress.Xpf.Scheduler.Drawing.VisualAppointmentViewInfo;
                            if (activity == null) { return Visibility.Collapsed; }
                            var appointment = activity.CustomViewInfo as DevExpress.XtraScheduler.Appointment;
                            if (appointment == null) { return Visibility.Collapsed; }
                            try
                            {
                                // If the appointment has no IsLocked value, the code falls through
                                // to Visible. Only an explicit false collapses.
                                var isLocked = appointment.CustomFields["IsLocked"];
                                if (isLocked != null)
                                {
                                    // A non-bool IsLocked value throws InvalidCastException, which
                                    // the catch below does not handle.
                                    var isLockedValue = (bool)isLocked;
                                    return isLockedValue ? Visibility.Visible : Visibility.Collapsed;
                                }
                            }
                            catch (ObjectDisposedException)
                            {
                                // An appointment that is already disposed collapses instead of
                                // throwing.
                                return Visibility.Collapsed;
                            }

                            return Visibility.Visible;

                        case "CalendarViewIsMilestone":
                            // Unlike CalendarViewImage, these are direct casts: a value of another
                            // type throws. A missing IsMilestone field collapses here rather than
                            // showing.
                            var visualAppointment = (DevExpress.Xpf.Scheduler.Drawing.VisualAppointmentViewInfo)value;
                            if (visualAppointment != null)
                            {
                                var milestoneAppointment = (DevExpress.XtraScheduler.Appointment)visualAppointment.CustomViewInfo;
                                if (milestoneAppointment != null)
                                {
                                    if (milestoneAppointment.CustomFields["IsMilestone"] != null)
                                    {
                                        return (bool)milestoneAppointment.CustomFields["IsMilestone"] ? Visibility.Visible : Visibility.Collapsed;
                                    }
                                }
                            }
                            return Visibility.Collapsed;

                        case "CalendarViewToolTip":
                            var activityForToolTip = value as DevExpress.Xpf.Scheduler.Drawing.VisualAppointmentViewInfo;
                            if (activityForToolTip == null) { return Visibility.Collapsed; }
                            var appointmentForToolTip = activityForToolTip.CustomViewInfo as DevExpress.XtraScheduler.Appointment;
                            if (appointmentForToolTip == null) { return Visibility.Collapsed; }

                            try
                            {
                                // The tooltip shows only when all nine custom fields are non-null.
                                // One missing field collapses it.
                                if (appointmentForToolTip.CustomFields["CustomerText"] == null || appointmentForToolTip.CustomFields["JobText"] == null || appointmentForToolTip.CustomFields["PhaseText"] == null || appointmentForToolTip.CustomFields["PlanText"] == null || appointmentForToolTip.CustomFields["TaskHoursAlloceted"] == null || appointmentForToolTip.CustomFields["TaskHoursUsed"] == null || appointmentForToolTip.CustomFields["TaskResponsible"] == null || appointmentForToolTip.CustomFields["TaskResourceInitials"] == null || appointmentForToolTip.CustomFields["TaskPeriod"] == null)
                                {
                                    return Visibility.Collapsed;
                                }
                            }
                            catch (ObjectDisposedException)
                            {
                                return Visibility.Collapsed;
                            }
                            return Visibility.Visible;

                        case "notbonus":
                            // Only a boxed true collapses. False and any non-bool value show.
                            if (value is bool && (bool)value)
                            {
                                return Visibility.Collapsed;
                            }
                            return Visibility.Visible;
                        case "invoicetype4":
                            // The test needs a boxed short, so an int 4 fails "is short" and
                            // collapses.
                            if (value is short && (short)value == 4)
                            {
                                return Visibility.Visible;
                            }
                            return Visibility.Collapsed;

                        case "bonus":
                            // Same rule as "notbonus": true collapses, everything else shows.
                            if (value is bool && (bool)value)
                            {
                                return Visibility.Collapsed;
                            }
                            return Visibility.Visible;

                        case "DistributeOverview":
                            // Visible only for an EnumDescr whose EnumVal is 1. Any other type
                            // collapses.
                            if (value is Server.Services.Authentication.EnumDescr && (value as Server.Services.Authentication.EnumDescr).EnumVal == 1)
                            {
                                return Visibility.Visible;
                            }
                            return Visibility.Collapsed;

                        case "BonusDistribute":
                            // Same type test as DistributeOverview, but EnumVal must be 2.
                            if (value is Server.Services.Authentication.EnumDescr && (value as Server.Services.Authentication.EnumDescr).EnumVal == 2)
                            {
                                return Visibility.Visible;
                            }
                            return Visibility.Collapsed;

                        case "reverse":
                            // Lower-case alias that jumps to the "REVERSE" rule.
                            goto case "REVERSE";
                        case "REVERSE":
                            if (value is bool && (bool)value)
                            {
                                return Visibility.Collapsed;
                            }
                            return Visibility.Visible;

                        case "SalesTaxReverse":
                            // An int 3 shows and any other int collapses. A non-int breaks out to
                            // int.Parse below. No numeric case matches there, so it ends Visible
                            // if its text parses.
                            if (value is int)
                            {
                                if ((int)value == 3)
                                {
                                    return Visibility.Visible;
                                }
                                return Visibility.Collapsed;
                            }
                            break;

                        case "Mail":
                        // Both spellings show for any non-null value.
                        case "mail":
                            return
                                Visibility.Visible;

                        case "CreditorVoucherAdmin":
                            // Compares text, so any value whose ToString is "0" collapses, whether
                            // int, short or string.
                            return value.ToString() != "0" ? Visibility.Visible : Visibility.Collapsed;

                        case "Disbersement":
                            // Text comparison as above: only a value that prints as "-1"
                            // collapses.
                            return value.ToString() != "-1" ? Visibility.Visible : Visibility.Collapsed;

                        case "BudgetShare":
                            // BudgetShare, Pipeline and MileageSetting show for any non-null
                            // value.
                            return Visibility.Visible;

                        case "Pipeline":
                            return Visibility.Visible;

                        case "MileageSetting":
                            return Visibility.Visible;

                        case "Translator":
                            // Unboxes to bool, so a non-bool value throws. The result is inverted:
                            // true collapses.
                            return (bool)value ? Visibility.Collapsed : Visibility.Visible;

                        case "FollowupSidebar":
                            return (bool)value ? Visibility.Visible : Visibility.Collapsed;

                        case "FinanceAccountGroupCalculationAccount":
                            // Convert.ToInt32 accepts any numeric type or numeric string, unlike
                            // the Equals cases above. A short 2 and the string "2" both show.
                            return
                                System.Convert.ToInt32(value) == 2 ? Visibility.Visible : Visibility.Collapsed;

                        case "FinanceAccountGroupCalculationFirstView":
                            return
                                System.Convert.ToInt32(value) == 3 ? Visibility.Visible : Visibility.Collapsed;

                        case "FinanceAccountGroupCalculationSecondView":
                            return
                                System.Convert.ToInt32(value) == 4 ? Visibility.Visible : Visibility.Collapsed;

                        case "VoucherHandling":
                            return (bool)value ? Visibility.Collapsed : Visibility.Visible;

                        case "CreditorInvoiceAdmin":
                            return (bool)value ? Visibility.Visible : Visibility.Collapsed;

                        // True hides the post icon while ProjectPostingRunningVisibility shows the
                        // running indicator, so exactly one of the two is visible.
                        case "ProjectPostingPostIconVisibility":
                            return (bool)value ? Visibility.Collapsed : Visibility.Visible;

                        case "ProjectPostingRunningVisibility":
                            return (bool)value ? Visibility.Visible : Visibility.Collapsed;

                        case "ProjectPostingVoucher":
                            // The six ProjectPosting cases each match one code from 1 to 6. Any
                            // value in that range shows exactly one of them, and any other value
                            // shows none.
                            return
                                System.Convert.ToInt32(value) == 1 ? Visibility.Visible : Visibility.Collapsed;

                        case "ProjectPostingTimeRegistration":
                            return
                                System.Convert.ToInt32(value) == 2 ? Visibility.Visible : Visibility.Collapsed;

                        case "ProjectPostingMaterial":
                            return
                                System.Convert.ToInt32(value) == 3 ? Visibility.Visible : Visibility.Collapsed;

                        case "ProjectPostingAdjustment":
                            return
                                System.Convert.ToInt32(value) == 4 ? Visibility.Visible : Visibility.Collapsed;

                        case "ProjectPostingSalesInvoice":
                            return
                                System.Convert.ToInt32(value) == 5 ? Visibility.Visible : Visibility.Collapsed;

                        case "ProjectPostingJobClosure":
                            return
                                System.Convert.ToInt32(value) == 6 ? Visibility.Visible : Visibility.Collapsed;

                        case "AccountGroupType":
                            // Same ToInt32 test, visible only for 4.
                            return System.Convert.ToInt32(value) == 4 ? Visibility.Visible : Visibility.Collapsed;

                        case "InactivateVouchOpenButton":
                            // The cast throws for anything that is not a VendInv. A non-null
                            // VoucherFileName shows this element.
                            if (((WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.VendInv)value).VoucherFileName != null)
                                return Visibility.Visible;
                            else
                                return Visibility.Collapsed;

                        case "InactivateVouchOpenButton2":
                            // The exact inverse of InactivateVouchOpenButton, so of the two
                            // elements bound with these parameters, one is visible at any time.
                            if (((WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.VendInv)value).VoucherFileName != null)
                                return Visibility.Collapsed;
                            else
                                return Visibility.Visible;

                        case "AccountSetting":
                            // This case and the next four use exact, case-sensitive comparisons
                            // against value.ToString().
                            return value.ToString().Equals("Account setting") ? Visibility.Visible : Visibility.Collapsed;

                        case "VoucherApproval":
                            return value.ToString().Equals("Voucher approval") ? Visibility.Visible : Visibility.Collapsed;

                        case "FinanceBugedting":
                            return value.ToString().Equals("Finance bugeting") ? Visibility.Visible : Visibility.Collapsed;

                        case "ReportSetting":
                            return value.ToString().Equals("Report settings") ? Visibility.Visible : Visibility.Collapsed;
                        case "DimensionSetting":
                            return value.ToString().Equals("Dimensions settings") ? Visibility.Visible : Visibility.Collapsed;

                        case "HasImage":
                            // For non-null values, HasImage shows and NoImage hides. The null
                            // branch below inverts both.
                            return Visibility.Visible;
                        case "NoImage":
                            return Visibility.Collapsed;

                        case "GeneralLedgerError":
                            // The value is non-null here, so this always returns Visible. A null
                            // value reaches the null branch's final Collapsed.
                            return value == null ? Visibility.Collapsed : Visibility.Visible;

                        case "tasksettings":
                            // The value is non-null here, so this is always Collapsed. The null
                            // branch returns Visible for this parameter.
                            return value == null ? Visibility.Visible : Visibility.Collapsed;

                        case "notbasic":
                            // Ignores the value. Visible only if the current account is an
                            // employee and its UserAcountType is below 3.
                            return MainPage.Instance.CurrentAccount.Employee && (MainPage.Instance.CurrentAccount.UserAcountType < 3)
                                       ? Visibility.Visible
                                       : Visibility.Collapsed;

                        case "DisplaySubscriptionKey":
                            // Reads a basic setting by name and shows only when it equals the text
                            // "1".
                            return Helper.EnumMessageBasicSettingHelper.GetBasicSetting("DisplaySubscriptionKey") == "1"
                                       ? Visibility.Visible
                                       : Visibility.Collapsed;
                        case "DocumentBrowserConversationId":

                            // Visible when the file's Properties exist and contain a
                            // ConversationId key.
                            var file = value as StorageProvider2WCF.FileInfo;
                            if (file.Properties != null && file.Properties.ContainsKey("ConversationId"))
                            {
                                return Visibility.Visible;
                            }

                            return Visibility.Collapsed;

                        case "superadmin":
                            // Ignores the value. Visible only when UserAcountType is 1, the same
                            // test as in the null branch.
                            return MainPage.Instance.CurrentAccount.UserAcountType == 1 ? Visibility.Visible : Visibility.Collapsed;
                    }



                    // The value's text must parse as an int here, or int.Parse throws
                    // FormatException. This applies to every parameter not handled above.
                    int visibilityValue = int.Parse(value.ToString());

                    switch (parameter.ToString())
                    {
                        case "CheckBox":
                            // Each parameter below names a control kind and is shown for
                            // particular codes. With code 2, for example, TextBlock and DatePicker
                            // show, while CheckBox, TextBox and TextBlockComboBox collapse.
                            return visibilityValue == 1 ? Visibility.Visible : Visibility.Collapsed;
                        case "TextBlock":
                            // Shown for every code except 1 and 8.
                            return visibilityValue != 1 &&
                                   visibilityValue != 8
                                       ? Visibility.Visible
                                       : Visibility.Collapsed;
                        case "TextBox":
                            // Shown for every code except 1, 2 and 8.
                            return visibilityValue != 1 &&
                                   visibilityValue != 2 &&
                                   visibilityValue != 8
                                       ? Visibility.Visible
                                       : Visibility.Collapsed;
                        case "DatePicker":
                            return visibilityValue == 2 ? Visibility.Visible : Visibility.Collapsed;
                        case "TextBlockComboBox":
                            return visibilityValue == 8 ? Visibility.Visible : Visibility.Collapsed;
                    }

                    // A parameter matching neither switch, with a value that parses, shows.
                    return Visibility.Visible;
                }

                // Without a parameter, a bool value maps directly: true shows and false collapses.
                if (value is Boolean || value is bool?)
                {
                    if ((Boolean)value)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }

                // An int flag without a parameter shows only for 1.
                if (value is int|| value is int?)
                {
                    if ((int)value == 1)
                    {
                        return Visibility.Visible;
                    }
                    return Visibility.Collapsed;
                }

            }
            else
            {
                // Null value: only four parameters have a rule here, and every other parameter
                // collapses.
                if (parameter != null)
                {
                    if (parameter.ToString() == "HasImage")
                    {
                        return Visibility.Collapsed;
                    }
                    if (parameter.ToString() == "NoImage")
                    {
                        return Visibility.Visible;
                    }
                    if (parameter.ToString() == "superadmin")
                    {
                        return MainPage.Instance.CurrentAccount.UserAcountType == 1 ? Visibility.Visible : Visibility.Collapsed;
                    }
                    if (parameter.ToString() == "tasksettings")
                    {
                        return value == null ? Visibility.Visible : Visibility.Collapsed;
                    }

                    return Visibility.Collapsed;
                }
            }
            // Reached when both value and parameter are null, or when the value is non-null with
            // no parameter and is neither bool nor int.
            return Visibility.Visible;
        }

        /// <summary>
        /// One-way only: any two-way binding that writes back through this converter throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
