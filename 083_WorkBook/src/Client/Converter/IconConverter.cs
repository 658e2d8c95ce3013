/*
 * Converts a bound value plus a converter parameter into a bitmap icon loaded from the image
 * folder of the shared resources assembly, for XAML bindings across many screens. Convert first
 * handles a few special parameters, then uses the parameter text to pick a file name for a
 * non-null value, then falls back to fixed icons for some parameters when the value is null. Every
 * path that yields an image builds the same relative component URI, opens it through
 * Application.GetResourceStream, and throws WorkBookMessageException when no such resource exists.
 * The only shared state is the local iconpath, which starts as "blank.png" and which each switch
 * case overwrites or leaves alone. ConvertBack is not supported.
 */
using System;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.Windows.Resources;
using System.Collections.Generic;
using WorkBook.Server.Services.Documents;
using WorkBook.Server.Services.Todo.WeekView;
using WorkBook.Server.Services.JobBook.JobExpenditureHour;
using WorkBook.Server.Shared;
using WorkBook.Client.Controls.Menu;
using WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Sidebar;
using WorkBook.Client.Helper;
using System.Windows;
using WorkBook.Client.StorageProvider2WCF;
using System.Windows.Controls;
using WorkBook.Server.Services;
// using WorkBook.Client.ServiceReference; (namespace held by no part)


namespace WorkBook.Client.Converter
{
    /// <summary>
    /// One-way value converter with no fields, so one instance can serve any number of bindings.
    /// The ConverterParameter selects the mapping, and the bound value selects the icon within it.
    /// </summary>
    public class IconConverter : IValueConverter
    {
        /// <summary>
        /// Returns a BitmapImage, or null when no icon applies. The order of checks matters:
        /// GeneralLedgerErrorMsg, then a List&lt;Int32&gt; parameter, then the string switch when
        /// both value and parameter are set, then value-as-file-name when there is no parameter,
        /// then the per-parameter fallbacks for null values. A later check only runs when no
        /// earlier one returned.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            // Compared against in the mailImportViewMailFromEmailExistBool case. It holds the
            // constant true.
            bool trueValue = true;

            // Only used unchanged by the branch that has no parameter, where the value itself is
            // the file name. The help-menu and gender fallbacks assign a fresh image to it.
            BitmapImage icon = new BitmapImage();
            // Default file name for the switch below. Any case that matches no inner label leaves
            // this value, so a recognised parameter with an unmapped value still shows the blank
            // image instead of returning null. Only cases that assign "" or null make the method
            // skip loading the image and fall through toward a null result.
            string iconpath = "blank.png";
            #region HOT

            // Checked before the null tests that guard the main switch, so this parameter always
            // yields an image, even when value is null. Only the presence of a value matters here.
            // For example, a boxed false or an empty string still counts as non-null and selects
            // the warning icon.
            if (parameter != null && parameter.ToString().Equals("GeneralLedgerErrorMsg"))
            {
                string iconPath = "gl_no_warning_16.png";
                BitmapImage statusIcon = new BitmapImage();
                if (value != null)
                {
                    iconPath = "gl_warning_16.png";
                }
                string statusIconUri = "WorkBook.SharedResources;component/Resources/" + iconPath;
                // Application.GetResourceStream returns null when no resource with that URI is
                // packaged. The check below turns that into an exception that names the URI, so a
                // misspelled file name fails loudly.
                StreamResourceInfo streamStatusIcon = Application.GetResourceStream(new Uri(statusIconUri, UriKind.Relative));

                if (streamStatusIcon == null)
                {
                    throw new WorkBookMessageException("Image not found" + Environment.NewLine + statusIconUri);
                }
                // The stream is handed to the image and then closed. Returning from inside the
                // using block still disposes it, so the explicit Close and the dispose both
                // happen.
                using (System.IO.Stream s = streamStatusIcon.Stream)
                {
                    statusIcon.SetSource(s);
                    s.Close();
                    return statusIcon;
                }
            }
            #endregion

            // Main path. Both value and parameter must be non-null. Null values skip this whole
            // block and are handled by the parameter-specific fallbacks after it.
            if (value != null && parameter != null)
            {

                // A list parameter is handled before the string switch because a List's ToString
                // returns its type name and would match no case label. The value's text must parse
                // as an Int32; for example, "abc" throws FormatException.
                if (parameter is List<Int32>)
                {
                    Int32 val = Int32.Parse(value.ToString());
                    List<Int32> ids = parameter as List<Int32>;

                    // Membership decides the icon. For example, value 42 with the list {7, 42}
                    // gives unpin.png, and value 5 with the same list gives pin.png.
                    if (ids.Contains(val))
                    {
                        iconpath = "unpin.png";
                    }
                    else
                    {
                        iconpath = "pin.png";
                    }

                    BitmapImage statusIcon = new BitmapImage();
                    string statusIconUri = "WorkBook.SharedResources;component/Resources/" + iconpath;
                    StreamResourceInfo streamStatusIcon = Application.GetResourceStream(new Uri(statusIconUri, UriKind.Relative));

                    if (streamStatusIcon == null)
                    {
                        throw new WorkBookMessageException("Image not found" + Environment.NewLine + statusIconUri);
                    }
                    using (System.IO.Stream s = streamStatusIcon.Stream)
                    {
                        statusIcon.SetSource(s);
                        s.Close();
                        return statusIcon;
                    }
                }


                // Case labels are compared by exact, case-sensitive text, so "Gender" would not
                // reach the "gender" case. An unknown parameter matches nothing and leaves
                // iconpath at "blank.png".
                switch (parameter.ToString())
                {
                    #region Mail
                    case "mailImport":
                        // Value must be a MailImport. With any other type the as-cast yields null
                        // and the next line throws NullReferenceException.
                        MailImport mailManagementObj = value as MailImport;
                        // The three assignments run in sequence, and each overrides iconpath only
                        // when the priority falls in its pair, otherwise passing the current value
                        // on. For example, priority 2 with one attachment: this line keeps
                        // blank.png, the next sets mail_attachment_high_16.png, and the last keeps
                        // it. Priority 0 with no attachments ends as blank.png, and so does a
                        // priority of 6.
                        iconpath = mailManagementObj.MailPriority == 0 || mailManagementObj.MailPriority == 3 ? (mailManagementObj.MailImportAttachments.Count > 0 ? "mail_attachment_16.png" : iconpath) : iconpath;
                        iconpath = mailManagementObj.MailPriority == 1 || mailManagementObj.MailPriority == 2 ? (mailManagementObj.MailImportAttachments.Count > 0 ? "mail_attachment_high_16.png" : "mail_high_16.png") : iconpath;
                        iconpath = mailManagementObj.MailPriority == 4 || mailManagementObj.MailPriority == 5 ? (mailManagementObj.MailImportAttachments.Count > 0 ? "mail_attachment_low_16.png" : "mail_low_16.png") : iconpath;

                        break;
                    case "mailImportView":
                        // Same priority grouping as the MailImport case. Here the attachment test
                        // is MailHasAttachments == 1 instead of a collection count, so any other
                        // number counts as having no attachments.
                        MailImportView mailImportObj = value as MailImportView;
                        iconpath = mailImportObj.MailPriority == 0 || mailImportObj.MailPriority == 3 ? (mailImportObj.MailHasAttachments == 1 ? "mail_attachment_16.png" : iconpath) : iconpath;
                        iconpath = mailImportObj.MailPriority == 1 || mailImportObj.MailPriority == 2 ? (mailImportObj.MailHasAttachments == 1 ? "mail_attachment_high_16.png" : "mail_high_16.png") : iconpath;
                        iconpath = mailImportObj.MailPriority == 4 || mailImportObj.MailPriority == 5 ? (mailImportObj.MailHasAttachments == 1 ? "mail_attachment_low_16.png" : "mail_low_16.png") : iconpath;

                        break;
                    case "mailImportViewMailFromEmailExist":
                        // Direct unboxing needs a boxed Int32 exactly; a boxed long or a numeric
                        // string throws InvalidCastException. Value 1 sets an empty name, so no
                        // image is loaded and the method returns null. Value 0 gives the warning
                        // icon, and any other number keeps blank.png.
                        Int32 valueEmail = (Int32)value;
                        switch (valueEmail)
                        {
                            case 1:
                                iconpath = "";
                                break;
                            case 0:
                                iconpath = "warning_16.png";
                                break;

                        }
                        break;

                    case "mailImportViewMailFromEmailExistBool":
                        // Value must be a boxed bool. False gives the warning icon and true gives
                        // the approve icon, so this case never leaves the blank default.
                        bool resultGetValue = (bool)value;
                        if (resultGetValue == false)
                        {
                            iconpath = "warning_16.png";
                        }
                        else if (resultGetValue == trueValue)
                        {
                            iconpath = "Approve_16.png";
                        }

                        break;

                    case "mailImportViewMailToEmailExist":
                        // Same mapping as the sender case above. 1 gives no image and a null
                        // result, 0 gives warning_16.png, and other integers keep blank.png.
                        Int32 toEmail = (Int32)value;
                        switch (toEmail)
                        {
                            case 1:
                                iconpath = "";
                                break;
                            case 0:
                                iconpath = "warning_16.png";
                                break;

                        }
                        break;
                    #endregion Mail

                    #region Task Level Traffic

                    case "TaskAllocationBooking":
                        // Levels 1 to 5 each have their own file, while 6, 7 and 8 all share
                        // bookinglevel_6.png. A level of 0, 9 or higher keeps blank.png. The value
                        // must be a boxed Int32.
                        Int32 LevelId = (Int32)value;
                        switch (LevelId)
                        {
                            case 1:
                                iconpath = "bookinglevel_1.png";
                                break;
                            case 2:
                                iconpath = "bookinglevel_2.png";
                                break;
                            case 3:
                                iconpath = "bookinglevel_3.png";
                                break;
                            case 4:
                                iconpath = "bookinglevel_4.png";
                                break;
                            case 5:
                                iconpath = "bookinglevel_5.png";
                                break;
                            case 6:
                                iconpath = "bookinglevel_6.png";
                                break;
                            case 7:
                                iconpath = "bookinglevel_6.png";
                                break;
                            case 8:
                                iconpath = "bookinglevel_6.png";
                                break;



                        }
                        break;

                    case "rejection":
                        // The icon is fixed whatever the non-null value is.
                        iconpath = "Reject16.png";
                        break;
                    #endregion TASK Level Traffic

                    #region Invoice Attestation
                    case "isBillable":

                        // The value must be a boxed Boolean. True gives the invoice approval icon
                        // and false the rejection icon.
                        Boolean isBillabelValue = (Boolean)value;

                        if (isBillabelValue == true)
                        {
                            iconpath = "InvoiceApproval_16.png";
                        }
                        else
                        {
                            iconpath = "InvoiceRejection_16.png";
                        }
                        break;

                    #endregion
                    case "milestone":

                        Boolean milestonebool = (Boolean)value;

                        if (milestonebool == true)
                        {
                            iconpath = "MilestoneFlagOn.png";
                        }
                        else
                        {
                            iconpath = "MilestoneFlagOff.png";
                        }
                        break;

                    case "hoursnotalloced":
                        // The value is round-tripped through its text, so any numeric type works
                        // as long as its text parses as a decimal. Only a strictly positive amount
                        // shows the alert. For example, 0.5 alerts, while 0 and -2 keep blank.png.
                        decimal hoursnotallocedbook = Decimal.Parse(value.ToString());
                        if (hoursnotallocedbook > 0)
                        {
                            iconpath = "TaskAlert.png";
                        }
                        break;

                    #region Search
                    case "resourceSearchApprovalStatus":
                        // Parses the value as an integer and delegates to
                        // GetResourceSearchApprovalStatusIcon. When that helper returns an empty
                        // string, no image is loaded here and the call ends with null.
                        Int32 approvalStatus1 = Int32.Parse(value.ToString());
                        iconpath = this.GetResourceSearchApprovalStatusIcon(approvalStatus1);
                        break;

                    #endregion


                    #region Resources
                    case "gender":
                        // 1 gives male.png, 2 gives female.png, and other numbers keep blank.png.
                        // A null value never reaches this case; the gender fallback near the end
                        // of the method shows nosex.png instead.
                        Int32 genderID = Int32.Parse(value.ToString());
                        if (genderID == 1)
                        {
                            iconpath = "male.png";
                        }
                        else if (genderID == 2)
                        {
                            iconpath = "female.png";
                        }
                        break;

                    #endregion
                    #region Lock

                    case "lock":
                        Int32 locktType = Int32.Parse(value.ToString());
                        // Threshold test. For example, 3 gives LockFalse.png and 4 or higher gives
                        // LockTrue.png. Negative values also fall below the threshold.
                        if (locktType < 4)
                        {
                            iconpath = "LockFalse.png";
                        }
                        else
                        {
                            iconpath = "LockTrue.png";
                        }
                        break;
                    #endregion lock

                    case "ApprovalStatus":
                        Int32 statusType = Int32.Parse(value.ToString());
                        // Inclusive threshold, unlike the lock case above. For example, 10 gives
                        // LockFalse.png and 11 gives LockTrue.png.
                        if (statusType <= 10)
                        {
                            iconpath = "LockFalse.png";
                        }
                        else
                        {
                            iconpath = "LockTrue.png";
                        }
                        break;


                    #region Job status

                    case "status":
                        // Values 0 to 5 map one-to-one to JobStatus0 to JobStatus5. Any other
                        // integer keeps blank.png.
                        Int32 status = Int32.Parse(value.ToString());
                        switch (status)
                        {
                            case 0:
                                iconpath = "JobStatus0.png";
                                break;
                            case 1:
                                iconpath = "JobStatus1.png";
                                break;
                            case 2:
                                iconpath = "JobStatus2.png";
                                break;
                            case 3:
                                iconpath = "JobStatus3.png";
                                break;
                            case 4:
                                iconpath = "JobStatus4.png";
                                break;
                            case 5:
                                iconpath = "JobStatus5.png";
                                break;

                        }
                        break;
                    #endregion

                    case "statusTask":
                        Int32 statusTask = Int32.Parse(value.ToString());
                        // The default catches every value except 1 and 2. For example, 0, 3 and 99
                        // all show JobStatus5.png, so this case never leaves the blank default.
                        switch (statusTask)
                        {
                            case 1:
                                iconpath = "JobStatus1.png";
                                break;
                            case 2:
                                iconpath = "JobStatus2.png";
                                break;
                            default:
                                iconpath = "JobStatus5.png";
                                break;
                        }
                        break;

                    #region Price status
                    case "priceStatus":
                        Int32 statusPrice = Int32.Parse(value.ToString());
                        // Sparse codes reuse the job status images out of numeric order: 10 gives
                        // JobStatus0, 20 gives JobStatus4, 40 gives JobStatus3, 50 gives
                        // JobStatus1 and 90 gives JobStatus5. Other values keep blank.png.
                        switch (statusPrice)
                        {
                            case 10:
                                iconpath = "JobStatus0.png";
                                break;
                            case 50:
                                iconpath = "JobStatus1.png";
                                break;
                            case 90:
                                iconpath = "JobStatus5.png";
                                break;
                            case 20:
                                iconpath = "JobStatus4.png";
                                break;
                            case 40:
                                iconpath = "JobStatus3.png";
                                break;

                        }
                        break;
                    #endregion
                    #region Pin
                    case "pin":
                        // Boolean.Parse of the value's text accepts a boxed bool, whose text is
                        // "True" or "False", and also a string such as "true" in any letter case.
                        // Any other text throws FormatException.
                        Boolean pin = Boolean.Parse(value.ToString());
                        if (pin)
                        {
                            iconpath = "unpin.png";
                        }
                        else
                        {
                            iconpath = "pin.png";
                        }

                        break;

                    case "pinSetting":
                        if (value != null)
                        {
                            // The value is known to be non-null on this path. The mapping matches
                            // the "pin" case: true gives unpin.png.
                            Boolean pindefault = Boolean.Parse(value.ToString());
                            if (pindefault)
                            {
                                iconpath = "unpin.png";
                            }
                            else
                            {
                                iconpath = "pin.png";
                            }
                        }
                        break;
                    #endregion


                    #region Archive Contect Menu
                    case "archiveButton":
                        // The type test means a non-bool value, such as a string "True", does not
                        // throw and shows ArchiveNOT.png.
                        if (value is bool && (bool)value)
                        {
                            iconpath = "ArchiveOK.png";
                        }
                        else
                        {
                            iconpath = "ArchiveNOT.png";
                        }

                        break;
                    case "archiveContextDoArchive":

                        if (value is bool && (bool)value)
                        {
                            iconpath = "Checkmark_16.png";
                        }
                        else
                        {
                            // A null name skips image loading. No later fallback matches this
                            // parameter, so the method returns null and the menu item shows no
                            // check mark.
                            iconpath = null;
                        }
                        break;
                    case "archiveContextDontArchive":
                        // Mirror of the case above: only a boxed false shows the close icon. True
                        // or a non-bool value gives a null name and a null result.
                        if (value is bool && !(bool)value)
                        {
                            iconpath = "RichEditClose_16x16.png";
                        }
                        else
                        {
                            iconpath = null;
                        }
                        break;

                    #endregion

                    #region TreeNode
                    case "treenode":

                        // Direct cast, so the value must be a boxed TreeNodeStatus. The three tree
                        // cases differ only for NoChildren: Add.png here, blank.png in
                        // ListViewNode, and LeafNodeSmall.png in treeJobStatus.
                        TreeNodeStatus treenodeStatus = (TreeNodeStatus)value;

                        switch (treenodeStatus)
                        {
                            case TreeNodeStatus.Expanded:
                                iconpath = "Tree/ExpandSmall.png";
                                break;
                            case TreeNodeStatus.Collapsed:
                                iconpath = "Tree/CollapseSmall.png";
                                break;
                            case TreeNodeStatus.NoChildren:
                                iconpath = "Tree/Add.png";
                                break;
                        }
                        break;
                    case "ListViewNode":
                        TreeNodeStatus ListViewNodeStatus = (TreeNodeStatus)value;

                        switch (ListViewNodeStatus)
                        {
                            // Leaves the default, so a list node without children shows the blank
                            // image instead of no image.
                            case TreeNodeStatus.NoChildren:

                                break;
                            case TreeNodeStatus.Expanded:
                                iconpath = "Tree/ExpandSmall.png";
                                break;
                            case TreeNodeStatus.Collapsed:
                                iconpath = "Tree/CollapseSmall.png";
                                break;
                        }
                        break;

                    case "treeJobStatus":
                        TreeNodeStatus treeJobStatus = (TreeNodeStatus)value;

                        switch (treeJobStatus)
                        {
                            case TreeNodeStatus.Expanded:
                                iconpath = "Tree/ExpandSmall.png";
                                break;
                            case TreeNodeStatus.Collapsed:
                                iconpath = "Tree/CollapseSmall.png";
                                break;
                            case TreeNodeStatus.NoChildren:
                                iconpath = "Tree/LeafNodeSmall.png";
                                break;
                        }
                        break;

                    #endregion

                    #region Flag

                    case "flag":

                        // Only true sets an icon. False keeps blank.png, so the flag column still
                        // receives an image of the same kind.
                        bool flag = bool.Parse(value.ToString());
                        if (flag)
                        {
                            iconpath = "FlagRed.png";
                        }



                        break;
                    #endregion

                    #region Timer
                    case "timer":
                        #region Without IF
                        // The value must be a boxed TaskTrafficTimerStatus. Its three named
                        // members each map to one traffic image, and any other underlying value
                        // keeps blank.png.
                        TaskTrafficTimerStatus timer = (TaskTrafficTimerStatus)value;

                        switch (timer)
                        {
                            case TaskTrafficTimerStatus.None:
                                iconpath = "traffic_closed.png";
                                break;
                            case TaskTrafficTimerStatus.Start:
                                iconpath = "Traffic_GREEn_16.png";
                                break;
                            case TaskTrafficTimerStatus.Stop:
                                iconpath = "Traffic_RED_16.png";
                                break;
                        }
                        break;
                    #endregion  Timer

                    #endregion

                    #region TaskPriority
                    case "taskPriority":
                        #region  Use don"t use IF
                        TodoListWeek currentListTodo = value as TodoListWeek; ;
                        if (currentListTodo != null)
                        {
                            switch (currentListTodo.TaskIsExpired)
                            {
                                case 0:
                                    switch (currentListTodo.PriorityID)
                                    {
                                        case 1:
                                            iconpath = "job_with_high_16.png";
                                            break;
                                        case 2:
                                            iconpath = "job_normal_16.png";
                                            break;
                                        case 3:
                                            iconpath = "job_with_low_16.png";
                                            break;
                                    }
                                    break;
                                case 1:
                                    switch (currentListTodo.PriorityID)
                                    {
                                        case 1:
                                            iconpath = "job_high_alert_16.png";
                                            break;
                                        case 2:
                                            iconpath = "job_normal_alert_16.png";
                                            break;
                                        case 3:
                                            iconpath = "job_low_alert_16.png";
                                            break;
                                    }
                                    break;
                            }
                        }
                        #endregion Task Priority
                        break;
                    #endregion
                    #region JOB LIST Tree view

                    case "joblistTree":

                        // 0, 1 and 2 select the customer, job and task tree icons. Other integers
                        // keep blank.png.
                        Int32 jobLsttypeid = Int32.Parse(value.ToString());
                        switch (jobLsttypeid)
                        {
                            case 0: iconpath = "TreeViewCustomer.png";
                                break;
                            case 1: iconpath = "TreeViewJob.png";
                                break;
                            case 2: iconpath = "TreeViewTask.png";
                                break;
                        }
                        break;
                    case "joblistTreeView":
                        // The three tests are mutually exclusive. A null JobId means customer
                        // whatever CustId holds, a JobId with a null CustId means job, and both
                        // set means task. The value must be a CustomItem, or the first test throws
                        // NullReferenceException.
                        CustomItem item = value as CustomItem;
                        if (item.JobId == null)
                        {
                            iconpath = "TreeViewCustomer.png";
                        }
                        if (item.JobId != null && item.CustId == null)
                        {
                            iconpath = "TreeViewJob.png";
                        }
                        if (item.JobId != null && item.CustId != null)
                        {
                            iconpath = "TreeViewTask.png";
                        }
                        
                        break;
                    #endregion
                    #region CompCascaded Document View
                    case "treeDocumentStatus":

                        // 0 and 9 both show FolderOpen.png, and 1 to 8 each have their own file.
                        // Values outside 0 to 9 keep blank.png.
                        Int32 treeDocumentStatus = Int32.Parse(value.ToString());
                        switch (treeDocumentStatus)
                        {
                            case 0:
                                iconpath = "FolderOpen.png";
                                break;
                            case 1:
                                iconpath = "portal.png";
                                break;
                            case 2:
                                iconpath = "pdf.png";
                                break;
                            case 3:
                                iconpath = "eps.png";
                                break;
                            case 4:
                                iconpath = "xls.png";
                                break;
                            case 5:
                                iconpath = "ppt.png";
                                break;
                            case 6:
                                iconpath = "doc.png";
                                break;
                            case 7:
                                iconpath = "msg.png";
                                break;
                            case 8:
                                iconpath = "png.png";
                                break;
                            case 9:
                                iconpath = "FolderOpen.png";
                                break;

                        }
                        break;
                    #endregion
                    case "BookingStatus":

                        // Only 1, 2 and 3 have images. A booking status of 0 or 4 keeps blank.png.
                        Int32 BookingStatus = Int32.Parse(value.ToString());
                        switch (BookingStatus)
                        {
                            case 1:
                                iconpath = "Vacation.png";
                                break;
                            case 2:
                                iconpath = "Weekend.png";
                                break;
                            case 3:
                                iconpath = "Overbooked.png";
                                break;
                        }
                        break;
                    #region FollowUP Control
                    case "FollowupSidebar":
                    case "CreateNew":
                        // The value's text is used as the file name itself. It must name a real
                        // file under Resources, or the loader below throws
                        // WorkBookMessageException.
                        iconpath = value.ToString();
                        break;

                    case "Activity":
                        iconpath = value.ToString();
                        break;

                    case "FollowupSidebarCategory":
                        // Boolean.Parse of the value's text, so a non-boolean string throws
                        // FormatException. True gives the required icon and false the suggested
                        // icon.
                        iconpath = bool.Parse(value.ToString()) ? "FollowupRequire.png" : "FollowupSuggest.png";

                        break;
                    case "FollowupSidebarUpDown":
                        iconpath = bool.Parse(value.ToString()) ? "FollowUpArrowUp.png" : "FollowupArrowDown.png";

                        break;
                    #endregion

                    #region LanguageManagement
                    case "languageActivate":
                        // On this path the value is non-null, so the icon is always unpin.png. A
                        // null value is handled by the languageActivate branch after the switch,
                        // which shows pin.png.
                        iconpath = "unpin.png";

                        break;
                    #endregion

                    #region Pinbord Job

                    case "IsApproved":
                        // Parsed from text like the pin case. True gives ApproveAdjustment.png and
                        // false gives NoApproval.png.
                        iconpath = bool.Parse(value.ToString()) ? "ApproveAdjustment.png" : "NoApproval.png";
                      
                        break;

                    case "AdjustmentType":
                        Int32 adjustmentType = Int32.Parse(value.ToString());

                        // 0 and 3 share the positive-and-negative image, 1 is negative, 2 is
                        // positive, and 4 and 5 have their own write-down images. Any other
                        // integer keeps blank.png.
                        switch (adjustmentType)
                        {
                                 
                            case 0:
                                {
                                    iconpath = "ValuesPositiveAndNegative.png";
                                    break;
                                }
                            case 1:
                                {
                                    iconpath = "ValueNegative.png";
                                    break;
                                }
                            case 2:
                                {
                                    iconpath = "ValuePositive.png";
                                    break;
                                }
                            case 3:
                                {
                                    iconpath = "ValuesPositiveAndNegative.png";
                                    break;
                                }
                            case 4:
                                {
                                    iconpath = "JobClosedWriteDown16.png";
                                    break;
                                }
                            case 5:
                                {
                                    iconpath = "JobCancelingWriteDown16.png";
                                    break;
                                }

                        }

                        break;

                    case "AdjustmentType2":
                        // Like AdjustmentType, except that type 0 defers to AdjustmentUpDown for
                        // its direction. The inner breaks leave only the inner switch, and the
                        // break after it leaves the outer one. For example, type 0 with direction
                        // 2 gives ValuePositive.png, and type 0 with direction 3 keeps blank.png.
                        // The value must be a JobAdjustment.
                        JobAdjustment AdjustmentType = value as JobAdjustment;
                        switch (AdjustmentType.JobAdjustmentType)
                        {
                            case 0:
                                {
                                    switch (AdjustmentType.AdjustmentUpDown)
                                    {
                                        case 0:
                                            {
                                                iconpath = "ValuesPositiveAndNegative.png";
                                                break;
                                            }

                                        case 1:
                                            {
                                                iconpath = "ValueNegative.png";
                                                break;
                                            }

                                        case 2:
                                            {
                                                iconpath = "ValuePositive.png";
                                                break;
                                            }
                                    }
                                    break;
                                }
                            case 1:
                                {
                                    iconpath = "ValueNegative.png";
                                    break;
                                }
                            case 2:
                                {
                                    iconpath = "ValuePositive.png";
                                    break;
                                }
                            case 3:
                                {
                                    iconpath = "ValuesPositiveAndNegative.png";
                                    break;
                                }
                            case 4:
                                {
                                    iconpath = "JobClosedWriteDown16.png";
                                    break;
                                }
                            case 5:
                                {
                                    iconpath = "JobCancelingWriteDown16.png";
                                    break;
                                }

                        }

                        break;
                    #endregion

                    #region PipeLine

                    case "PipelineOverview":
                        // Stages 0 to 5 map to images in the Stage subfolder; the same table
                        // appears in LeadTimeAnalysisPipelineStage. Other integers keep blank.png.
                        Int32 stageid = Int32.Parse(value.ToString());
                        switch (stageid)
                        {
                            case 0:
                                iconpath = "Stage/cold.png";
                                break;
                            case 1:
                                iconpath = "Stage/lead.png";
                                break;
                            case 2:
                                iconpath = "Stage/purple.png";
                                break;
                            case 3:
                                iconpath = "Stage/sales_proposal.png";
                                break;
                            case 4:
                                iconpath = "Stage/won.png";
                                break;
                            case 5:
                                iconpath = "Stage/lost.png";
                                break;
                        }
                        break;

                    case "HelpMenuTreeNode":
                        object helpTreeValue = value;
                        // Inside the main switch the value is already non-null, so this always
                        // picks html_doc.png. A null value reaches the HelpMenuTreeNode fallback
                        // after the switch, which picks FolderDoc.png.
                        if (helpTreeValue == null)
                        {
                            iconpath = "FolderDoc.png";
                        }
                        else
                        {
                            iconpath = "html_doc.png";
                        }
                        break;

                    case "ActivitySouce":
                        #region Through IF
                        // Switching on the null test sets the search icon for any non-null value.
                        // The manual-source icon for a null value comes from the ActivitySouce
                        // fallback after the switch.
                        switch (value != null)
                        {
                            case true:
                                iconpath = "Pipeline_source_search.png";
                                break;
                        }
                        #endregion

                        break;

                    case "ProspectAccount2":
                        // Parses an integer resource type directly. 3 gives the customer icon, 6
                        // the target icon, and other types keep blank.png.
                        Int32 RessourceTypeId = Int32.Parse(value.ToString());
                        switch (RessourceTypeId)
                        {
                            case 3:
                                iconpath = "PipelineCustomer_16.png";
                                break;
                            case 6:
                                iconpath = "PipelineTargetCircle_16.png";
                                break;
                        }
                        break;

                    case "ProspectAccount":
                        {
                            // Accepts either of two server types. For a Ressource, the Active flag
                            // chooses between active and inactive images for types 3 and 6. The
                            // break inside the block exits the switch, so the ResourceActivityList
                            // test is skipped. A value of neither type, or a type number other
                            // than 3 or 6, keeps blank.png.
                            if (value is WorkBook.Server.Services.Ressource)
                            {
                                WorkBook.Server.Services.Ressource ressource = value as WorkBook.Server.Services.Ressource;
                                if (ressource != null)
                                {
                                    Int32 resourcetypeId = ressource.RessourceType;
                                    if (ressource.Active)
                                    {
                                        switch (resourcetypeId)
                                        {
                                            case 3:
                                                iconpath = "PipelineCustomer_16.png";
                                                break;
                                            case 6:
                                                iconpath = "PipelineTargetCircle_16.png";
                                                break;
                                        }

                                    }
                                    else
                                    {

                                        switch (resourcetypeId)
                                        {
                                            case 3:
                                                iconpath = "CustomerNotActive16.png";
                                                break;
                                            case 6:
                                                iconpath = "PipelineNotActive16.png";
                                                break;
                                        }
                                    }
                                    break;

                                }
                            }
                            // Reached only when the value is not a Ressource. This uses the same
                            // 3/6 mapping as ProspectAccount2, with no active or inactive
                            // distinction.
                            if (value is WorkBook.Server.Services.PipelineManagement.ResourceActivityList)
                            {
                               WorkBook.Server.Services.PipelineManagement.ResourceActivityList resourceActivity = value as WorkBook.Server.Services.PipelineManagement.ResourceActivityList;
                               if (resourceActivity != null)
                               {
                                   Int32 resourceTypeId  = resourceActivity.ResourceTypeId;
                                   switch (resourceTypeId)
                                   {
                                       case 3:
                                           iconpath = "PipelineCustomer_16.png";
                                           break;
                                       case 6:
                                           iconpath = "PipelineTargetCircle_16.png";
                                           break;
                                   }
                                   break;
                               }

                            }
                        }
                        break;
                    #endregion PipeLine

                    #region PurchaseRequisitionList

                    case "JobRequestStatus":
                        // Direct unboxing, so the value must be a boxed Int32. Only the codes 10,
                        // 20, 40, 80 and 90 have images; for example, 30 keeps blank.png.
                        Int32 purchaserequisitionStats = (Int32)value;
                        switch (purchaserequisitionStats)
                        {
                            case 10:
                                iconpath = "PO_Draft.png";
                                break;
                            case 20:
                                iconpath = "PO_ForApproval.png";
                                break;
                            case 40:
                                iconpath = "PO_Approved.png";
                                break;
                            case 80:
                                iconpath = "PO_Settled.png";
                                break;
                            case 90:
                                iconpath = "PO_Cancelled.png";
                                break;
                        }
                        break;
                    #endregion

                    #region Job List Price List
                    case "PriceEstimateApprovalStatus":
                        // Only 20 sets an icon. Every other status keeps blank.png, so the column
                        // always receives an image.
                        Int32 approvalStatus = (Int32)value;
                        switch (approvalStatus)
                        {
                            case 20:
                                iconpath = "Finance-checklist-ok-icon.png";
                                break;
                        }
                        break;
                    #endregion

                    #region Creditor paymentProposal list
                    case "CreditorPaymentProposalList":
                        // Only 1 shows the lock. Other integers keep blank.png.
                        Int32 StatusValue = (int)value;
                        switch (StatusValue)
                        {
                            case 1:
                                iconpath = "LockTrue.png";
                                break;
                        }
                        break;
                    #endregion
                    #region CreditorInvoice
                    case "creditorInvoiceStatus":
                        // True shows the parking icon. False sets an empty name, so no image is
                        // loaded and the call returns null, unlike cases that keep blank.png.
                        if ((bool)value == true)
                        {
                            iconpath = "PaymentPark.png";
                        }
                        else
                        {
                            iconpath = "";
                        }
                        break;

                    case "creditorInvoiceStatus2":
                        // Same shape as creditorInvoiceStatus but with a different image. False
                        // again ends with a null result.
                        if ((bool)value == true)
                        {
                            iconpath = "Parking.png";
                        }
                        else
                        {
                            iconpath = "";
                        }
                        break;
                    #endregion

                    #region Search Result
                    //Used to change icon, the active icon, to inactive icon
                    case "searchResult":
                        // The value must be a boxed bool. These file names differ in letter case
                        // from the "unpin.png" and "pin.png" used elsewhere.
                        bool active = (bool)value;
                        iconpath = active == true ? "UnPin.png" : "Pin.png";
                        break;
                    #endregion Search Result


                    #region Finance
                    case "transactionStatus":
                        // Only true sets an icon. False keeps blank.png.
                        bool transactionStatus = (bool)value;
                        if (transactionStatus)
                        {
                            iconpath = "PaymentPark.png";
                        }
                        break;

                    case "vendorInvoiceStatus":
                        {

                            // A value of another type leaves blank.png without throwing. Only
                            // PaymentOnHold equal to true sets the parking icon, and any other
                            // state keeps blank.png.
                            WorkBook.Server.Services.FinanceAdministrator.Creditor.CreditorInvoiceVoucherList creditorInvoicelist = value as WorkBook.Server.Services.FinanceAdministrator.Creditor.CreditorInvoiceVoucherList;
                            if (creditorInvoicelist != null)
                            {
                                if (creditorInvoicelist.PaymentOnHold == true)
                                {
                                    iconpath = "PaymentPark.png";
                                }
                                else if (creditorInvoicelist != null && creditorInvoicelist.PaymentOnHold == true)
                                {
                                    iconpath = "PaymentPark.png";
                                }
                            }
                            break;
                        }
                    #endregion Finance

                    #region GeneralLedgerEntryType
                    case "LineType":

                        int currentLineType = 0;
                        // This is the only case that uses TryParse. A non-numeric value keeps
                        // blank.png instead of throwing, and parsed values other than -1, 1, 2 and
                        // 3 also keep blank.png.
                        if (value != null && int.TryParse(value.ToString(), out currentLineType))
                        {
                            switch (currentLineType)
                            {
                                case -1: //All
                                    iconpath = "Calendar31_12pix.png";
                                    break;

                                case 1: //Projects
                                    iconpath = "ProjectEntry.png";
                                    break;

                                case 2: //Operating
                                    iconpath = "OperatingEntry.png";
                                    break;

                                case 3: //Vat
                                    iconpath = "VatEntry.png";
                                    break;
                            }
                        }

                        break;
                    #endregion

                    #region Capacity Admin


                    case "LeadTimeAnalysisTotalMonths":
                        // 0 gives OffTrack.png and 1 gives OnTrack.png. The value is parsed from
                        // its text, and other integers keep blank.png.
                        Int32 leadTimeAnalysisTotalMonthsBool = Int32.Parse(value.ToString());

                        switch (leadTimeAnalysisTotalMonthsBool)
                        {
                            case 0:
                                iconpath = "OffTrack.png";
                                break;

                            case 1:
                                iconpath = "OnTrack.png";
                                break;
                        }
                        break;

                    case "TimeSheetAdminApproved":
                        // The boolean is turned into 0 or 1 first, so the switch below always
                        // finds a label. False gives the plain image and true the approved image.
                        Int32 timesheetAdminApprovedBool = (Boolean)value ? 1 : 0;
                        switch (timesheetAdminApprovedBool)
                        {
                            case 0:
                                iconpath = "AdminTimeSheet.png";
                                break;
                            case 1:
                                iconpath = "AdminTimeSheet_Approved.png";
                                break;
                        }
                        break;

                    case "TimeSheetPMApproved":
                        Int32 timesheetPMApprovedBool = (Boolean)value ? 1 : 0;
                        switch (timesheetPMApprovedBool)
                        {

                            case 0:
                                iconpath = "PMTimeSheet.png";
                                break;
                            case 1:
                                iconpath = "PMTimeSheet_Approved.png";

                                break;
                        }
                        break;

                    case "LeadTimeAnalysisPipelineStage":
                        Int32 leadTimeAnalysisPipelineStage = Int32.Parse(value.ToString());
                        switch (leadTimeAnalysisPipelineStage)
                        {
                            case 0:
                                iconpath = "Stage/cold.png";
                                break;
                            case 1:
                                iconpath = "Stage/lead.png";
                                break;
                            case 2:
                                iconpath = "Stage/purple.png";
                                break;
                            case 3:
                                iconpath = "Stage/sales_proposal.png";
                                break;
                            case 4:
                                iconpath = "Stage/won.png";
                                break;
                            case 5:
                                iconpath = "Stage/lost.png";
                                break;
                        }
                        break;

                    #endregion

                    #region TimesheetWeek

                    case "dev":
                        // The value must be a boxed decimal. decimal.ToInt32 truncates toward zero
                        // and throws OverflowException outside the Int32 range. For example, 7.9
                        // becomes 7, which is odd and gives PMTimeSheet.png; 8.2 becomes 8, which
                        // is even and gives LockTrue.png; -3.5 becomes -3, whose remainder is -1
                        // and gives PMTimeSheet.png.
                        decimal totalMyApprovedHour = (decimal)value;
                        Int32 totalApprovedHour = decimal.ToInt32(totalMyApprovedHour);

                        if (totalApprovedHour % 2 == 0)
                        {
                            iconpath = "LockTrue.png";
                        }
                        else
                        {
                            iconpath = "PMTimeSheet.png";
                        }

                        break;
                    #endregion

                    #region Mileage Approval
                    case "mileageApprove":
                        // The icon is fixed for any non-null value.
                        iconpath = "Finance-checklist-ok-icon.png";
                        break;
                    #endregion

                    #region TimeEntry Overview

                    case "EntryList":

                        // The default makes every unlisted type show LockFalse.png. For example,
                        // 30 shows LockFalse.png while 40 shows Entries_Approved.png.
                        Int32 TimeEntryListTypeId = Int32.Parse(value.ToString());
                        switch (TimeEntryListTypeId)
                        {
                            case 10: iconpath = "Entries_Open.png";
                                break;
                            case 20: iconpath = "Entries_ForApproval.png";
                                break;
                            case 40: iconpath = "Entries_Approved.png";
                                break;
                            case 100: iconpath = "Entries_All.png";
                                break;
                            default: iconpath = "LockFalse.png";
                                break;
                        }
                        break;

                    #endregion

                    #region JOB LIST Web view

                    case "JobListIcons":

                        // Web list types map to images that mostly carry the type number in their
                        // file names. 16 and 113 reuse the image for 10, and 32 reuses 31. Types
                        // 45 to 50, 66 to 70 and any unlisted number keep blank.png.
                        Int32 webtypeid = Int32.Parse(value.ToString());
                        switch (webtypeid)
                        {
                            case 10:
                                iconpath = "JobListsIcons/10_StandardJobList.png";
                                break;
                            case 11:
                                iconpath = "JobListsIcons/11_StatusReportEditing.png";
                                break;
                            case 12:
                                iconpath = "JobListsIcons/12_JobListWithCompletionRate.png";
                                break;
                            case 13:
                                iconpath = "JobListsIcons/13_JobsWithExceededEndDate.png";
                                break;
                            case 14:
                                iconpath = "expenses_16.png";
                                break;
                            case 15:
                                iconpath = "JobListsIcons/15_JobsWithStatusForInvoicing.png";
                                break;
                            case 16:
                                iconpath = "JobListsIcons/10_StandardJobList.png";
                                break;
                            case 17:
                                iconpath = "Dimensions_16.png";
                                break;
                            case 31:
                                iconpath = "JobListsIcons/31_Scheduling_overview.png";
                                break;
                            case 32:
                                iconpath = "JobListsIcons/31_Scheduling_overview.png";
                                break;
                            case 41:
                                iconpath = "Purchase_16.png";
                                break;
                            case 42:
                                iconpath = "Purchase_16_Stat10.png";
                                break;
                            case 43:
                                iconpath = "Purchase_16_Stat20.png";
                                break;
                            case 44:
                                iconpath = "Purchase_16_Stat80.png";
                                break;
                            case 45:
                                break;
                            case 46:
                                break;
                            case 47:
                                break;
                            case 48:
                                break;
                            case 49:
                                break;
                            case 50:
                                break;
                            case 51:
                                iconpath = "Price_16.png";
                                break;
                            case 52:
                                iconpath = "Price_16_Stat10.png";

                                break;
                            case 53:
                                iconpath = "Price_16_Stat20.png";
                                break;
                            case 61:
                                iconpath = "Invoice.png";
                                break;
                            case 62:
                                iconpath = "invoice_16_Stat10.png";
                                break;
                            case 63:
                                iconpath = "invoice_16_Stat20.png";
                                break;
                            case 64:
                                iconpath = "invoice_16_Stat70.png";
                                break;
                            case 65:
                                iconpath = "invoice_16_Stat40.png";
                                break;
                            case 66:
                                break;
                            case 67:
                                break;
                            case 68:
                                break;
                            case 69:
                                break;
                            case 70:
                                break;
                            case 71:
                                iconpath = "Voucher_16_Stat20.png";
                                break;
                            case 81:
                                iconpath = "Reminder_16.png";
                                break;
                            case 82:
                                iconpath = "Coupong_16.png";
                                break;
                            case 83:
                                iconpath = "Finance_16.png";
                                break;
                            case 113:
                                iconpath = "JobListsIcons/10_StandardJobList.png";
                                break;

                        }
                        break;
                    #endregion
                    #region Budget
                    case "budget":
                        // A non-null value always shows the closed lock. A null value reaches the
                        // budget fallback after the switch, which shows LockFalse.png.
                        iconpath = "LockTrue.png";
                        break;

                    case "AccountChart":
                        // Non-null values show the account link icon. A null value reaches the
                        // AccountChart fallback after the switch, which returns an image with no
                        // source set.
                        iconpath = "GoToAcc.png";
                        break;
                    #endregion

                    #region Debtor Reminder
                    case "debtorreminder":
                        // 40 and 90 show the closed lock, and the default gives every other
                        // integer the open lock.
                        Int32 debtorreminder = Int32.Parse(value.ToString());
                        switch (debtorreminder)
                        {
                            case 40:
                                iconpath = "LockTrue.png";
                                break;
                            case 90:
                                iconpath = "LockTrue.png";
                                break;
                            default:
                                iconpath = "LockFalse.png";
                                break;

                        }
                        break;
                    
                    #endregion

                    #region Jop Element Details

                    case "JobElement":
                        // The value's text is the file name, as in the follow-up cases. It must
                        // exist under Resources or loading throws.
                        iconpath = value.ToString();
                        break;

                    #endregion


                    #region Document Portal

                    case "filetype":
                        // Path.GetExtension takes the extension from the value's text, including
                        // the dot: "report.pdf" gives ".pdf" and a name with no extension gives an
                        // empty string. The helper's result becomes the file name, and if that
                        // result is null or empty no image is loaded and the method returns null.
                        iconpath = StorageProviderHelper.GetFileTypeIconFile(System.IO.Path.GetExtension(value.ToString()));
                        break;

                    case "sourcetype":
                        // Direct unboxing to int. The default explicitly keeps the blank image for
                        // any source type other than 1 to 3.
                        switch ((int)value)
                        {
                            case 1:
                                iconpath = "Jobs_16.png";
                                break;
                            case 2:
                                iconpath = "ResourceType_16.png";
                                break;
                            case 3:
                                iconpath = "PipelineManagement_16.png";
                                break;

                            default:
                                iconpath = "blank.png";
                                break;
                        }
                        break;


                    case "partial":
                        // The value must be a boxed bool. True gives the closed lock and false the
                        // open lock.
                        bool result = (bool)value;
                        if (result)
                        {
                            iconpath = "LockTrue.png";
                        }
                        else
                        {
                            iconpath = "LockFalse.png";
                        }
                        break;

                    #endregion

                    #region 	Finance
                    case "InterestCalculationStatus":
                        {
                            Int32 approvalFinanceStatus = Int32.Parse(value.ToString());
                            // The mapping is not in numeric order: 0 gives JobStatus1, 1 gives
                            // JobStatus0 and 2 gives JobStatus2. Other values keep blank.png.
                            switch (approvalFinanceStatus)
                            {
                                case 0:
                                    iconpath = "JobStatus1.png";
                                    break;
                                case 1:
                                    iconpath = "JobStatus0.png";
                                    break;
                                case 2:
                                    iconpath = "JobStatus2.png";
                                    break;

                            }
                        }
                        break;
                    case "FinCreationApproval":
                        {
                            // Only the codes 11, 12 and 25 have images. Other codes keep
                            // blank.png.
                            Int32 type = Int32.Parse(value.ToString());
                            switch (type)
                            {
                                case 11:
                                    iconpath = "AccountsReceivable.png";
                                    break;
                                case 12:
                                    iconpath = "AccountsPayable.png";
                                    break;
                                  case 25:
                                    iconpath = "Chartofaccounts.png";
                                    break;

                            }
                        }
                        break;
                    case "GeneralLedgerEntryType":
                        {
                            // The same receivable and payable images as FinCreationApproval, keyed
                            // by 1 and 2 here, with 0 for the chart of accounts and 3 for the
                            // holding account.
                            Int32 type = Int32.Parse(value.ToString());
                            switch (type)
                            {
                                case 1:
                                    iconpath = "AccountsReceivable.png";
                                    break;
                                case 2:
                                    iconpath = "AccountsPayable.png";
                                    break;
                                case 0:
                                    iconpath = "Chartofaccounts.png";
                                    break;
                                case 3:
                                    iconpath = "FinanceHoldingAccount.png";
                                    break;

                            }
                        }
                        break;
                    case "AccountStatementArpAccType":
                        {
                            // The numbering differs from GeneralLedgerEntryType: here 0 is
                            // receivable and 1 is payable, so the same number gives a different
                            // image under each parameter.
                            Int32 type = Int32.Parse(value.ToString());
                            switch (type)
                            {
                                case 0:
                                    iconpath = "AccountsReceivable.png";
                                    break;
                                case 1:
                                    iconpath = "AccountsPayable.png";
                                    break;

                            }
                        }
                        break;
                    #endregion
                    #region MySettings
                    case "MySettingsSidebarEditCustomer":
                        if(value != null)
                        {
                            // The value is known to be non-null on this path, so the check above
                            // never stops it. The value must be a boxed bool, or the cast throws
                            // InvalidCastException.
                            iconpath = (bool)value ? "unpin.png" : "pin.png";
                        }
                        break;

                    case "CheckboxButton":
                        if (value != null)
                        {

                            // A boxed bool picks the checked or unchecked checkbox image.
                            iconpath = (bool)value ? "checkbox_checked_16.png" : "checkbox_unchecked_16.png";
                        }
                        break;

                    case "PersonalOutlaysStatus":
                        if (value != null)
                        {
                            // The cast requires a string. Unlike the follow-up cases, which call
                            // ToString, any other type throws InvalidCastException here. The
                            // string is used as the file name.
                            iconpath = (string)value;
                        }
                        break;
                    #endregion

                    #region Copy to/from Portal
                    case "DocumentTreeView":
                        {
                            // A Directory whose Properties holds an "Icon" entry supplies its own
                            // file name, which must be a string. Any other value, including one of
                            // another type, falls back to the closed folder icon.
                            var dir = value as Directory;

                            if (dir != null && dir.Properties != null && dir.Properties.ContainsKey("Icon"))
                            {
                                iconpath = (string)dir.Properties["Icon"];
                            }
                            else
                            {
                                iconpath = "FolderFilesClosed_16.png";
                            }
                        }
                        break;

                    case "NonApprovedWarning":
                        // Unboxing to a nullable Int32 and comparing it with 0 means only a
                        // positive count shows the warning. For example, 0 or -1 keeps blank.png.
                        if ((Int32?)value > 0)
                        {
                            iconpath = "warning_16.png";
                        }
                        break;
                    #endregion

                }
                // A null or empty name, from the cases that assign "" or null or from the
                // search-status helper, skips loading. Control then falls through to the fallbacks
                // below, none of which match those parameters, so the method returns null.
                if (!string.IsNullOrEmpty(iconpath))
                {
                    BitmapImage statusIcon = new BitmapImage();
                    string statusIconUri = "WorkBook.SharedResources;component/Resources/" + iconpath;
                    StreamResourceInfo streamStatusIcon = Application.GetResourceStream(new Uri(statusIconUri, UriKind.Relative));

                    if (streamStatusIcon == null)
                    {
                        throw new WorkBookMessageException("Image not found" + Environment.NewLine + statusIconUri);
                    }
                    using (System.IO.Stream s = streamStatusIcon.Stream)
                    {
                        statusIcon.SetSource(s);
                        s.Close();
                        return statusIcon;
                    }
                }
            }
            else if (parameter == null && value != null)
            {
                #region Blank page
                // With no parameter, the value's text is treated as a file name relative to
                // Resources. For example, "pin.png" loads that file, and an unknown name throws
                // WorkBookMessageException.
                iconpath = value.ToString();
                string iconUri = "WorkBook.SharedResources;component/Resources/" + iconpath;
                StreamResourceInfo streamIcon = Application.GetResourceStream(new Uri(iconUri, UriKind.Relative));

                if (streamIcon == null)
                {
                    throw new WorkBookMessageException("Image not found" + Environment.NewLine + iconUri);
                }

                using (System.IO.Stream s = streamIcon.Stream)
                {
                    icon.SetSource(s);
                    s.Close();
                    return icon;
                }
                #endregion Blank page

            }
            else if (parameter != null && parameter.ToString().Equals("languageActivate"))
            {
                string imagepath = "pin.png";
                if (value != null)
                {
                    imagepath = "unpin.png";
                }

                BitmapImage statusIcon = new BitmapImage();
                string statusIconUri = "WorkBook.SharedResources;component/Resources/" + imagepath;
                StreamResourceInfo streamStatusIcon = Application.GetResourceStream(new Uri(statusIconUri, UriKind.Relative));
                if (streamStatusIcon == null)
                {
                    throw new WorkBookMessageException("Image not found" + Environment.NewLine + statusIconUri);
                }
                using (System.IO.Stream s = streamStatusIcon.Stream)
                {
                    statusIcon.SetSource(s);
                    s.Close();
                    return statusIcon;
                }
            }
            //PipeLine Source
            if (parameter != null && parameter.ToString().Equals("ActivitySouce"))
            {
                string imagepath = "Pipeline_source_manuel.png";

                BitmapImage statusIcon = new BitmapImage();
                string statusIconUri = "WorkBook.SharedResources;component/Resources/" + imagepath;
                StreamResourceInfo streamStatusIcon = Application.GetResourceStream(new Uri(statusIconUri, UriKind.Relative));
                if (streamStatusIcon == null)
                {
                    throw new WorkBookMessageException("Image not found" + Environment.NewLine + statusIconUri);
                }
                using (System.IO.Stream s = streamStatusIcon.Stream)
                {
                    statusIcon.SetSource(s);
                    s.Close();
                    return statusIcon;
                }
            }

            //For GL Value for AccountChart
            if (parameter != null && parameter.ToString().Equals("AccountChart"))
            {
                // Unlike the other fallbacks, a null value here returns a BitmapImage with no
                // source set instead of null. A non-null value cannot reach this block, because
                // the switch case returns the same icon earlier.
                BitmapImage statusIcon = new BitmapImage();
                if (value != null)
                {

                    string iconUri = "WorkBook.SharedResources;component/Resources/GoToAcc.png";
                    StreamResourceInfo streamIcon = Application.GetResourceStream(new Uri(iconUri, UriKind.Relative));

                    if (streamIcon == null)
                    {
                        throw new WorkBookMessageException("Image not found" + Environment.NewLine + iconUri);
                    }

                    using (System.IO.Stream s = streamIcon.Stream)
                    {
                        statusIcon.SetSource(s);
                        s.Close();
                    }

                }

                return statusIcon;

            }

            //HElp Menu Document
            if (parameter != null && parameter.ToString().Equals("HelpMenuTreeNode"))
            {
                // Only a null value arrives here, since the switch case handles non-null values.
                // So this block shows FolderDoc.png.
                object treeValue = value;
                iconpath = string.Empty;
                if (treeValue == null)
                {
                    iconpath = "FolderDoc.png";

                }
                else
                {
                    iconpath = "html_doc.png";
                }

                icon = new BitmapImage();
                string iconUri = "WorkBook.SharedResources;component/Resources/" + iconpath;
                StreamResourceInfo streamIcon = Application.GetResourceStream(new Uri(iconUri, UriKind.Relative));

                if (streamIcon == null)
                {
                    throw new WorkBookMessageException("Image not found" + Environment.NewLine + iconUri);
                }

                using (System.IO.Stream s = streamIcon.Stream)
                {
                    icon.SetSource(s);
                    s.Close();
                    return icon;
                }

            }

            #region no value

            if (parameter != null && parameter.ToString().Equals("gender"))
            {
                // A gender with no value shows nosex.png. A non-null value never reaches this
                // block, because the switch case loads an image for every non-null gender value.
                iconpath = string.Empty;
                iconpath = "nosex.png";

                icon = new BitmapImage();
                string iconUri = "WorkBook.SharedResources;component/Resources/" + iconpath;
                StreamResourceInfo streamIcon = Application.GetResourceStream(new Uri(iconUri, UriKind.Relative));

                if (streamIcon == null)
                {
                    throw new WorkBookMessageException("Image not found" + Environment.NewLine + iconUri);
                }

                using (System.IO.Stream s = streamIcon.Stream)
                {
                    icon.SetSource(s);
                    s.Close();
                    return icon;
                }

            }
            if (parameter != null && parameter.ToString().Equals("budget"))
            {
                // A null budget value shows the open lock, which pairs with the closed lock the
                // switch case gives any non-null value.
                string imagepath = "LockFalse.png";

                BitmapImage statusIcon = new BitmapImage();
                string statusIconUri = "WorkBook.SharedResources;component/Resources/" + imagepath;
                StreamResourceInfo streamStatusIcon = Application.GetResourceStream(new Uri(statusIconUri, UriKind.Relative));
                if (streamStatusIcon == null)
                {
                    throw new WorkBookMessageException("Image not found" + Environment.NewLine + statusIconUri);
                }
                using (System.IO.Stream s = streamStatusIcon.Stream)
                {
                    statusIcon.SetSource(s);
                    s.Close();
                    return statusIcon;
                }
            }

            #endregion

            // Reached when no branch loaded an image. This includes both value and parameter being
            // null, and the cases that produced an empty or null name.
            return null;
        }



        #region The method to deploy the related status icon by the ResourceSearchApprovalSttatus.
        /// <summary>
        /// Get the corresponding resource approve status icon according to the ResourceSearchApprovalStatus.
        /// </summary>
        /// <param name="statusId">the ResourceSearchApprovalStatus.</param>
        /// <returns>the image path.</returns>
        private string GetResourceSearchApprovalStatusIcon(int statusId)
        {
            // An unlisted status returns this empty string, which makes Convert load nothing and
            // end with null.
            string imagePath = string.Empty;
            switch (statusId)
            {
                //Archive
                case 1:
                    imagePath = "JobStatus3.png";
                    break;
                //Active
                case 2:
                    imagePath = "JobStatus1.png";
                    break;
                //Awaiting Approval
                case 3:
                    imagePath = "JobStatus2.png";
                    break;
            }
            return imagePath;
        }
        #endregion

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter only supports one-way bindings. Any binding that tries to write an
            // image back to its source gets NotSupportedException.
            throw new NotSupportedException();
        }

       
    }
}
