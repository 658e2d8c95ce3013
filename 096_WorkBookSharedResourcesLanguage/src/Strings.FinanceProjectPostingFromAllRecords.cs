/*
 * Supplies user-interface text as static string properties. Each property returns a built-in
 * English text while Translations is null, and once Translations is set it returns the entry
 * stored under a key spelled exactly like the property's own name. No property keeps state of its
 * own. The only shared state is Translations, which every getter reads, so English or translated
 * text depends only on whether Translations is null at the moment of the read. No call order is
 * required: a read before Translations is assigned yields the English text, and a read afterwards
 * yields the table entry.
 */
namespace WorkBook.SharedResources.Language
{
	public partial class Strings {

        /// <summary>
        /// Every getter here follows one pattern: a null Translations table yields the literal
        /// English fallback, and a non-null table is indexed with a key identical to the property
        /// name. A rename must change the property name and the key literal together, or the getter
        /// will read a different entry than its name suggests.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBTEXTCOLUMN_TASKRESPONSIBLE {
            get {
                // Only null is tested. A table that is present but lacks this key is not checked
                // here, so a missing key is handled by the table's indexer and never falls back to
                // the English literal above.
                if (Translations == null) {
                    return "Task responsible";
                }

                // The text is looked up again on every read, with nothing cached. A string a
                // caller stored earlier keeps the text that was current then, even if Translations
                // is replaced or filled later.
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBTEXTCOLUMN_TASKRESPONSIBLE"];
            }
        }

        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_IMAGE_BILLABLE {
            get {
                // Translations is read twice, once for the null test and once for the lookup. The
                // indexer's result is returned as it is, so an empty or null value stored in the
                // table reaches the caller unchanged.
                if (Translations == null) {
                    return "Billable";
                }

                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_IMAGE_BILLABLE"];
            }
        }

        /// <summary>
        /// The English word Activity also backs the Activity headers of the posting grids further
        /// down. Each has its own key, so a table can word them differently, and editing this
        /// fallback leaves those untouched.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBTEXTCOLUMN_ACTIVITY {
            get {
                if (Translations == null) {
                    return "Activity";
                }

                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBTEXTCOLUMN_ACTIVITY"];
            }
        }

        /// <summary>
        /// The trailing 2 belongs to both the property name and the key literal. The key is passed
        /// verbatim, so the table entry must carry the 2 as well.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_DOMAINLOGINNAME2 {
            get {
                if (Translations == null) {
                    return "Domain login name";
                }

                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_DOMAINLOGINNAME2"];
            }
        }

        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_EXCHANGESYNCSTATUS {
            get {
                // The null branch returns a string constant, so producing the English text needs
                // no lookup and allocates nothing.
                if (Translations == null) {
                    return "Exchange sync status";
                }

                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_EXCHANGESYNCSTATUS"];
            }
        }

        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ACCOUNTSEQUENCES_TEXTBLOCK_ACCOUNTSEQUENCESETTINGS {
            get {
                if (Translations == null) {
                    return "Account sequence settings";
                }

                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ACCOUNTSEQUENCES_TEXTBLOCK_ACCOUNTSEQUENCESETTINGS"];
            }
        }

        /// <summary>
        /// The properties from here through the flex account hours label share one key prefix. Ten
        /// of their twelve fallbacks already end with a colon, so code that places one of these
        /// labels before a value should not add another.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_ABSENCELIST {
            get {
                if (Translations == null) {
                    return "Absence list";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_ABSENCELIST"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_SELECTVACATIONYEAR {
            get {
                if (Translations == null) {
                    // The colon is part of the returned text itself, not something the getter
                    // appends. A translated entry supplies its own punctuation in the same way.
                    return "Select vacation year:";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_SELECTVACATIONYEAR"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_VACATIONSTATUS {
            get {
                if (Translations == null) {
                    // Unlike most of its neighbours, this fallback has no trailing colon, so
                    // callers cannot assume that every label in the group ends the same way.
                    return "Vacation Status";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_VACATIONSTATUS"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_TRANSFERRED {
            get {
                if (Translations == null) {
                    return "Transferred:";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_TRANSFERRED"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_NUMBEROFDAYSEARNED {
            get {
                if (Translations == null) {
                    // These getters only supply label text. They compute none of the day counts
                    // the labels sit beside, and no getter here reads or combines any number.
                    return "Number of days earned:";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_NUMBEROFDAYSEARNED"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_EXTRAFIXED {
            get {
                if (Translations == null) {
                    return "Extra fixed:";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_EXTRAFIXED"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_HOLIDAYLEAVE {
            get {
                if (Translations == null) {
                    return "Holiday/leave:";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_HOLIDAYLEAVE"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_WITHDRAWNINSALARY {
            get {
                if (Translations == null) {
                    return "Withdrawn in salary:";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_WITHDRAWNINSALARY"];
            }
        }

        /// <summary>
        /// The total label is an independent entry like the others. No getter derives it from the
        /// earned, fixed or leave labels above.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_DAYSEARNEDTOTAL {
            get {
                if (Translations == null) {
                    return "Days earned total:";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_DAYSEARNEDTOTAL"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_NUMBEROFDAYSUSED {
            get {
                if (Translations == null) {
                    return "Number of days used:";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_NUMBEROFDAYSUSED"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_REMAININGDAYS {
            get {
                if (Translations == null) {
                    return "Remaining days:";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_REMAININGDAYS"];
            }
        }

        /// <summary>
        /// This is the last label carrying the absence list prefix. The entries after it return to
        /// unrelated keys from several views.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_FLEXACCOUNTHOURS {
            get {
                if (Translations == null) {
                    return "Flex account hours:";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_FLEXACCOUNTHOURS"];
            }
        }

        /// <summary>
        /// The fallback is a complete two-sentence message rather than a short label. It contains
        /// no format placeholder, so it can be shown without passing it through string.Format.
        /// </summary>
        public static string IDS_TIMEENTRY_APPROVETIMEENTRYUNDERBASICTIME {
            get {
                if (Translations == null) {
                    return "Total time entered for the current day is below your basic working hours. Please describe the reason for this.";
                }

                return Translations["IDS_TIMEENTRY_APPROVETIMEENTRYUNDERBASICTIME"];
            }
        }

        public static string IDS_MYSETTINGSSIDEBAR_CUSTOMERLIST_SELECTALL {
            get {
                if (Translations == null) {
                    // The fallbacks of this and the next property are phrased as questions ending
                    // in a question mark, so the returned text can be used directly as a
                    // confirmation prompt.
                    return "Enable all active customers?";
                }

                return Translations["IDS_MYSETTINGSSIDEBAR_CUSTOMERLIST_SELECTALL"];
            }
        }

        public static string IDS_MYSETTINGSSIDEBAR_CUSTOMERLIST_DISABLEALLCUSTOMERS {
            get {
                if (Translations == null) {
                    return "Disable all customers?";
                }

                return Translations["IDS_MYSETTINGSSIDEBAR_CUSTOMERLIST_DISABLEALLCUSTOMERS"];
            }
        }

        /// <summary>
        /// The key is looked up in full, including every segment of the view path it carries. A
        /// table keyed only by the final segment would not satisfy this getter.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_WBCHILDWINDOW_ADDDEBTORTOCUSTOMER {
            get {
                if (Translations == null) {
                    return "Add debtor to current customer";
                }

                return Translations["IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_WBCHILDWINDOW_ADDDEBTORTOCUSTOMER"];
            }
        }

        public static string IDS_GENERALLEDGER_NOERRORTEXT {
            get {
                if (Translations == null) {
                    return "No errors detected on selected row";
                }

                return Translations["IDS_GENERALLEDGER_NOERRORTEXT"];
            }
        }

        /// <summary>
        /// The fallback starts with a capital letter and has no closing punctuation, so it reads as
        /// a caption rather than a sentence.
        /// </summary>
        public static string IDS_EXPENSEENTRY_ADDEXPENSEENTRY {
            get {
                if (Translations == null) {
                    return "Add an expense entry";
                }

                return Translations["IDS_EXPENSEENTRY_ADDEXPENSEENTRY"];
            }
        }

        public static string IDS_MILEAGEENTRY_ADDNEWMILEAGEENTRY {
            get {
                if (Translations == null) {
                    return "Add new milage entry";
                }

                return Translations["IDS_MILEAGEENTRY_ADDNEWMILEAGEENTRY"];
            }
        }

        public static string IDS_DATAGRIDHEADER_RESOURCESEARCH_SEARCH {
            get {
                if (Translations == null) {
                    return "Search";
                }

                return Translations["IDS_DATAGRIDHEADER_RESOURCESEARCH_SEARCH"];
            }
        }

        /// <summary>
        /// The success messages below are plain sentences without placeholders. They can be shown
        /// as they are, with no formatting step.
        /// </summary>
        public static string IDS_JOBBOOK_SCHEDULING_SETUP_NEWPLANSUCCESSFULLYCREATED {
            get {
                if (Translations == null) {
                    return "New plan has been created successfully";
                }

                return Translations["IDS_JOBBOOK_SCHEDULING_SETUP_NEWPLANSUCCESSFULLYCREATED"];
            }
        }

        /// <summary>
        /// The property name and its key literal both begin with IDS__, two underscores. The key is
        /// passed verbatim, so the table entry must use the double-underscore form as well.
        /// </summary>
        public static string IDS__JOBBOOK_SCHEDULING_SETUP_NEWPLANSUCCESSFULLYCOPIED {
            get {
                if (Translations == null) {
                    return "The current selected plan has been copied successfully";
                }

                return Translations["IDS__JOBBOOK_SCHEDULING_SETUP_NEWPLANSUCCESSFULLYCOPIED"];
            }
        }

        /// <summary>
        /// This key carries no view prefix, so it is one shared entry that any caller reading this
        /// property receives, unlike the view-scoped keys around it.
        /// </summary>
        public static string IDS_INFORMATION {
            get {
                if (Translations == null) {
                    return "Information";
                }

                return Translations["IDS_INFORMATION"];
            }
        }

        /// <summary>
        /// The fallback ends with a question, so it pairs with a yes or no choice. It contains no
        /// placeholder, so unlike the task removal text below it names no plan.
        /// </summary>
        public static string IDS_JOBBOOK_SCHEDULING_SETUP_DELETEPLANAREYOUSURE {
            get {
                if (Translations == null) {
                    return "You are about to delete the selected plan. Do you want to proceed?";
                }

                return Translations["IDS_JOBBOOK_SCHEDULING_SETUP_DELETEPLANAREYOUSURE"];
            }
        }

        /// <summary>
        /// This is another prefix-free general caption. Changing its table entry changes the text
        /// for every place that reads IDS_WARNING.
        /// </summary>
        public static string IDS_WARNING {
            get {
                if (Translations == null) {
                    return "Warning";
                }

                return Translations["IDS_WARNING"];
            }
        }

        /// <summary>
        /// The fallback holds the composite-format placeholder {0} and escaped quotation marks. The
        /// getter returns it unformatted. For example, string.Format with the name Design yields:
        /// You are about to remove task: "Design". Do you want to proceed?
        /// </summary>
        public static string IDS_JOBBOOK_SCHEDULING_TASK_REMOVESELECTEDTASK {
            get {
                if (Translations == null) {
                    return "You are about to remove task: \"{0}\". Do you want to proceed?";
                }

                // A translated entry should keep exactly one {0}. If it had none, string.Format
                // would silently drop the task name. If it used an index such as {1} with a single
                // argument, string.Format would throw FormatException.
                return Translations["IDS_JOBBOOK_SCHEDULING_TASK_REMOVESELECTEDTASK"];
            }
        }

        /// <summary>
        /// This property also carries the double-underscore IDS__ form in both the name and the
        /// key. The fallback is a full instruction sentence with no placeholder.
        /// </summary>
        public static string IDS__JOBBOOK_SCHEDULING_TASK_ADDONEORMOREPHASES {
            get {
                if (Translations == null) {
                    return "Please add one or more phases to the current job before adding tasks.";
                }

                return Translations["IDS__JOBBOOK_SCHEDULING_TASK_ADDONEORMOREPHASES"];
            }
        }

        /// <summary>
        /// Two currency-related texts follow. The second ends with an exclamation mark that is part
        /// of the fallback itself, so a caller displaying it adds no punctuation.
        /// </summary>
        public static string IDS_SETCURRENCYCONTROL_PRICESISDIPLAYEDIN {
            get {
                if (Translations == null) {
                    return "Prices displayed in";
                }

                return Translations["IDS_SETCURRENCYCONTROL_PRICESISDIPLAYEDIN"];
            }
        }

        public static string IDS_SETCURRENCYCONTROL_NOCURRENCYSELECTED {
            get {
                if (Translations == null) {
                    return "No currency selected!";
                }

                return Translations["IDS_SETCURRENCYCONTROL_NOCURRENCYSELECTED"];
            }
        }

        /// <summary>
        /// The key literal repeats this long property name character for character. Nothing is
        /// added or removed at run time, so the table must hold this full string as its key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_BUTTON_OPENPROPERTIESSIDEBAR {
            get {
                if (Translations == null) {
                    return "Open properties sidebar";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_BUTTON_OPENPROPERTIESSIDEBAR"];
            }
        }

        /// <summary>
        /// The fallbacks of the button keys in this stretch are short action phrases, suited to
        /// tooltips or button captions, and none contain placeholders.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_COMMUNICATION_BUTTON_ADD {
            get {
                if (Translations == null) {
                    return "Add a new row";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_COMMUNICATION_BUTTON_ADD"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_BUTTON_CANCELCHEQUE {
            get {
                if (Translations == null) {
                    return "Cancel selecte cheque";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_BUTTON_CANCELCHEQUE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_ADDNEWROW {
            get {
                if (Translations == null) {
                    return "Add new approver";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_ADDNEWROW"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DELETESELECTEDROW {
            get {
                if (Translations == null) {
                    return "Remove selected approver";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DELETESELECTEDROW"];
            }
        }

        public static string IDS_JOBBOOK_EXPENDITURES_PERIODFILTER {
            get {
                if (Translations == null) {
                    return "Periode filter";
                }

                return Translations["IDS_JOBBOOK_EXPENDITURES_PERIODFILTER"];
            }
        }

        /// <summary>
        /// From here to the end, every key carries the FINANCE_PROJECTPOSTING segment. The
        /// GRIDTYPE1 to GRIDTYPE5 parts split column headers into five sets, and Posting date
        /// appears in all five sets under five separate keys.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_ALLRECORDS {
            get {
                if (Translations == null) {
                    return "All records";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_ALLRECORDS"];
            }
        }

        /// <summary>
        /// This text and the two that follow have no GRIDTYPE segment, so they sit outside the five
        /// column header sets.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_EDITPOSTDATE {
            get {
                if (Translations == null) {
                    return "Edit posting date";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_EDITPOSTDATE"];
            }
        }

        /// <summary>
        /// Both suggestion fallbacks share the stem "Posting suggestions," and differ only after
        /// the comma. They are separate keys, so a table may translate the stem differently in
        /// each.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_POSTINGSUGGESTIONSALL {
            get {
                if (Translations == null) {
                    return "Posting suggestions, all postings";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_POSTINGSUGGESTIONSALL"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_POSTINGSUGGESTIONSSUMMARY {
            get {
                if (Translations == null) {
                    return "Posting suggestions, summary per account";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_POSTINGSUGGESTIONSSUMMARY"];
            }
        }

        /// <summary>
        /// This is the first of the five Posting date headers. The fallbacks match, but a table may
        /// word each one differently, and editing one fallback leaves the other four as they were.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_POSTINGDATE {
            get {
                if (Translations == null) {
                    return "Posting date";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_POSTINGDATE"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_CREDITOR {
            get {
                if (Translations == null) {
                    return "Creditor";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_CREDITOR"];
            }
        }

        /// <summary>
        /// Voucher is a header in sets one, three and four, each with its own key. Sets two and
        /// five have no voucher header.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_VOUCHER {
            get {
                if (Translations == null) {
                    return "Voucher";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_VOUCHER"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_ACTIVITY {
            get {
                if (Translations == null) {
                    return "Activity";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_ACTIVITY"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_COSTPRICE {
            get {
                if (Translations == null) {
                    return "Cost price";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_COSTPRICE"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_SALESPRICE {
            get {
                if (Translations == null) {
                    return "Sales price";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_SALESPRICE"];
            }
        }

        /// <summary>
        /// Sets one, two and four share this same WIPVALUE fallback text, yet each is still looked
        /// up under its own GRIDTYPE-specific key.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_WIPVALUE {
            get {
                if (Translations == null) {
                    return "TALRATOR value";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_WIPVALUE"];
            }
        }

        /// <summary>
        /// Set two starts with job name and then job number, while sets three and four declare job
        /// number first. Declaration order here has no effect on lookups or on any column order,
        /// because each getter is independent.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_JOBNAME {
            get {
                if (Translations == null) {
                    return "Job name";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_JOBNAME"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_JOBNO {
            get {
                // The trailing period of the abbreviation is part of the fallback, so code that
                // shows it should not add one.
                if (Translations == null) {
                    return "Job no.";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_JOBNO"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_EMPLOYEE {
            get {
                if (Translations == null) {
                    return "Employee";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_EMPLOYEE"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_POSTINGDATE {
            get {
                if (Translations == null) {
                    return "Posting date";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_POSTINGDATE"];
            }
        }

        /// <summary>
        /// Unlike its GRIDTYPE2 siblings, this property and its key start with IDS__. The key is
        /// used verbatim, so the table entry must carry the double-underscore form for the lookup
        /// to match.
        /// </summary>
        public static string IDS__FINANCE_PROJECTPOSTING_GRIDTYPE2_ACTIVITY {
            get {
                if (Translations == null) {
                    return "Activity";
                }

                return Translations["IDS__FINANCE_PROJECTPOSTING_GRIDTYPE2_ACTIVITY"];
            }
        }

        /// <summary>
        /// Hours appears in set two only. None of the other four grid sets has an hours header.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_HOURS {
            get {
                if (Translations == null) {
                    return "Hours";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_HOURS"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_COSTPRICE {
            get {
                if (Translations == null) {
                    return "Cost price";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_COSTPRICE"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_SALESPRICE {
            get {
                if (Translations == null) {
                    return "Sales price";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_SALESPRICE"];
            }
        }

        /// <summary>
        /// Set two is the only set with separate total headers for cost and sales price, in
        /// addition to the plain cost price and sales price headers above.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_COSTPRICETOTAL {
            get {
                if (Translations == null) {
                    return "Cost price total";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_COSTPRICETOTAL"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_SALESPRICETOTAL {
            get {
                if (Translations == null) {
                    return "Sales price total";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_SALESPRICETOTAL"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_WIPVALUE {
            get {
                if (Translations == null) {
                    return "TALRATOR value";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_WIPVALUE"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_MANAGERAPPROVED {
            get {
                if (Translations == null) {
                    return "Manager approved";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_MANAGERAPPROVED"];
            }
        }

        /// <summary>
        /// The job journal number and time registration date headers also exist only in set two.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_JOBJOURNALNUMBER {
            get {
                if (Translations == null) {
                    return "Job journal number";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_JOBJOURNALNUMBER"];
            }
        }

        /// <summary>
        /// Posting open and Entry open are headers in sets two, three and four. Each occurrence has
        /// its own key, so all six entries are independent.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_POSTINGOPEN {
            get {
                if (Translations == null) {
                    return "Posting open";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_POSTINGOPEN"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_ENTRYOPEN {
            get {
                if (Translations == null) {
                    return "Entry open";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_ENTRYOPEN"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_TIMEREGDATE {
            get {
                if (Translations == null) {
                    return "Time reg date";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_TIMEREGDATE"];
            }
        }

        /// <summary>
        /// Set three is the only set with a job status header. Like every set, its job number and
        /// job name headers repeat fallbacks found in the other sets under distinct keys.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_JOBNO {
            get {
                if (Translations == null) {
                    return "Job no.";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_JOBNO"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_JOBNAME {
            get {
                if (Translations == null) {
                    return "Job name";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_JOBNAME"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_JOBSTATUS {
            get {
                if (Translations == null) {
                    return "Job status";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_JOBSTATUS"];
            }
        }

        /// <summary>
        /// Customer is a header in sets three, four and five. Each reads a separate key.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_CUSTOMER {
            get {
                if (Translations == null) {
                    return "Customer";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_CUSTOMER"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_VOUCHER {
            get {
                if (Translations == null) {
                    return "Voucher";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_VOUCHER"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_ACTIVITY {
            get {
                if (Translations == null) {
                    return "Activity";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_ACTIVITY"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_COSTPRICE {
            get {
                if (Translations == null) {
                    return "Cost price";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_COSTPRICE"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_SALESPRICE {
            get {
                if (Translations == null) {
                    return "Sales price";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_SALESPRICE"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_POSTINGDATE {
            get {
                if (Translations == null) {
                    return "Posting date";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_POSTINGDATE"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_POSTINGOPEN {
            get {
                if (Translations == null) {
                    return "Posting open";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_POSTINGOPEN"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_ENTRYOPEN {
            get {
                if (Translations == null) {
                    return "Entry open";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_ENTRYOPEN"];
            }
        }

        /// <summary>
        /// Set four has the same columns as set three, minus job status and activity and plus the
        /// WIP value header.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_JOBNO {
            get {
                if (Translations == null) {
                    return "Job no.";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_JOBNO"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_JOBNAME {
            get {
                if (Translations == null) {
                    return "Job name";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_JOBNAME"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_CUSTOMER {
            get {
                if (Translations == null) {
                    return "Customer";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_CUSTOMER"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_COSTPRICE {
            get {
                if (Translations == null) {
                    return "Cost price";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_COSTPRICE"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_SALESPRICE {
            get {
                if (Translations == null) {
                    return "Sales price";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_SALESPRICE"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_POSTINGDATE {
            get {
                if (Translations == null) {
                    return "Posting date";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_POSTINGDATE"];
            }
        }

        /// <summary>
        /// This is the third and last WIPVALUE key. It returns the same fallback as sets one and
        /// two while Translations is null.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_WIPVALUE {
            get {
                if (Translations == null) {
                    return "TALRATOR value";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_WIPVALUE"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_POSTINGOPEN {
            get {
                if (Translations == null) {
                    return "Posting open";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_POSTINGOPEN"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_ENTRYOPEN {
            get {
                if (Translations == null) {
                    return "Entry open";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_ENTRYOPEN"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_VOUCHER {
            get {
                if (Translations == null) {
                    return "Voucher";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_VOUCHER"];
            }
        }

        /// <summary>
        /// Set five is the only set with invoice number and invoice type headers. It has no price,
        /// WIP, voucher or open-state headers.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_JOBNO {
            get {
                if (Translations == null) {
                    return "Job no.";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_JOBNO"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_CUSTOMER {
            get {
                if (Translations == null) {
                    return "Customer";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_CUSTOMER"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_INVOICENO {
            get {
                if (Translations == null) {
                    return "Invoice no.";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_INVOICENO"];
            }
        }

        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_POSTINGDATE {
            get {
                if (Translations == null) {
                    return "Posting date";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_POSTINGDATE"];
            }
        }

        /// <summary>
        /// The last getter follows the same pattern as every other getter: the English literal
        /// while Translations is null, otherwise the entry under its own key.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_INVOICETYPE {
            get {
                if (Translations == null) {
                    return "Invoice type";
                }

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_INVOICETYPE"];
            }
        }
    }
}
