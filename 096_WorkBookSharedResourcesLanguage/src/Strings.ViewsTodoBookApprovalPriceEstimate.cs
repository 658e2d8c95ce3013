/*
 * Supplies display text for report columns, setup dialogs, time-and-expense sidebars and to-do
 * approval grids through static read-only properties on the shared partial Strings class. Each
 * getter checks the class-level Translations object on every read. While Translations is null, the
 * getter returns a built-in English literal. Once Translations is set, the getter indexes it with
 * a key spelled exactly like the property name. Nothing is cached in this code, so assigning or
 * clearing Translations changes what the next read of any property returns. Reading a property
 * before Translations is assigned yields English text instead of dereferencing null.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Every property below follows this one's shape, so a new entry needs three things kept in
        /// step: the property name, the fallback literal and an index key identical to the name.
        /// </summary>
        public static string IDS_REPORT308_WBCHECKBOXCOLUMN_ITALIC
        {
            // The getter has no backing field. Each read re-evaluates the null test and the
            // lookup, so the result reflects whatever Translations holds at that moment.
            get
            {
                // The test runs on every call, not once at load. A Translations object assigned
                // later is picked up by the very next read without touching this class.
                if ((Translations == null))
                {
                    // The English fallback is returned only while Translations is null. Changing
                    // this literal alters the untranslated text and has no effect on the lookup
                    // key.
                    return "Italic";
                }
                // The index literal repeats the property name character for character. Renaming
                // one without the other makes the lookup ask for a key the translation source may
                // not contain.
                return Translations["IDS_REPORT308_WBCHECKBOXCOLUMN_ITALIC"];
            }
        }

        
        /// <summary>
        /// Has the same REPORT308 prefix as its neighbours but its own key, so its translation can
        /// be changed without affecting the other column captions in that group.
        /// </summary>
        public static string IDS_REPORT308_WBTEXTCOLUMN_TAB
        {
            get
            {
                if ((Translations == null))
                {
                    // The fallback is a single word with no punctuation. A non-null Translations
                    // fully decides the displayed text, even for a word this short.
                    return "Tab";
                }
                return Translations["IDS_REPORT308_WBTEXTCOLUMN_TAB"];
            }
        }
        
        
        /// <summary>
        /// The key names only the column. It says nothing about the colour value itself, and the
        /// getter returns nothing but a caption string.
        /// </summary>
        public static string IDS_REPORT308_WBTEXTCOLUMN_COLOR
        {
            get
            {
                if ((Translations == null))
                {
                    // Returns the fallback exactly as spelled, so changing its spelling here
                    // changes only the untranslated output.
                    return "Color";
                }
                return Translations["IDS_REPORT308_WBTEXTCOLUMN_COLOR"];
            }
        }
        
        
        /// <summary>
        /// The fallback and the key are spelled differently: the key has no space, while the
        /// literal "Dtl Type" does. The two are independent strings.
        /// </summary>
        public static string IDS_REPORT308_WBTEXTCOLUMN_DTLTYPE
        {
            get
            {
                if ((Translations == null))
                {
                    // Returned verbatim when there is no Translations, including its abbreviation
                    // and capital letters.
                    return "Dtl Type";
                }
                return Translations["IDS_REPORT308_WBTEXTCOLUMN_DTLTYPE"];
            }
        }
        
        
        /// <summary>
        /// One of three identifier captions in this group, each ending in Id, each under its own
        /// key.
        /// </summary>
        public static string IDS_REPORT308_WBTEXTCOLUMN_GRPID
        {
            get
            {
                if ((Translations == null))
                {
                    // The space inside "Grp Id" belongs only to the displayed English. The key
                    // keeps GRPID joined.
                    return "Grp Id";
                }
                return Translations["IDS_REPORT308_WBTEXTCOLUMN_GRPID"];
            }
        }
        
        
        /// <summary>
        /// The key joins three words, while the fallback spreads them as "Rep Setup Id". Keep the
        /// key as written when adjusting the English.
        /// </summary>
        public static string IDS_REPORT308_WBTEXTCOLUMN_REPSETUPID
        {
            get
            {
                if ((Translations == null))
                {
                    return "Rep Setup Id";
                }
                return Translations["IDS_REPORT308_WBTEXTCOLUMN_REPSETUPID"];
            }
        }
        
        
        /// <summary>
        /// Last of the three identifier captions. Its key ends in RECID, matching the property
        /// name.
        /// </summary>
        public static string IDS_REPORT308_WBTEXTCOLUMN_RECID
        {
            get
            {
                if ((Translations == null))
                {
                    return "Rec Id";
                }
                return Translations["IDS_REPORT308_WBTEXTCOLUMN_RECID"];
            }
        }
        
        
        /// <summary>
        /// Paired with the TO entry below. The two are separate keys, so a translation may word
        /// each end of the range independently.
        /// </summary>
        public static string IDS_REPORT308_WBAUTOCOMPLETECOLUMN_FROM
        {
            get
            {
                if ((Translations == null))
                {
                    // A single word. The getter returns it unchanged when Translations is null.
                    return "From";
                }
                return Translations["IDS_REPORT308_WBAUTOCOMPLETECOLUMN_FROM"];
            }
        }
        
        
        public static string IDS_REPORT308_WBAUTOCOMPLETECOLUMN_TO
        {
            get
            {
                if ((Translations == null))
                {
                    // The shortest fallback in the file. A null Translations still yields this
                    // non-empty literal.
                    return "To";
                }
                return Translations["IDS_REPORT308_WBAUTOCOMPLETECOLUMN_TO"];
            }
        }
        
        
        /// <summary>
        /// Belongs to the report setup dialog group. The key encodes the view path and the control
        /// kind, and the English caption is only the last part.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTSETUPDLG_CHILDWINDOW_REPORTSETUP
        {
            get
            {
                if ((Translations == null))
                {
                    // Serves as the dialog's heading text while untranslated.
                    return "Report Setup";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTSETUPDLG_CHILDWINDOW_REPORTSETUP"];
            }
        }
        
        
        /// <summary>
        /// Generic button word, but keyed specifically to this dialog. A translation can word this
        /// Cancel differently from Cancel buttons elsewhere.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTSETUPDLG_BUTTON_CANCEL
        {
            get
            {
                if ((Translations == null))
                {
                    // Returned as plain text. The getter attaches no command or behaviour to it.
                    return "Cancel";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTSETUPDLG_BUTTON_CANCEL"];
            }
        }
        
        
        /// <summary>
        /// Counterpart of the Cancel entry above, with its own distinct key in the same dialog
        /// group.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTSETUPDLG_BUTTON_OK
        {
            get
            {
                if ((Translations == null))
                {
                    // The two capital letters are returned exactly as written when no Translations
                    // is present.
                    return "OK";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTSETUPDLG_BUTTON_OK"];
            }
        }
        
        
        /// <summary>
        /// A text-block label, as its key segment shows. Its fallback includes punctuation, unlike
        /// the column captions above.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTSETUPDLG_TEXTBLOCK_TITLE
        {
            get
            {
                if ((Translations == null))
                {
                    // The trailing colon is part of the returned literal. Any code that adds its
                    // own separator after this text would show two.
                    return "Title:";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTSETUPDLG_TEXTBLOCK_TITLE"];
            }
        }
        
        
        /// <summary>
        /// Sits alone under its finance-settings path, so its key shares no prefix with the report
        /// setup group.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_TRANSITNUMBER
        {
            get
            {
                if ((Translations == null))
                {
                    // Keeps the label convention of a trailing colon, which the neighbouring
                    // column captions do not use.
                    return "Transit number:";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_TRANSITNUMBER"];
            }
        }
        
        
        /// <summary>
        /// Returns only a label caption. Nothing in this getter reads or stores any credential
        /// value.
        /// </summary>
        public static string IDS_VIEWS_SETUP_APPLICATIONS_CHANGELOGEXPORT_TEXTBLOCK_PASSWORD
        {
            get
            {
                if ((Translations == null))
                {
                    // Colon-terminated like the other text-block labels, whereas the two labels
                    // that follow in the same group are not.
                    return "Password:";
                }
                return Translations["IDS_VIEWS_SETUP_APPLICATIONS_CHANGELOGEXPORT_TEXTBLOCK_PASSWORD"];
            }
        }
        
        
        /// <summary>
        /// Same change-log export group as the password label. Its fallback has no trailing colon,
        /// so punctuation is decided per literal, not per group.
        /// </summary>
        public static string IDS_VIEWS_SETUP_APPLICATIONS_CHANGELOGEXPORT_TEXTBLOCK_STORAGEPROVIDER
        {
            get
            {
                if ((Translations == null))
                {
                    // Two capitalised words. The getter returns them exactly as they stand.
                    return "Storage Provider";
                }
                return Translations["IDS_VIEWS_SETUP_APPLICATIONS_CHANGELOGEXPORT_TEXTBLOCK_STORAGEPROVIDER"];
            }
        }
        
        
        /// <summary>
        /// Separate key from the voucher-path and archive-folder labels further down, even though
        /// the wording is related.
        /// </summary>
        public static string IDS_VIEWS_SETUP_APPLICATIONS_CHANGELOGEXPORT_TEXTBLOCK_DIRECTORY
        {
            get
            {
                if ((Translations == null))
                {
                    return "Directory";
                }
                return Translations["IDS_VIEWS_SETUP_APPLICATIONS_CHANGELOGEXPORT_TEXTBLOCK_DIRECTORY"];
            }
        }
        
        
        /// <summary>
        /// The key segment marks this as text for a text box, not a label, though the getter treats
        /// it the same way.
        /// </summary>
        public static string IDS_VIEWS_SETUP_APPLICATIONS_CHANGELOGEXPORT_TEXTBOX_CHANGELOGEXPORT
        {
            get
            {
                if ((Translations == null))
                {
                    // The fallback is one word with no spaces and is returned exactly like that.
                    return "ChangeLogExport";
                }
                return Translations["IDS_VIEWS_SETUP_APPLICATIONS_CHANGELOGEXPORT_TEXTBOX_CHANGELOGEXPORT"];
            }
        }
        
        
        /// <summary>
        /// First of three bank reconciliation column captions. Each key includes the view path, so
        /// identical words elsewhere do not collide.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_MAPACCOUNTS_WBTEXTCOLUMN_BANKNAME
        {
            get
            {
                if ((Translations == null))
                {
                    return "Bank name";
                }
                return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_MAPACCOUNTS_WBTEXTCOLUMN_BANKNAME"];
            }
        }
        
        
        /// <summary>
        /// The trailing period of the abbreviation is part of the returned literal.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_MAPACCOUNTS_WBTEXTCOLUMN_ACCOUNTNO
        {
            get
            {
                if ((Translations == null))
                {
                    return "Account no.";
                }
                return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_MAPACCOUNTS_WBTEXTCOLUMN_ACCOUNTNO"];
            }
        }
        
        
        /// <summary>
        /// Column caption form, with no colon. Compare it with the dialog label for the same
        /// concept directly below.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_MAPACCOUNTS_WBAUTOCOMPLETECOLUMN_FINANCEACCOUNT
        {
            get
            {
                if ((Translations == null))
                {
                    return "Finance account";
                }
                return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_MAPACCOUNTS_WBAUTOCOMPLETECOLUMN_FINANCEACCOUNT"];
            }
        }
        
        
        /// <summary>
        /// Same words as the column above, but this dialog label adds a colon and uses its own key,
        /// so the two can be translated separately.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_TEXTBLOCK_FINANCEACCOUNT
        {
            get
            {
                if ((Translations == null))
                {
                    return "Finance account:";
                }
                return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_TEXTBLOCK_FINANCEACCOUNT"];
            }
        }
        
        
        /// <summary>
        /// Company basic-settings label. The fallback carries no colon, though other text-block
        /// labels in this file do.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_VOUCHERPATH
        {
            get
            {
                if ((Translations == null))
                {
                    return "Voucher path";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_VOUCHERPATH"];
            }
        }
        
        
        /// <summary>
        /// Paired with the voucher path label under the same settings path, each with its own key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ARCHIVEFOLDER
        {
            get
            {
                if ((Translations == null))
                {
                    return "Archive folder";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ARCHIVEFOLDER"];
            }
        }
        
        
        /// <summary>
        /// The abbreviation keeps its period. The getter returns the literal without trimming.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_COMPANYVARIABLES_WBTEXTCOLUMN_NO
        {
            get
            {
                if ((Translations == null))
                {
                    return "No.";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_COMPANYVARIABLES_WBTEXTCOLUMN_NO"];
            }
        }
        
        
        /// <summary>
        /// Part of the company-variables grid. Its key shares the COMPANYVARIABLES segment with the
        /// four entries around it.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_COMPANYVARIABLES_WBTEXTCOLUMN_CATEGORY
        {
            get
            {
                if ((Translations == null))
                {
                    return "Category";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_COMPANYVARIABLES_WBTEXTCOLUMN_CATEGORY"];
            }
        }
        
        
        /// <summary>
        /// A single common word, yet under a grid-specific key, so this column's name caption can
        /// be translated on its own.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_COMPANYVARIABLES_WBTEXTCOLUMN_NAME
        {
            get
            {
                if ((Translations == null))
                {
                    return "Name";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_COMPANYVARIABLES_WBTEXTCOLUMN_NAME"];
            }
        }
        
        
        /// <summary>
        /// Returned unchanged while Translations is null, like every fallback here.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_COMPANYVARIABLES_WBTEXTCOLUMN_DESCRIPTION
        {
            get
            {
                if ((Translations == null))
                {
                    return "Description";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_COMPANYVARIABLES_WBTEXTCOLUMN_DESCRIPTION"];
            }
        }
        
        
        /// <summary>
        /// The key marks a template column rather than a text column. The getter does not depend on
        /// the column kind.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_COMPANYVARIABLES_DATAGRIDTEMPLATECOLUMN_VALUE
        {
            get
            {
                if ((Translations == null))
                {
                    // This fallback starts lower-case, unlike its neighbours, and is returned
                    // exactly as written.
                    return "value";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_COMPANYVARIABLES_DATAGRIDTEMPLATECOLUMN_VALUE"];
            }
        }
        
        
        /// <summary>
        /// The abbreviation's period is kept in the returned English.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_COMPANYVARIABLES_WBTEXTCOLUMN_DEVELOPERREF
        {
            get
            {
                if ((Translations == null))
                {
                    return "Developer ref.";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_COMPANYVARIABLES_WBTEXTCOLUMN_DEVELOPERREF"];
            }
        }
        
        
        /// <summary>
        /// First of the add-task dialog labels. All three share the ADDTASKDLG segment in their
        /// keys.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_ADDTASKDLG_TEXTBLOCK_NEWTASK
        {
            get
            {
                if ((Translations == null))
                {
                    // Colon-terminated label text, returned as-is.
                    return "New task:";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_ADDTASKDLG_TEXTBLOCK_NEWTASK"];
            }
        }
        
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_ADDTASKDLG_TEXTBLOCK_TASKENDDATE
        {
            get
            {
                if ((Translations == null))
                {
                    // The fallback names a date field label only. The getter formats no date.
                    return "Task end date:";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_ADDTASKDLG_TEXTBLOCK_TASKENDDATE"];
            }
        }
        
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_ADDTASKDLG_TEXTBLOCK_HOURS
        {
            get
            {
                if ((Translations == null))
                {
                    // The longest label in this dialog group. It is still a single literal with no
                    // placeholders, so nothing is substituted into it.
                    return "Enter hours to time sheet:";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_ADDTASKDLG_TEXTBLOCK_HOURS"];
            }
        }
        
        
        /// <summary>
        /// The sidebar header key is long because it repeats the sidebar name segment twice.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_ADDJOBSIDEBAR_SIDEBARHEADER_ADDJOBFOREXPENSEENTRY
        {
            get
            {
                if ((Translations == null))
                {
                    // Returned verbatim as the header's English text.
                    return "Add job for expense entry";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_ADDJOBSIDEBAR_SIDEBARHEADER_ADDJOBFOREXPENSEENTRY"];
            }
        }
        
        
        /// <summary>
        /// The key repeats PERSONALENTRYSIDEBAR twice. Keep both occurrences when editing the
        /// property name so the lookup key stays identical.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_SIDEBARHEADER_PERSONALENTRYSIDEBAR
        {
            get
            {
                if ((Translations == null))
                {
                    return "Personal entry sidebar";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_SIDEBARHEADER_PERSONALENTRYSIDEBAR"];
            }
        }
        
        
        /// <summary>
        /// Tab caption in the same sidebar group as the three buttons that follow.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_TABITEM_JOBSTOADDTOYOURENTRY
        {
            get
            {
                if ((Translations == null))
                {
                    return "Jobs to add to your entry";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_TABITEM_JOBSTOADDTOYOURENTRY"];
            }
        }
        
        
        /// <summary>
        /// First of three button captions that differ only in which customers they name. Each has
        /// its own key.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_BUTTON_SHOWALLCUSTOMERS
        {
            get
            {
                if ((Translations == null))
                {
                    return "Show all customers";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_BUTTON_SHOWALLCUSTOMERS"];
            }
        }
        
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_BUTTON_SHOWCUSTOMERSFROMTODO
        {
            get
            {
                if ((Translations == null))
                {
                    return "Show customers from todo";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_BUTTON_SHOWCUSTOMERSFROMTODO"];
            }
        }
        
        
        /// <summary>
        /// The fallback text is longer than the key's last segment suggests. The key and the
        /// English are matched only by this getter, not by their wording.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_BUTTON_SHOWCUSTOMERSFROMPREVIOUS
        {
            get
            {
                if ((Translations == null))
                {
                    return "Show customers from previous jobs";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_BUTTON_SHOWCUSTOMERSFROMPREVIOUS"];
            }
        }
        
        
        /// <summary>
        /// The property name and the index key both end in the same clipped word form. Keep them
        /// identical as they stand rather than lengthening only one.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_TABITEM_COPYTIMESHEETFROMAPREVIOU
        {
            get
            {
                if ((Translations == null))
                {
                    // The full English phrase lives only in this fallback literal, not in the key.
                    return "Copy time sheet from a previous week";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_TABITEM_COPYTIMESHEETFROMAPREVIOU"];
            }
        }
        
        
        /// <summary>
        /// Text column caption for the copy-from-previous-week grid in the same sidebar.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_WBTEXTCOLUMN_DAY
        {
            get
            {
                if ((Translations == null))
                {
                    return "Day";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_WBTEXTCOLUMN_DAY"];
            }
        }
        
        
        /// <summary>
        /// Decimal column caption. The getter returns only the header text, not any hour value.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_WBDECIMALCOLUMN_BASICHOURS
        {
            get
            {
                if ((Translations == null))
                {
                    return "Basic hours";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_WBDECIMALCOLUMN_BASICHOURS"];
            }
        }
        
        
        /// <summary>
        /// Companion to the basic-hours caption, with its own separately translatable key.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_WBDECIMALCOLUMN_ENTEREDHOURS
        {
            get
            {
                if ((Translations == null))
                {
                    return "Entered hours";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_WBDECIMALCOLUMN_ENTEREDHOURS"];
            }
        }
        
        
        /// <summary>
        /// Same fallback word as the sales-invoice customer column further down, but a different
        /// key, so the two columns can read differently once translated.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MATERIAL_WBTEXTCOLUMN_CUSTOMER
        {
            get
            {
                if ((Translations == null))
                {
                    return "Customer";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MATERIAL_WBTEXTCOLUMN_CUSTOMER"];
            }
        }
        
        
        /// <summary>
        /// Date-picker column caption. Only the header text is returned here.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MATERIAL_WBDATEPICKERCOLUMN_MATERIALDATE
        {
            get
            {
                if ((Translations == null))
                {
                    return "Material date";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MATERIAL_WBDATEPICKERCOLUMN_MATERIALDATE"];
            }
        }
        
        
        /// <summary>
        /// Material approval group. All keys from here to the total-sale entry share the MATERIAL
        /// segment.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MATERIAL_WBTEXTCOLUMN_MATERIAL
        {
            get
            {
                if ((Translations == null))
                {
                    return "Material";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MATERIAL_WBTEXTCOLUMN_MATERIAL"];
            }
        }
        
        
        /// <summary>
        /// A single word under a column-specific key.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MATERIAL_WBTEXTCOLUMN_ACTIVITY
        {
            get
            {
                if ((Translations == null))
                {
                    return "Activity";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MATERIAL_WBTEXTCOLUMN_ACTIVITY"];
            }
        }
        
        
        /// <summary>
        /// Abbreviated caption, returned unchanged.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MATERIAL_WBDECIMALCOLUMN_QTY
        {
            get
            {
                if ((Translations == null))
                {
                    return "Qty";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MATERIAL_WBDECIMALCOLUMN_QTY"];
            }
        }
        
        
        /// <summary>
        /// Paired with the total-sale caption below. The two are distinct keys with parallel
        /// wording.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MATERIAL_WBDECIMALCOLUMN_TOTALCOST
        {
            get
            {
                if ((Translations == null))
                {
                    return "Total cost";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MATERIAL_WBDECIMALCOLUMN_TOTALCOST"];
            }
        }
        
        
        /// <summary>
        /// Last entry of the material approval group.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MATERIAL_WBDECIMALCOLUMN_TOTALSALE
        {
            get
            {
                if ((Translations == null))
                {
                    return "Total sale";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MATERIAL_WBDECIMALCOLUMN_TOTALSALE"];
            }
        }
        
        
        /// <summary>
        /// The only mileage approval entry in this file. It stands between the material and
        /// price-estimate groups.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBTEXTCOLUMN_EMPLOYEE
        {
            get
            {
                if ((Translations == null))
                {
                    return "Employee";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBTEXTCOLUMN_EMPLOYEE"];
            }
        }
        
        
        /// <summary>
        /// First price-estimate column. Its key names a fixed column kind, which the getter
        /// ignores.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBFIXEDCOLUMN_PRICEID
        {
            get
            {
                if ((Translations == null))
                {
                    return "Price Id";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBFIXEDCOLUMN_PRICEID"];
            }
        }
        
        
        /// <summary>
        /// Paired with the price-id column, under its own key.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBFIXEDCOLUMN_JOBID
        {
            get
            {
                if ((Translations == null))
                {
                    return "Job Id";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBFIXEDCOLUMN_JOBID"];
            }
        }
        
        
        /// <summary>
        /// Same fallback word as the sales-invoice job column at the end of the file, but keyed
        /// separately.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBTEXTCOLUMN_JOB
        {
            get
            {
                if ((Translations == null))
                {
                    return "Job";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBTEXTCOLUMN_JOB"];
            }
        }
        
        
        /// <summary>
        /// Two-word caption, returned exactly.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBTEXTCOLUMN_PRICERESPONSIBLE
        {
            get
            {
                if ((Translations == null))
                {
                    return "Price responsible";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBTEXTCOLUMN_PRICERESPONSIBLE"];
            }
        }
        
        
        /// <summary>
        /// Date-picker column caption. The getter performs no date handling.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBDATEPICKERCOLUMN_PRICEDATE
        {
            get
            {
                if ((Translations == null))
                {
                    return "Price date";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBDATEPICKERCOLUMN_PRICEDATE"];
            }
        }
        
        
        /// <summary>
        /// Decimal column caption. Amounts themselves are not formatted here.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBDECIMALCOLUMN_SALEAMOUNT
        {
            get
            {
                if ((Translations == null))
                {
                    return "Sale amount";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBDECIMALCOLUMN_SALEAMOUNT"];
            }
        }
        
        
        /// <summary>
        /// Spelled-out caption paired with the percentage column that follows.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBDECIMALCOLUMN_GROSSPROFIT
        {
            get
            {
                if ((Translations == null))
                {
                    return "Gross profit";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBDECIMALCOLUMN_GROSSPROFIT"];
            }
        }
        
        
        /// <summary>
        /// The key ends in GP while the fallback expands it with a percent sign. Neither is derived
        /// from the other.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBPERCENTAGECOLUMN_GP
        {
            get
            {
                if ((Translations == null))
                {
                    // The space and percent sign are part of the literal. The getter applies no
                    // numeric or percent formatting of its own.
                    return "GP %";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBPERCENTAGECOLUMN_GP"];
            }
        }
        
        
        /// <summary>
        /// Spelled-out caption paired with the NP percentage column below.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBDECIMALCOLUMN_NETPROFIT
        {
            get
            {
                if ((Translations == null))
                {
                    return "Net profit";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBDECIMALCOLUMN_NETPROFIT"];
            }
        }
        
        
        /// <summary>
        /// Mirrors the GP percentage entry: a short key suffix and a literal that includes " %".
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBPERCENTAGECOLUMN_NP
        {
            get
            {
                if ((Translations == null))
                {
                    // Returned exactly as written, including the space before the percent sign.
                    return "NP %";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBPERCENTAGECOLUMN_NP"];
            }
        }
        
        
        /// <summary>
        /// Last price-estimate column caption.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBTEXTCOLUMN_APPROVALROLE
        {
            get
            {
                if ((Translations == null))
                {
                    return "Approval role";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBTEXTCOLUMN_APPROVALROLE"];
            }
        }
        
        
        /// <summary>
        /// The property name and key end mid-word in the same way. Any edit must keep both
        /// identical so the lookup still matches.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_TEXTBLOCK_REJECTEDENTRIESSUMMARYLIS
        {
            get
            {
                if ((Translations == null))
                {
                    // Only the fallback carries the complete English phrase.
                    return "Rejected entries summary list";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_TEXTBLOCK_REJECTEDENTRIESSUMMARYLIS"];
            }
        }
        
        
        /// <summary>
        /// Rejected-approvals grid group. Its keys share the REJECTEDAPPROVALSSUMMARY segment
        /// through the sales-value entry.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBTEXTCOLUMN_ENTRYID
        {
            get
            {
                if ((Translations == null))
                {
                    // "ID" is fully capitalised here, unlike "Id" in other columns. Each literal
                    // is returned exactly as spelled.
                    return "Entry ID";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBTEXTCOLUMN_ENTRYID"];
            }
        }
        
        
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBTEXTCOLUMN_ENTRYDATE
        {
            get
            {
                if ((Translations == null))
                {
                    // Text-column caption for a date. The column kind in the key does not affect
                    // the returned text.
                    return "Entry date";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBTEXTCOLUMN_ENTRYDATE"];
            }
        }
        
        
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBTEXTCOLUMN_ENTRYDESCRIPTION
        {
            get
            {
                if ((Translations == null))
                {
                    // Two-word caption returned as-is.
                    return "Entry description";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBTEXTCOLUMN_ENTRYDESCRIPTION"];
            }
        }
        
        
        /// <summary>
        /// One of three captions starting with "Rejected", each under its own key.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBTEXTCOLUMN_REJECTEDBY
        {
            get
            {
                if ((Translations == null))
                {
                    return "Rejected by";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBTEXTCOLUMN_REJECTEDBY"];
            }
        }
        
        
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBTEXTCOLUMN_REJECTED
        {
            get
            {
                if ((Translations == null))
                {
                    // A single-word caption that shares its wording with the start of its
                    // neighbours but is keyed separately.
                    return "Rejected";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBTEXTCOLUMN_REJECTED"];
            }
        }
        
        
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBTEXTCOLUMN_REJECTEDCOMMENT
        {
            get
            {
                if ((Translations == null))
                {
                    // Ends the run of rejection captions in this group.
                    return "Rejected comment";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBTEXTCOLUMN_REJECTEDCOMMENT"];
            }
        }
        
        
        /// <summary>
        /// The key names a fixed column, as with the price and invoice identifiers.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBFIXEDCOLUMN_UNITS
        {
            get
            {
                if ((Translations == null))
                {
                    return "Units";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBFIXEDCOLUMN_UNITS"];
            }
        }
        
        
        /// <summary>
        /// Paired with the sales-value column below.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBDECIMALCOLUMN_COSTVALUE
        {
            get
            {
                if ((Translations == null))
                {
                    return "Cost value";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBDECIMALCOLUMN_COSTVALUE"];
            }
        }
        
        
        /// <summary>
        /// Last rejected-approvals caption. The sales-invoice group starts after it.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBDECIMALCOLUMN_SALESVALUE
        {
            get
            {
                if ((Translations == null))
                {
                    return "Sales value";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBDECIMALCOLUMN_SALESVALUE"];
            }
        }
        
        
        /// <summary>
        /// The key's last segment stops before the final words of the fallback. The full wording
        /// exists only in the literal.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_TEXTBLOCK_SALESINVOICESAWAITINGUSER
        {
            get
            {
                if ((Translations == null))
                {
                    // A whole sentence-like heading, returned with no placeholders or trailing
                    // punctuation.
                    return "Sales invoices awaiting user approval";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_TEXTBLOCK_SALESINVOICESAWAITINGUSER"];
            }
        }
        
        
        /// <summary>
        /// Fixed-column caption for the invoice identifier, with "Id" capitalised like the
        /// price-estimate identifiers.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBFIXEDCOLUMN_INVOICEID
        {
            get
            {
                if ((Translations == null))
                {
                    return "Invoice Id";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBFIXEDCOLUMN_INVOICEID"];
            }
        }
        
        
        /// <summary>
        /// A single word under the sales-invoice key path.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBTEXTCOLUMN_COMPANY
        {
            get
            {
                if ((Translations == null))
                {
                    return "Company";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBTEXTCOLUMN_COMPANY"];
            }
        }
        
        
        /// <summary>
        /// Parallels the price-responsible caption in the price-estimate group, with its own key.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBTEXTCOLUMN_INVOICERESPONSIBLE
        {
            get
            {
                if ((Translations == null))
                {
                    return "Invoice responsible";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBTEXTCOLUMN_INVOICERESPONSIBLE"];
            }
        }
        
        
        /// <summary>
        /// Shares its English fallback with the material-approval customer column. The distinct key
        /// lets each be translated separately.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBTEXTCOLUMN_CUSTOMER
        {
            get
            {
                if ((Translations == null))
                {
                    return "Customer";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBTEXTCOLUMN_CUSTOMER"];
            }
        }
        
        
        /// <summary>
        /// Last entry in this part of the class. Its fallback repeats the price-estimate job
        /// caption, but the lookup key differs.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBTEXTCOLUMN_JOB
        {
            get
            {
                if ((Translations == null))
                {
                    // The fallback matches the earlier job caption word for word. Only the key
                    // string tells the two apart.
                    return "Job";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBTEXTCOLUMN_JOB"];
            }
        }
    }
}
