namespace WorkBook.SharedResources.Language {
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {

        /// <summary>
        ///   Looks up a localized string similar to Iban no:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_IBANNO {
            get {
                // The English wording is used only when no translation table is loaded at all.
                // Once a table exists, every property reads from it, so a table that lacks a key
                // does not fall back to the text below.
                if (Translations == null)
                    return "Iban no:";
                // The key literal must match the property name character for character. Renaming
                // the property without updating this string, or the other way round, makes the
                // label come from a different entry or from none.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_IBANNO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher details ultra sumarised.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_VOUCHERDETAILSULTRASUMARI {
            // The English text here is returned exactly as written, misspelling included.
            // Correcting it changes only what users see when no table is loaded; the translated
            // wording comes from the table entry for this key.
            get {
                if (Translations == null)
                    return "Voucher details ultra sumarised";
                // The key is cut off mid-word ("SUMARI") and must be kept exactly like that.
                // Translation tables hold entries under this shortened name, so expanding it to a
                // full word would stop the lookup from finding them.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_VOUCHERDETAILSULTRASUMARI"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update journalized entries.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_UPDATEJOURNALIZEDENTRIES {
            // Every getter in this class checks for the table again on each read, and nothing is
            // cached. Labels read after a table is loaded or replaced show the new wording; labels
            // already bound on screen keep the text they were given.
            get {
                if (Translations == null)
                    return "Update journalized entries";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_UPDATEJOURNALIZEDENTRIES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction date (empty = re-use old date).
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_TRANSACTIONDATEEMPTYREUSE {
            // The parenthetical tells the user that leaving the date blank keeps the entry's
            // previous date. If translators drop that hint, the screen no longer explains what an
            // empty field does.
            get {
                if (Translations == null)
                    return "Transaction date (empty = re-use old date)";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_TRANSACTIONDATEEMPTYREUSE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBBUTTONCHECKBOXCOLUMN_SHOW {
            // This property and the other hours-grid column headers share one screen prefix. Each
            // column still has its own key, so two columns can be translated differently even when
            // their English text matches.
            get {
                if (Translations == null)
                    return "Show";
                return Translations["IDS_VIEWS_EXPENDITURES_HOURS_WBBUTTONCHECKBOXCOLUMN_SHOW"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_EMPLOYEE {
            get {
                if (Translations == null)
                    return "Employee";
                return Translations["IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_EMPLOYEE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activity.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_ACTIVITY {
            get {
                if (Translations == null)
                    return "Activity";
                return Translations["IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_ACTIVITY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_TASK {
            get {
                if (Translations == null)
                    return "Task";
                return Translations["IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_TASK"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_DATE {
            // The null check and the table read are separate accesses to the table. If the table
            // could be cleared between the two, the read below would run against a null table; the
            // shown code does not guard against that.
            get {
                if (Translations == null)
                    return "Date";
                return Translations["IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_DATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_DESCRIPTION {
            get {
                if (Translations == null)
                    return "Description";
                return Translations["IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_DESCRIPTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_CURRENCY {
            get {
                if (Translations == null)
                    return "Currency";
                return Translations["IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_CURRENCY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_HOURS {
            // "Hours" also appears under a task-move dialog key further down. The two are separate
            // entries and are translated independently, so changing one table entry leaves the
            // other screen unchanged.
            get {
                if (Translations == null)
                    return "Hours";
                return Translations["IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_HOURS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cost total.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_COSTTOTAL {
            get {
                if (Translations == null)
                    return "Cost total";
                return Translations["IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_COSTTOTAL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sale total.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_SALETOTAL {
            get {
                if (Translations == null)
                    return "Sale total";
                return Translations["IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_SALETOTAL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_WBTEXTCOLUMN_COMPANY {
            // This column header has no trailing colon, while the filter sidebar label below
            // carries one. Keep them as separate keys so each screen keeps its own punctuation in
            // every language.
            get {
                if (Translations == null)
                    return "Company";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_WBTEXTCOLUMN_COMPANY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_COMPANY {
            // The trailing colon is part of the returned text. Views that bind to this property
            // should not add another colon, or the label will show two.
            get {
                if (Translations == null)
                    return "Company:";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_COMPANY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_ADDJOBPIPELINECHILDWINDOW_WBTEXTCOLUMN_JOB {
            // The whole key is repeated as a literal rather than derived from the property name.
            // That keeps the lookup independent of reflection, but each new property must have its
            // key written out by hand.
            get {
                if (Translations == null)
                    return "Job";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_ADDJOBPIPELINECHILDWINDOW_WBTEXTCOLUMN_JOB"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job status.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_ADDJOBPIPELINECHILDWINDOW_WBTEXTCOLUMN_JOBSTATUS {
            get {
                if (Translations == null)
                    return "Job status";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_ADDJOBPIPELINECHILDWINDOW_WBTEXTCOLUMN_JOBSTATUS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right click to edit.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_HYPERLINKBUTTON_RIGHTCLICKTOEDIT {
            get {
                if (Translations == null)
                    return "Right click to edit";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_HYPERLINKBUTTON_RIGHTCLICKTOEDIT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12 month forecast.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TABITEM_12MONTHFORECAST {
            // The number is part of the label text and is not filled in by the code. A forecast
            // covering a different number of months would need a different string, not a format
            // argument.
            get {
                if (Translations == null)
                    return "12 month forecast";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TABITEM_12MONTHFORECAST"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move task allocation to another resource.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_MOVETASKALLOCATIONTOANOTH {
            // The key stops at "ANOTH" while the English sentence continues. Only the key has to
            // stay fixed; the returned wording can be longer than the key suggests.
            get {
                if (Translations == null)
                    return "Move task allocation to another resource";
                return Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_MOVETASKALLOCATIONTOANOTH"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task:.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_TASK {
            get {
                if (Translations == null)
                    return "Task:";
                return Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_TASK"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job:.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_JOB {
            get {
                if (Translations == null)
                    return "Job:";
                return Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_JOB"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer:.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_CUSTOMER {
            get {
                if (Translations == null)
                    return "Customer:";
                return Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_CUSTOMER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deadline:.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_DEADLINE {
            get {
                if (Translations == null)
                    return "Deadline:";
                return Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_DEADLINE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capacity level:.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_CAPACITYLEVEL {
            get {
                if (Translations == null)
                    return "Capacity level:";
                return Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_CAPACITYLEVEL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current resource:.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_CURRENTRESOURCE {
            get {
                if (Translations == null)
                    return "Current resource:";
                return Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_CURRENTRESOURCE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ressource name.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBOX_RESSOURCENAME {
            // The English fallback keeps the spelling "Ressource", which matches the key name.
            // Changing the key to fix the spelling would disconnect it from existing table
            // entries.
            get {
                if (Translations == null)
                    return "Ressource name";
                return Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBOX_RESSOURCENAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allocated:.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_ALLOCATED {
            get {
                if (Translations == null)
                    return "Allocated:";
                return Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_ALLOCATED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Used:.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_USED {
            get {
                if (Translations == null)
                    return "Used:";
                return Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_USED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remaining:.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_REMAINING {
            get {
                if (Translations == null)
                    return "Remaining:";
                return Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_REMAINING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_HOURS {
            // This dialog has its own "Hours" key, separate from the hours grid column.
            // Translators can word the two differently without one affecting the other.
            get {
                if (Translations == null)
                    return "Hours";
                return Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_HOURS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New resource:.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_NEWRESOURCE {
            get {
                if (Translations == null)
                    return "New resource:";
                return Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_NEWRESOURCE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free:.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_FREE {
            get {
                if (Translations == null)
                    return "Free:";
                return Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_FREE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allocate:.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_ALLOCATE {
            get {
                if (Translations == null)
                    return "Allocate:";
                return Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_TEXTBLOCK_ALLOCATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reporting.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_CUSTOMDATAGRIDCHECKBOXCOLUMN_REPORTING {
            // This label belongs to a checkbox column in the currency definitions grid. Its key
            // follows the same view, control and caption pattern as the other keys in this class.
            get {
                if (Translations == null)
                    return "Reporting";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_CUSTOMDATAGRIDCHECKBOXCOLUMN_REPORTING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Module setup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMODULESETUP_TEXTBLOCK_LICENSEMODULESETUP {
            get {
                if (Translations == null)
                    return "License Module setup";
                return Translations["IDS_VIEWS_SETUP_LICENSE_LICENSEMODULESETUP_TEXTBLOCK_LICENSEMODULESETUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new notification.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NEWNOTIFICATIONROLESDLG_WBCHILDWINDOW_ADDNEWNOTIFICATION {
            get {
                if (Translations == null)
                    return "Add new notification";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NEWNOTIFICATIONROLESDLG_WBCHILDWINDOW_ADDNEWNOTIFICATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New notification type:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NEWNOTIFICATIONROLESDLG_TEXTBLOCK_NEWNOTIFICATIONTYPE {
            get {
                if (Translations == null)
                    return "New notification type:";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NEWNOTIFICATIONROLESDLG_TEXTBLOCK_NEWNOTIFICATIONTYPE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WorkBook.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NEWNOTIFICATIONSORTROLESDLG_WBCHILDWINDOW_WORKBOOK {
            // This child-window title is the product name. Tables may map it to the same text in
            // every language, but it is still looked up through the table like any other label.
            get {
                if (Translations == null)
                    return "WorkBook";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NEWNOTIFICATIONSORTROLESDLG_WBCHILDWINDOW_WORKBOOK"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New notification role:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NEWNOTIFICATIONSORTROLESDLG_TEXTBLOCK_NEWNOTIFICATIONROLE {
            get {
                if (Translations == null)
                    return "New notification role:";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NEWNOTIFICATIONSORTROLESDLG_TEXTBLOCK_NEWNOTIFICATIONROLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add notification role.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_BUTTON_ADDNOTIFICATIONROLE {
            get {
                if (Translations == null)
                    return "Add notification role";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_BUTTON_ADDNOTIFICATIONROLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New notification type.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_BUTTON_NEWNOTIFICATIONTYPE {
            get {
                if (Translations == null)
                    return "New notification type";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_BUTTON_NEWNOTIFICATIONTYPE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete notification type.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_BUTTON_DELETENOTIFICATIONTYPE {
            get {
                if (Translations == null)
                    return "Delete notification type";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_BUTTON_DELETENOTIFICATIONTYPE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_WBTEXTCOLUMN_ID {
            get {
                if (Translations == null)
                    return "ID";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_WBTEXTCOLUMN_ID"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_WBTEXTCOLUMN_DESCRIPTION {
            get {
                if (Translations == null)
                    return "Description";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_WBTEXTCOLUMN_DESCRIPTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifaction instant email.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_IMAGE_NOTIFACTIONINSTANTEMAIL {
            // "Notifaction" is spelled this way in both the key and the fallback. The table
            // entries for this key and the two keys after it must use the same spelling to be
            // found.
            get {
                if (Translations == null)
                    return "Notifaction instant email";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_IMAGE_NOTIFACTIONINSTANTEMAIL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifaction instant screen.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_IMAGE_NOTIFACTIONINSTANTSCREEN {
            get {
                if (Translations == null)
                    return "Notifaction instant screen";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_IMAGE_NOTIFACTIONINSTANTSCREEN"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifaction send email.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_IMAGE_NOTIFACTIONSENDEMAIL {
            get {
                if (Translations == null)
                    return "Notifaction send email";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_IMAGE_NOTIFACTIONSENDEMAIL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End Time.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_DATAGRIDTEMPLATECOLUMN_ENDTIME {
            get {
                if (Translations == null)
                    return "End Time";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_DATAGRIDTEMPLATECOLUMN_ENDTIME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow user override.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_IMAGE_ALLOWUSEROVERRIDE {
            get {
                if (Translations == null)
                    return "Allow user override";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_IMAGE_ALLOWUSEROVERRIDE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing approval.
        /// </summary>
        public static string IDS_MATERIALENTRY_WBTEXTCOLUMN_MISSINGAPPROVAL {
            // This key has no view path, unlike most of the others in this class. The mileage
            // entry screen below has its own key with the same English text.
            get {
                if (Translations == null)
                    return "Missing approval";
                return Translations["IDS_MATERIALENTRY_WBTEXTCOLUMN_MISSINGAPPROVAL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing approval.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_WBTEXTCOLUMN_MISSINGAPPROVAL {
            get {
                if (Translations == null)
                    return "Missing approval";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_WBTEXTCOLUMN_MISSINGAPPROVAL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose material types to be removed.
        /// </summary>
        public static string IDS_MATERIALPRICELIST_MATERIALSETUP_CHOOSE_TO_REMOVE {
            // The key ends in a readable phrase instead of a control type and caption. It is
            // looked up the same way as every other key and must match the table entry exactly.
            get {
                if (Translations == null)
                    return "Choose material types to be removed";
                return Translations["IDS_MATERIALPRICELIST_MATERIALSETUP_CHOOSE_TO_REMOVE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task settings.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROL_TABITEM_TASKSETTINGS {
            get {
                if (Translations == null)
                    return "Task settings";
                return Translations["IDS_CONTROLS_WBTASKCONTROL_TABITEM_TASKSETTINGS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resource allocation.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROL_TABITEM_RESOURCEALLOCATION {
            get {
                if (Translations == null)
                    return "Resource allocation";
                return Translations["IDS_CONTROLS_WBTASKCONTROL_TABITEM_RESOURCEALLOCATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROL_TABITEM_DESCRIPTION {
            get {
                if (Translations == null)
                    return "Description";
                return Translations["IDS_CONTROLS_WBTASKCONTROL_TABITEM_DESCRIPTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conversation.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROL_TABITEM_CONVERSATION {
            get {
                if (Translations == null)
                    return "Conversation";
                return Translations["IDS_CONTROLS_WBTASKCONTROL_TABITEM_CONVERSATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Files.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROL_TABITEM_FILES {
            get {
                if (Translations == null)
                    return "Files";
                return Translations["IDS_CONTROLS_WBTASKCONTROL_TABITEM_FILES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROL_TABITEM_SCHEDULE {
            get {
                if (Translations == null)
                    return "Schedule";
                return Translations["IDS_CONTROLS_WBTASKCONTROL_TABITEM_SCHEDULE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time reg.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROL_TABITEM_TIMEREG {
            get {
                if (Translations == null)
                    return "Time reg";
                return Translations["IDS_CONTROLS_WBTASKCONTROL_TABITEM_TIMEREG"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time entries.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROL_TABITEM_LOG {
            // The key ends in LOG but the English text reads "Time entries". The key names the tab
            // and the text is what users see, so the two are expected to differ.
            get {
                if (Translations == null)
                    return "Time entries";
                return Translations["IDS_CONTROLS_WBTASKCONTROL_TABITEM_LOG"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WorkBook.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCHILDWINDOW_WBCHILDWINDOW_WORKBOOK {
            get {
                if (Translations == null)
                    return "WorkBook";
                return Translations["IDS_CONTROLS_WBTASKCONTROLCHILDWINDOW_WBCHILDWINDOW_WORKBOOK"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change value.
        /// </summary>
        public static string IDS_CONTROLS_CUSTOMCHILDWINDOW_AUTOCOMPLETECHILDWINDOW_WBCHILDWINDOW_CHANGEVALUE {
            get {
                if (Translations == null)
                    return "Change value";
                return Translations["IDS_CONTROLS_CUSTOMCHILDWINDOW_AUTOCOMPLETECHILDWINDOW_WBCHILDWINDOW_CHANGEVALUE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Required folders:.
        /// </summary>
        public static string IDS_CONTROLS_JOBBOOK_NEWJOBFOLDERSETTINGS_TEXTBLOCK_REQUIREDFOLDERS {
            get {
                if (Translations == null)
                    return "Required folders:";
                return Translations["IDS_CONTROLS_JOBBOOK_NEWJOBFOLDERSETTINGS_TEXTBLOCK_REQUIREDFOLDERS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optional folders (multiselect):.
        /// </summary>
        public static string IDS_CONTROLS_JOBBOOK_NEWJOBFOLDERSETTINGS_TEXTBLOCK_OPTIONALFOLDERSMULTISELEC {
            // The key is shortened to "MULTISELEC". Keep this exact spelling so that existing
            // table entries are still found.
            get {
                if (Translations == null)
                    return "Optional folders (multiselect):";
                return Translations["IDS_CONTROLS_JOBBOOK_NEWJOBFOLDERSETTINGS_TEXTBLOCK_OPTIONALFOLDERSMULTISELEC"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Period.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TEXTBLOCK_PERIOD {
            get {
                if (Translations == null)
                    return "Period";
                return Translations["IDS_CONTROLS_MENU_MAINMENU_TEXTBLOCK_PERIOD"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conversation center.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_CONVERSATIONCENTER {
            get {
                if (Translations == null)
                    return "Conversation center";
                return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_CONVERSATIONCENTER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mark all as read.
        /// </summary>
        public static string IDS_CONTROLS_NOTIFICATION_NOTIFICATIONLIST_BUTTON_MARKALLASREAD {
            get {
                if (Translations == null)
                    return "Mark all as read";
                return Translations["IDS_CONTROLS_NOTIFICATION_NOTIFICATIONLIST_BUTTON_MARKALLASREAD"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Download backup.
        /// </summary>
        public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_WBBUTTONCOLUMN_DOWNLOADBACKUP {
            get {
                if (Translations == null)
                    return "Download backup";
                return Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_WBBUTTONCOLUMN_DOWNLOADBACKUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exchange server version.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_EXCHANGESERVERVERSION {
            get {
                if (Translations == null)
                    return "Exchange server version";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_EXCHANGESERVERVERSION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifications.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_NOTIFICATIONS {
            get {
                if (Translations == null)
                    return "Notifications";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_NOTIFICATIONS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBBUTTONCOLUMN_DISABLE {
            get {
                if (Translations == null)
                    return "Disable";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBBUTTONCOLUMN_DISABLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBBUTTONCOLUMN_RESET {
            get {
                if (Translations == null)
                    return "Reset";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBBUTTONCOLUMN_RESET"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_OTHER {
            get {
                if (Translations == null)
                    return "Other";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_OTHER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable, leave confirmation?.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_DISABLELEAVECONFIRMATION {
            // The question mark is part of the stored wording. Views should show this text as it
            // is, without adding their own punctuation.
            get {
                if (Translations == null)
                    return "Disable, leave confirmation?";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_DISABLELEAVECONFIRMATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Performance.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_PERFORMANCE {
            get {
                if (Translations == null)
                    return "Performance";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_PERFORMANCE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Small package :.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_SMALLPACKAGE {
            // The space before the colon is part of the fallback text. A translated entry may
            // format this differently, so views should not depend on the exact punctuation.
            get {
                if (Translations == null)
                    return "Small package :";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_SMALLPACKAGE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium package :.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_MEDIUMPACKAGE {
            get {
                if (Translations == null)
                    return "Medium package :";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_MEDIUMPACKAGE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Large package :.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_LARGEPACKAGE {
            get {
                if (Translations == null)
                    return "Large package :";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_LARGEPACKAGE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Huge package :.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_HUGEPACKAGE {
            // This property follows the same rule as every other getter in this class: the
            // built-in text is used only while no table is loaded, and otherwise the value comes
            // from the table entry for this key.
            get {
                if (Translations == null)
                    return "Huge package :";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_HUGEPACKAGE"];
            }
        }
    }
}
