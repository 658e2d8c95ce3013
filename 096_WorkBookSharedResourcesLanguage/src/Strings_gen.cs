/// <summary>
/// Generates "properties" for strings. So instead of Translations["BLAH_BLAH"] we can do Strings.BLAH_BLAH.
/// This avoids risk of misspelling and gives us centralized knowledge of all referenced texts.
/// </summary>
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCHARTDLG_WBCHILDWINDOW_TIMEENTRYCHART
        {
            // The null test on Translations chooses where the text comes from, and it runs again
            // on every read because there is no backing field or cache. While Translations is
            // null, the English literal "Time entry chart" is returned. Once Translations is set,
            // the literal is no longer used, and the result is whatever the Translations indexer
            // yields for the key string. That key is identical to the property's own name, so
            // callers write Strings.X instead of typing the key themselves.
            get { return (Translations == null) ? "Time entry chart" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCHARTDLG_WBCHILDWINDOW_TIMEENTRYCHART"]; }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCHARTDLG_BUTTON_CLOSE
        {
            // This works like the property above. A null Translations gives "Close". Otherwise the
            // lookup under this property's own name decides the text, so the key must match the
            // translation table's entry character for character.
            get { return (Translations == null) ? "Close" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCHARTDLG_BUTTON_CLOSE"]; }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_ADDAJOB
        {
            // This is the context-menu text for adding a job. Its fallback "Add a job" is separate
            // from the sub-grid button's "Add Job" further down. The two live under different
            // keys, so each can be reworded or translated on its own.
            get { return (Translations == null) ? "Add a job" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_ADDAJOB"]; }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_PICKATASKFROMLIST
        {
            // The fallback "Pick a task from list" is shown only while Translations is null. After
            // a table is assigned, the next read returns the table's value instead, because
            // nothing here holds on to an earlier result.
            get { return (Translations == null) ? "Pick a task from list" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_PICKATASKFROMLIST"]; }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_WBMENUITEM_ADDTASKOPTIONS
        {
            // The key contains WBMENUITEM where its neighbours have MENUITEM. This key is also
            // distinct from the sub-grid's "Task add options" entry below, so the two similar
            // labels never share a translation by accident.
            get { return (Translations == null) ? "Add task options" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_WBMENUITEM_ADDTASKOPTIONS"]; }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_COPYTIMESHEETFROMAPREVIOU
        {
            // Both the identifier and the key end in the middle of a word, while the fallback is
            // the full sentence "Copy time sheet from a previous week to current time sheet". Only
            // the key literal takes part in the lookup. Renaming the property does not change the
            // key, and editing the key does not change the name, so the two must be kept in step
            // by hand.
            get { return (Translations == null) ? "Copy time sheet from a previous week to current time sheet" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_COPYTIMESHEETFROMAPREVIOU"]; }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_ADDABSENCEENTRY
        {
            // This property and the five after it follow one pattern and differ only in key and
            // English text: absence, material and mileage entries, then the approval, rejected and
            // statistics views. Each one does a single null check and at most one lookup.
            get { return (Translations == null) ? "Add absence entry" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_ADDABSENCEENTRY"]; }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_ADDMATERIALENTRY
        {
            get { return (Translations == null) ? "Add material entry" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_ADDMATERIALENTRY"]; }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_ADDMILEAGEENTRY
        {
            get { return (Translations == null) ? "Add mileage entry" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_ADDMILEAGEENTRY"]; }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_SHOWAPPROVALENTRIES
        {
            get { return (Translations == null) ? "Show approval entries" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_SHOWAPPROVALENTRIES"]; }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_SHOWREJECTEDENTRIES
        {
            get { return (Translations == null) ? "Show rejected entries" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_SHOWREJECTEDENTRIES"]; }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_SHOWDETAILEDENTRYINFORMAT
        {
            // As with the copy-time-sheet entry, the key is shortened (it ends in INFORMAT) while
            // the fallback "Show detailed entry information" is complete. Translation tables have
            // to use the shortened key exactly as written in this literal.
            get { return (Translations == null) ? "Show detailed entry information" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_SHOWDETAILEDENTRYINFORMAT"]; }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_SHOWTIMEENTRYSTATISTICS
        {
            get { return (Translations == null) ? "Show time entry statistics" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCONTEXTMENU2_MENUITEM_SHOWTIMEENTRYSTATISTICS"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUE_WBDECIMALCOLUMN_BALANCEINVOICE
        {
            // This opens the decimal-column headers for the debtor-balance grid. The three BALANCE
            // keys return "Balance invoice", "Balance other" and "Balance total" when no table is
            // loaded.
            get { return (Translations == null) ? "Balance invoice" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUE_WBDECIMALCOLUMN_BALANCEINVOICE"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUE_WBDECIMALCOLUMN_BALANCEOTHER
        {
            get { return (Translations == null) ? "Balance other" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUE_WBDECIMALCOLUMN_BALANCEOTHER"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUE_WBDECIMALCOLUMN_BALANCETOTAL
        {
            get { return (Translations == null) ? "Balance total" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUE_WBDECIMALCOLUMN_BALANCETOTAL"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUESUBGRID_WBBUTTONCOLUMN_INVOICENUMBER
        {
            // Keys with the BALANCEDUESUBGRID prefix are separate from the BALANCEDUE grid keys
            // above, so sub-grid headers such as this button column can be translated
            // independently of the main grid.
            get { return (Translations == null) ? "Invoice number" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUESUBGRID_WBBUTTONCOLUMN_INVOICENUMBER"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUESUBGRID_WBTEXTCOLUMN_AGE
        {
            get { return (Translations == null) ? "Age" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUESUBGRID_WBTEXTCOLUMN_AGE"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUESUBGRID_WBTEXTCOLUMN_DELIVERYDEBTORCONTACT
        {
            // "Delivery debtor contact" and the next entry's "Delivery debtor" are two keys.
            // Neither text is built from the other, so a translation must supply both.
            get { return (Translations == null) ? "Delivery debtor contact" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUESUBGRID_WBTEXTCOLUMN_DELIVERYDEBTORCONTACT"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUESUBGRID_WBTEXTCOLUMN_DELIVERYDEBTOR
        {
            get { return (Translations == null) ? "Delivery debtor" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUESUBGRID_WBTEXTCOLUMN_DELIVERYDEBTOR"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUESUBGRID_WBDECIMALCOLUMN_REMAININGAMOUNT
        {
            get { return (Translations == null) ? "Remaining amount" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUESUBGRID_WBDECIMALCOLUMN_REMAININGAMOUNT"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUESUBGRID_WBTEXTCOLUMN_RESPONSIBLE
        {
            // The fallback "Responsible" is used by three keys here: this one and the two at the
            // ready-for-invoice and task-capacity grids. Each read looks up only its own key, so
            // the three columns can show different wording when a table is loaded, even though
            // their English text matches.
            get { return (Translations == null) ? "Responsible" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONDEBTORBALANCEDUESUBGRID_WBTEXTCOLUMN_RESPONSIBLE"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBSWHEREYOUARERESPONSIBLE_WBTEXTCOLUMN_COMMENT
        {
            // "Comment" appears again for the missing-time-entry sub-grid under a different key.
            // The same independence applies as for "Responsible".
            get { return (Translations == null) ? "Comment" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBSWHEREYOUARERESPONSIBLE_WBTEXTCOLUMN_COMMENT"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_MENUITEM_SIMULATEINVOICE
        {
            // This is the first of four menu items for the ready-for-invoice grid: simulate,
            // generate, generate and email, and jump to agreement. Each has its own key.
            get { return (Translations == null) ? "Simulate invoice" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_MENUITEM_SIMULATEINVOICE"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_MENUITEM_GENERATEINVOICE
        {
            get { return (Translations == null) ? "Generate invoice" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_MENUITEM_GENERATEINVOICE"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_MENUITEM_GENERATEINVOICEANDEMAIL
        {
            get { return (Translations == null) ? "Generate invoice and email" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_MENUITEM_GENERATEINVOICEANDEMAIL"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_MENUITEM_JUMPTOAGREEMENT
        {
            get { return (Translations == null) ? "Jump to agreement" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_MENUITEM_JUMPTOAGREEMENT"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_WBTEXTCOLUMN_SUBSCRIPTION
        {
            get { return (Translations == null) ? "Subscription" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_WBTEXTCOLUMN_SUBSCRIPTION"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_WBDATEPICKERCOLUMN_PERIODSTART
        {
            // The date-picker column headers "Period start", "Period end" and "Last invoice date"
            // follow here. Only the header text comes from this class, as a plain string.
            get { return (Translations == null) ? "Period start" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_WBDATEPICKERCOLUMN_PERIODSTART"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_WBDATEPICKERCOLUMN_PERIODEND
        {
            get { return (Translations == null) ? "Period end" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_WBDATEPICKERCOLUMN_PERIODEND"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_WBDATEPICKERCOLUMN_LASTINVOICEDATE
        {
            get { return (Translations == null) ? "Last invoice date" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_WBDATEPICKERCOLUMN_LASTINVOICEDATE"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_WBDECIMALCOLUMN_DAYSLEFT
        {
            // The fallback "Days left" is the header of a decimal column. The string returned
            // carries no number format, only the label.
            get { return (Translations == null) ? "Days left" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_WBDECIMALCOLUMN_DAYSLEFT"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_WBTEXTCOLUMN_INVOICEDELIVERYMETHOD
        {
            get { return (Translations == null) ? "Invoice delivery method" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_WBTEXTCOLUMN_INVOICEDELIVERYMETHOD"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_WBTEXTCOLUMN_RESPONSIBLE
        {
            // This is the second of the three "Responsible" keys. Its value comes only from the
            // READYFORINVOICE entry in the table, not from the other two.
            get { return (Translations == null) ? "Responsible" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_WBTEXTCOLUMN_RESPONSIBLE"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKNOTFULLYCAPACITYNEED_WBTEXTCOLUMN_RESPONSIBLE
        {
            // This is the third "Responsible" key, for the task-capacity grid. It opens a run of
            // headers for that grid: start date, resource, required, time entry and hours not
            // scheduled.
            get { return (Translations == null) ? "Responsible" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKNOTFULLYCAPACITYNEED_WBTEXTCOLUMN_RESPONSIBLE"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKNOTFULLYCAPACITYNEED_WBDATEPICKERCOLUMN_STARTDATE
        {
            get { return (Translations == null) ? "Start date" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKNOTFULLYCAPACITYNEED_WBDATEPICKERCOLUMN_STARTDATE"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKNOTFULLYCAPACITYNEED_WBTEXTCOLUMN_RESOURCE
        {
            get { return (Translations == null) ? "Resource" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKNOTFULLYCAPACITYNEED_WBTEXTCOLUMN_RESOURCE"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKNOTFULLYCAPACITYNEED_WBDECIMALCOLUMN_REQUIRED
        {
            get { return (Translations == null) ? "Required" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKNOTFULLYCAPACITYNEED_WBDECIMALCOLUMN_REQUIRED"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKNOTFULLYCAPACITYNEED_WBDECIMALCOLUMN_TIMEENTRY
        {
            get { return (Translations == null) ? "Time entry" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKNOTFULLYCAPACITYNEED_WBDECIMALCOLUMN_TIMEENTRY"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKNOTFULLYCAPACITYNEED_WBDECIMALCOLUMN_HOURSNOTSCHEDULED
        {
            // "Hours not scheduled" is the last of the task-capacity headers. Like the others, it
            // returns the table value as soon as Translations is non-null.
            get { return (Translations == null) ? "Hours not scheduled" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKNOTFULLYCAPACITYNEED_WBDECIMALCOLUMN_HOURSNOTSCHEDULED"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTIMEENTRYCHECKLIST30DAYS_RADIOBUTTON_ONEWEEK
        {
            // The two radio-button labels "One week" and "One month" use separate keys, so a
            // language table must provide each one.
            get { return (Translations == null) ? "One week" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTIMEENTRYCHECKLIST30DAYS_RADIOBUTTON_ONEWEEK"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTIMEENTRYCHECKLIST30DAYS_RADIOBUTTON_ONEMONTH
        {
            get { return (Translations == null) ? "One month" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTIMEENTRYCHECKLIST30DAYS_RADIOBUTTON_ONEMONTH"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTIMEENTRYCHECKLIST30DAYS_WBTEXTCOLUMN_DEPARTMENT
        {
            // The "Department" column header for the same checklist grid uses the same null check
            // as its neighbours.
            get { return (Translations == null) ? "Department" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTIMEENTRYCHECKLIST30DAYS_WBTEXTCOLUMN_DEPARTMENT"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRY_BUTTON_SHOWSUBGRID
        {
            // The fallback is returned exactly as written, including the capital S in "Show
            // Subgrid". The getter does not change case.
            get { return (Translations == null) ? "Show Subgrid" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRY_BUTTON_SHOWSUBGRID"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRY_GRID_YELLOWLACKOFREGISTRATIONT
        {
            // The fallback contains "\n", which C# turns into a newline character. The English
            // legend therefore comes out as two lines: the yellow line, then the green line. Text
            // from Translations has whatever line breaks its table entry holds.
            get { return (Translations == null) ? "Yellow = Lack of registration to standard time\nGreen = Hours registered" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRY_GRID_YELLOWLACKOFREGISTRATIONT"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRY_RECTANGLE_YELLOWLACKOFREGISTRATIONT
        {
            // This literal is identical to the GRID entry above but sits under a RECTANGLE key.
            // The two reads return equal strings while Translations is null, and afterwards only
            // if the table maps both keys to the same text.
            get { return (Translations == null) ? "Yellow = Lack of registration to standard time\nGreen = Hours registered" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRY_RECTANGLE_YELLOWLACKOFREGISTRATIONT"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_BUTTON_ADDJOB
        {
            // The fallback "Add Job" belongs to the sub-grid button. It is not the context menu's
            // "Add a job", because the keys differ.
            get { return (Translations == null) ? "Add Job" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_BUTTON_ADDJOB"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_BUTTON_TASKADDOPTIONS
        {
            // "Task add options" is paired with the context menu's "Add task options" in meaning,
            // but the two have separate keys and separate English wording.
            get { return (Translations == null) ? "Task add options" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_BUTTON_TASKADDOPTIONS"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_BUTTON_APPROVESELECTEDDAY
        {
            // The button text "Approve selected day" is returned as a plain string. Any approval
            // logic lives with whoever uses this label.
            get { return (Translations == null) ? "Approve selected day" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_BUTTON_APPROVESELECTEDDAY"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_WBTEXTCOLUMN_JOB
        {
            get { return (Translations == null) ? "Job" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_WBTEXTCOLUMN_JOB"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_WBTEXTCOLUMN_TASK
        {
            get { return (Translations == null) ? "Task" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_WBTEXTCOLUMN_TASK"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_DATAGRIDTEMPLATECOLUMN_HOURS
        {
            // This header is for a template column ("Hours"), unlike the text columns around it.
            // The property only supplies the label text.
            get { return (Translations == null) ? "Hours" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_DATAGRIDTEMPLATECOLUMN_HOURS"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_WBTEXTCOLUMN_COMMENT
        {
            get { return (Translations == null) ? "Comment" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_WBTEXTCOLUMN_COMMENT"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_WIPBALANCEDATE
        {
            get { return (Translations == null) ? "TALRATOR balance date:" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_WIPBALANCEDATE"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICEREADYTOPRINT_BUTTON_EMAILINVOICEREPORT
        {
            // This is the button text "Email invoice report" for the sales-invoice screen. It
            // follows the same null-or-lookup rule.
            get { return (Translations == null) ? "Email invoice report" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICEREADYTOPRINT_BUTTON_EMAILINVOICEREPORT"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_BUTTON_ADDAPPROVER
        {
            // "Add approver" is a button label. Its key carries the TASKCOMPLETIONAPPROVAL prefix,
            // which keeps it apart from the other approval screens' entries.
            get { return (Translations == null) ? "Add approver" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_BUTTON_ADDAPPROVER"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_WBBUTTONCOLUMN_PRIORITY
        {
            // "Priority" is used for a button column and "Task priority" on the next entry for an
            // image. The two texts are kept under separate keys.
            get { return (Translations == null) ? "Priority" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_WBBUTTONCOLUMN_PRIORITY"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_IMAGE_TASKPRIORITY
        {
            get { return (Translations == null) ? "Task priority" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_IMAGE_TASKPRIORITY"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_RADIOBUTTON_DAYVIEW
        {
            // The radio-button labels "Day view" and "Week customer summary" each resolve through
            // their own key.
            get { return (Translations == null) ? "Day view" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_RADIOBUTTON_DAYVIEW"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_RADIOBUTTON_WEEKCUSTOMERSUMMARY
        {
            get { return (Translations == null) ? "Week customer summary" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_RADIOBUTTON_WEEKCUSTOMERSUMMARY"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_CHECKBOX_HIDETODAYSTIMEENTRIES
        {
            // The fallback "Hide todays time entries" is returned exactly as written, with no
            // apostrophe added.
            get { return (Translations == null) ? "Hide todays time entries" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_CHECKBOX_HIDETODAYSTIMEENTRIES"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBDATEPICKERCOLUMN_WEEKSTART
        {
            // "Week start" and "Week end" are date-picker headers. They are independent strings,
            // so a table entry for one does not supply the other.
            get { return (Translations == null) ? "Week start" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBDATEPICKERCOLUMN_WEEKSTART"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBDATEPICKERCOLUMN_WEEKEND
        {
            get { return (Translations == null) ? "Week end" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBDATEPICKERCOLUMN_WEEKEND"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBDECIMALCOLUMN_HOURSFORAPPROVAL
        {
            // These three decimal-column headers — hours for approval, total entry week and basic
            // hours — complete the time-user-approval grid's labels.
            get { return (Translations == null) ? "Hours for approval" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBDECIMALCOLUMN_HOURSFORAPPROVAL"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBDECIMALCOLUMN_TOTALENTRYWEEK
        {
            get { return (Translations == null) ? "Total entry week" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBDECIMALCOLUMN_TOTALENTRYWEEK"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBDECIMALCOLUMN_BASICHOURS
        {
            get { return (Translations == null) ? "Basic hours" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBDECIMALCOLUMN_BASICHOURS"]; }
        }

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_BUTTON_APPROVE
        {
            // This property works like all the others. With no table loaded it returns "Approve",
            // and otherwise it returns the table's value for this key.
            get { return (Translations == null) ? "Approve" : Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_BUTTON_APPROVE"]; }
        }

    } // END Strings
}
