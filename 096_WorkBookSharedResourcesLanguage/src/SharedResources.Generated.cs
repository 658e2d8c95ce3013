/*
 * Supplies user-interface text for finance administration, expenditures, fetch-data and several
 * other views, one static read-only string property per text on the partial Strings class. Every
 * getter follows one path: it checks the shared static Translations member, returns a built-in
 * English literal while that member is null, and otherwise indexes Translations with a key string
 * identical to the property's own name. Nothing is cached and no property has a setter. Assigning
 * a table to Translations is therefore the only way to change what these properties return, and
 * the change takes effect on the very next read of any of them.
 */
namespace WorkBook.SharedResources.Language
{
    using System.Windows;
    using System.Windows.Markup;



    #region Strings class
    public partial class Strings
    {
        /// <summary>
        /// Job end date
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBTEXTCOLUMN_JOBENDDATE
        {
            // The getter is the only accessor, so callers cannot set the text of one property. All
            // translated text comes through Translations, and every read evaluates the logic below
            // again instead of returning a stored value.
            get
            {
                // A null Translations means no table has been assigned yet. Returning the English
                // literal lets a screen show readable text even before a translation table exists,
                // rather than failing or showing an empty label.
                if (Translations == null)
                    return "Job end date";
                // The key is written out as a literal that happens to equal the property name.
                // Renaming the property with a refactoring tool does not rename this key, so the
                // key would then no longer match the name, and lookups keep using the old string.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBTEXTCOLUMN_JOBENDDATE"];
            }
        }

        /// <summary>
        /// Job responsible
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBTEXTCOLUMN_JOBRESPONSIBLE
        {
            // No change notification is raised from here. A value that a caller has already read
            // stays as it was after Translations is replaced; only a new read picks up the new
            // table.
            get
            {
                // Translations is read twice per call, once for this check and once for the index
                // below. With a non-null table the English literal is never used, even when the
                // table has no entry for this key.
                if (Translations == null)
                    return "Job responsible";
                // When the table lacks this key, the result is whatever the Translations indexer
                // does for an absent key. This getter adds no English fallback for that case.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBTEXTCOLUMN_JOBRESPONSIBLE"];
            }
        }

        /// <summary>
        /// Non posted time entires
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBDATEPICKERCOLUMN_NONPOSTEDTIMEENTIRES
        {
            get
            {
                // The fallback literal and the lookup key are independent strings. Editing the
                // English text here changes only what appears while Translations is null and
                // leaves the key below untouched.
                if (Translations == null)
                    return "Non posted time entires";
                // Several keys in this group share the prefix up to OPENNONPOSTEDJOBEXPENDITURES
                // and differ only in the control segment and the final word. The full string must
                // match the table entry character for character.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBDATEPICKERCOLUMN_NONPOSTEDTIMEENTIRES"];
            }
        }

        /// <summary>
        /// Non posted materials
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBDATEPICKERCOLUMN_NONPOSTEDMATERIALS
        {
            get
            {
                // With no table assigned, this returns the English text exactly as written, with
                // no trimming or change of case.
                if (Translations == null)
                    return "Non posted materials";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBDATEPICKERCOLUMN_NONPOSTEDMATERIALS"];
            }
        }

        /// <summary>
        /// Non posted adjustments
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBDATEPICKERCOLUMN_NONPOSTEDADJUSTMENTS
        {
            get
            {
                if (Translations == null)
                    return "Non posted adjustments";
                // The key names a date-picker column, yet it holds label text like the other
                // properties. Only the exact key string matters for the lookup.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBDATEPICKERCOLUMN_NONPOSTEDADJUSTMENTS"];
            }
        }

        /// <summary>
        /// Non posted creditor invoices
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBDATEPICKERCOLUMN_NONPOSTEDCREDITORINVOICES
        {
            get
            {
                if (Translations == null)
                    return "Non posted creditor invoices";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBDATEPICKERCOLUMN_NONPOSTEDCREDITORINVOICES"];
            }
        }

        /// <summary>
        /// Open mileage entries
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBDATEPICKERCOLUMN_OPENMILEAGEENTRIES
        {
            get
            {
                // This fallback is the same literal that the summary above shows. Keeping the two
                // in step matters only for readers of the documentation, because the code uses
                // just this literal.
                if (Translations == null)
                    return "Open mileage entries";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBDATEPICKERCOLUMN_OPENMILEAGEENTRIES"];
            }
        }

        /// <summary>
        /// Open sub. allowance
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBDATEPICKERCOLUMN_OPENSUBALLOWANCE
        {
            get
            {
                // The period in "sub." belongs to the returned text. Only this null branch ever
                // produces that exact string.
                if (Translations == null)
                    return "Open sub. allowance";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBDATEPICKERCOLUMN_OPENSUBALLOWANCE"];
            }
        }

        /// <summary>
        /// Open expense entires
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBDATEPICKERCOLUMN_OPENEXPENSEENTIRES
        {
            get
            {
                if (Translations == null)
                    return "Open expense entires";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENNONPOSTEDJOBEXPENDITURES_WBDATEPICKERCOLUMN_OPENEXPENSEENTIRES"];
            }
        }

        /// <summary>
        /// Set property "Electronically transferred OK" on selected invoices
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_SETPROPERTYELECTRONICALLY
        {
            get
            {
                // The backslash escapes put two literal double-quote characters into the returned
                // English text, around Electronically transferred OK. The translated value comes
                // only from the table, so its quoting depends on the table entry.
                if (Translations == null)
                    return "Set property \"Electronically transferred OK\" on selected invoices";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_SETPROPERTYELECTRONICALLY"];
            }
        }

        /// <summary>
        /// Debtor interest group
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_DEBTORINTERESTGROUP
        {
            get
            {
                // "Debtor interest group" also appears as the fallback under the
                // finance-account-list key below, and with a trailing colon under the weekly
                // accrual dialog key. Each is looked up under its own key, so their translations
                // can differ and editing one table entry leaves the others unchanged.
                if (Translations == null)
                    return "Debtor interest group";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_DEBTORINTERESTGROUP"];
            }
        }

        /// <summary>
        /// Debtor interest group
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBAUTOCOMPLETECOLUMN_DEBTORINTERESTGROUP
        {
            get
            {
                // The English text is the same as the text-block variant above, but this
                // autocomplete-column key is a separate table entry. A table supplying only one of
                // the two keys leaves the other to the indexer's absent-key behaviour.
                if (Translations == null)
                    return "Debtor interest group";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBAUTOCOMPLETECOLUMN_DEBTORINTERESTGROUP"];
            }
        }

        /// <summary>
        /// Print statement
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBCHECKBOXCOLUMN_PRINTSTATEMENT
        {
            get
            {
                // The fallback is the plain label. Any checkbox state shown next to it is not part
                // of the returned string.
                if (Translations == null)
                    return "Print statement";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBCHECKBOXCOLUMN_PRINTSTATEMENT"];
            }
        }

        /// <summary>
        /// Post date
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBDATEPICKERCOLUMN_POSTDATE
        {
            get
            {
                if (Translations == null)
                    return "Post date";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBDATEPICKERCOLUMN_POSTDATE"];
            }
        }

        /// <summary>
        /// Payment information
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TABITEM_PAYMENTINFORMATION
        {
            get
            {
                // The tab-item key and the text-block key that follows return the same English
                // fallback. With a table assigned they may diverge, because nothing here links
                // them.
                if (Translations == null)
                    return "Payment information";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TABITEM_PAYMENTINFORMATION"];
            }
        }

        /// <summary>
        /// Payment information
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_PAYMENTINFORMATION
        {
            get
            {
                // This is the text-block twin of the tab-item entry above. The lookup differs only
                // in the control segment TEXTBLOCK versus TABITEM.
                if (Translations == null)
                    return "Payment information";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_PAYMENTINFORMATION"];
            }
        }

        /// <summary>
        /// Show details grid
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_BUTTON_SHOWDETAILSGRID
        {
            get
            {
                if (Translations == null)
                    return "Show details grid";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_BUTTON_SHOWDETAILSGRID"];
            }
        }

        /// <summary>
        /// Page :
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_PAGE
        {
            get
            {
                // The space before the colon is part of the literal and is returned as written. A
                // caller adding its own colon or a page number would show both.
                if (Translations == null)
                    return "Page :";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_PAGE"];
            }
        }

        /// <summary>
        /// Setup
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_IMAGE_SETUP
        {
            get
            {
                if (Translations == null)
                    return "Setup";
                // This key and the three that follow share the ACCOUNTCHART_IMAGE prefix and
                // differ only in the last segment. Each still needs its own table entry.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_IMAGE_SETUP"];
            }
        }

        /// <summary>
        /// Dimension settings
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_IMAGE_DIMENSIONSETTINGS
        {
            get
            {
                if (Translations == null)
                    return "Dimension settings";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_IMAGE_DIMENSIONSETTINGS"];
            }
        }

        /// <summary>
        /// Approval settings
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_IMAGE_APPROVALSETTINGS
        {
            get
            {
                if (Translations == null)
                    return "Approval settings";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_IMAGE_APPROVALSETTINGS"];
            }
        }

        /// <summary>
        /// Translation
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_IMAGE_TRANSLATION
        {
            get
            {
                if (Translations == null)
                    return "Translation";
                // The returned text is the word "Translation" itself. It is looked up like any
                // other key and gets no special handling.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_IMAGE_TRANSLATION"];
            }
        }

        /// <summary>
        /// Default value
        /// </summary>
        public static string IDS_DIMENSIONPAGE_WBBUTTONCOLUMN_DEFAULTVALUE
        {
            get
            {
                // This fallback is returned only while Translations is null, the same as in every
                // other getter.
                if (Translations == null)
                    return "Default value";
                // This key starts with IDS_DIMENSIONPAGE rather than the IDS_VIEWS prefix that the
                // surrounding keys use. The lookup passes exactly this string, so a table built
                // only from IDS_VIEWS keys would not cover it.
                return Translations["IDS_DIMENSIONPAGE_WBBUTTONCOLUMN_DEFAULTVALUE"];
            }
        }

        /// <summary>
        /// Error no
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_WBTEXTCOLUMN_ERRORNO
        {
            get
            {
                if (Translations == null)
                    return "Error no";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_WBTEXTCOLUMN_ERRORNO"];
            }
        }

        /// <summary>
        /// Error message
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_WBTEXTCOLUMN_ERRORMESSAGE
        {
            get
            {
                if (Translations == null)
                    return "Error message";
                // The error-number and error-message keys differ only in their last segment. They
                // sit under the same sub-page path and are looked up independently.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_WBTEXTCOLUMN_ERRORMESSAGE"];
            }
        }

        /// <summary>
        /// Balance:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_BALANCE
        {
            get
            {
                // The trailing colon is part of the English text. A translated entry decides its
                // own punctuation, so the colon is present only on this null branch unless the
                // table also includes it.
                if (Translations == null)
                    return "Balance:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_BALANCE"];
            }
        }

        /// <summary>
        /// Bank date
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_WBDATEPICKERCOLUMN_BANKDATE
        {
            get
            {
                if (Translations == null)
                    return "Bank date";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_WBDATEPICKERCOLUMN_BANKDATE"];
            }
        }

        /// <summary>
        /// Text
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_WBTEXTCOLUMN_TEXT
        {
            get
            {
                if (Translations == null)
                    return "Text";
                // Plain "Text" also appears under the weekly interest-calculation key further
                // down. Sharing the English word does not share a table entry.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_WBTEXTCOLUMN_TEXT"];
            }
        }

        /// <summary>
        /// Amount
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_WBDECIMALCOLUMN_AMOUNT
        {
            get
            {
                if (Translations == null)
                    return "Amount";
                // "Amount" here and "Amount" under the interest-calculation detail are two keys. A
                // translation can give each column different wording.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_WBDECIMALCOLUMN_AMOUNT"];
            }
        }

        /// <summary>
        /// Document number
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_WBTEXTCOLUMN_DOCUMENTNUMBER
        {
            get
            {
                if (Translations == null)
                    return "Document number";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_WBTEXTCOLUMN_DOCUMENTNUMBER"];
            }
        }

        /// <summary>
        /// Reconciled
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_WBBUTTONCHECKBOXCOLUMN_RECONCILED
        {
            get
            {
                if (Translations == null)
                    return "Reconciled";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_WBBUTTONCHECKBOXCOLUMN_RECONCILED"];
            }
        }

        /// <summary>
        /// Delete
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_BUTTON_DELETE
        {
            get
            {
                if (Translations == null)
                    return "Delete";
                // This returns only the button caption. The word is a label string and performs no
                // deletion by itself.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_BUTTON_DELETE"];
            }
        }

        /// <summary>
        /// Employe
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_WBTEXTCOLUMN_EMPLOYE
        {
            get
            {
                if (Translations == null)
                    return "Employe";
                // The fallback is returned exactly as spelled. A translated value comes from the
                // table entry for this key, whatever its spelling.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_WBTEXTCOLUMN_EMPLOYE"];
            }
        }

        /// <summary>
        /// Show all
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_RADIOBUTTON_SHOWALL
        {
            get
            {
                if (Translations == null)
                    return "Show all";
                // The show-all and show-error-only radio-button keys differ in their last segment.
                // The two captions are resolved separately on each read.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_RADIOBUTTON_SHOWALL"];
            }
        }

        /// <summary>
        /// Show error only
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_RADIOBUTTON_SHOWERRORONLY
        {
            get
            {
                if (Translations == null)
                    return "Show error only";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_RADIOBUTTON_SHOWERRORONLY"];
            }
        }

        /// <summary>
        /// Import file
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TABITEM_IMPORTFILE
        {
            get
            {
                if (Translations == null)
                    return "Import file";
                // The key repeats BANKRECONCILIATION twice in its path, and the lookup must use it
                // exactly as written.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TABITEM_IMPORTFILE"];
            }
        }

        /// <summary>
        /// Subscription key:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_SUBSCRIPTIONKEY
        {
            get
            {
                if (Translations == null)
                    return "Subscription key:";
                // The text ends with a colon and carries no key value. Only the label is returned.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_SUBSCRIPTIONKEY"];
            }
        }

        /// <summary>
        /// Debtor interest group:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_TEXTBLOCK_DEBTORINTERESTGROUP
        {
            get
            {
                // Unlike the other two "Debtor interest group" properties, this fallback ends with
                // a colon. It is resolved under the weekly dialog's own key.
                if (Translations == null)
                    return "Debtor interest group:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_TEXTBLOCK_DEBTORINTERESTGROUP"];
            }
        }

        /// <summary>
        /// Park voucher
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_PARKVOUCHER
        {
            get
            {
                if (Translations == null)
                    return "Park voucher";
                // The park-voucher and delete-voucher captions share the
                // CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON prefix. Each caption is its own
                // entry.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_PARKVOUCHER"];
            }
        }

        /// <summary>
        /// Delete voucher
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_DELETEVOUCHER
        {
            get
            {
                if (Translations == null)
                    return "Delete voucher";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_DELETEVOUCHER"];
            }
        }

        /// <summary>
        /// Text
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_WBTEXTCOLUMN_TEXT
        {
            get
            {
                if (Translations == null)
                    return "Text";
                // The CALUCULATIONDETAIL segment is matched literally. Changing its spelling in
                // the key here without changing the table entry would break the lookup.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_WBTEXTCOLUMN_TEXT"];
            }
        }

        /// <summary>
        /// Amount
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_WBDECIMALCOLUMN_AMOUNT
        {
            get
            {
                if (Translations == null)
                    return "Amount";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_WBDECIMALCOLUMN_AMOUNT"];
            }
        }

        /// <summary>
        /// Notification
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_TEXTBLOCK_NOTIFICATION
        {
            get
            {
                if (Translations == null)
                    return "Notification";
                // This key sits under the HOME view path rather than FINANCEADMINISTRATION, and
                // otherwise behaves like every other getter.
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_TEXTBLOCK_NOTIFICATION"];
            }
        }

        /// <summary>
        /// Conversation
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_TABITEM_CONVERSATION
        {
            get
            {
                if (Translations == null)
                    return "Conversation";
                return Translations["IDS_VIEWS_JOBBOOK_TABITEM_CONVERSATION"];
            }
        }

        /// <summary>
        /// Filmapper
        /// </summary>
        public static string IDS_VIEWS_NEWJOBFORM_TABITEM_FILMAPPER
        {
            get
            {
                if (Translations == null)
                    return "Filmapper";
                // The fallback word is returned as written on the null branch. Only the table
                // entry gives the translated caption.
                return Translations["IDS_VIEWS_NEWJOBFORM_TABITEM_FILMAPPER"];
            }
        }

        /// <summary>
        /// Comment:
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_COMMENT
        {
            get
            {
                if (Translations == null)
                    return "Comment:";
                // As with the other labels in this file, the colon is included only in the English
                // fallback.
                return Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_COMMENT"];
            }
        }

        /// <summary>
        /// Move material from job
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVEMATERIALCHILDWINDOW_WBCHILDWINDOW_MOVEMATERIALFROMJOB
        {
            get
            {
                if (Translations == null)
                    return "Move material from job";
                // This key names a child-window control, but the returned value is still just the
                // title text string.
                return Translations["IDS_VIEWS_EXPENDITURES_JOBMOVEMATERIALCHILDWINDOW_WBCHILDWINDOW_MOVEMATERIALFROMJOB"];
            }
        }

        /// <summary>
        /// Number of materials selected
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVEMATERIALCHILDWINDOW_TEXTBLOCK_NUMBEROFMATERIALSSELECTED
        {
            get
            {
                if (Translations == null)
                    return "Number of materials selected";
                return Translations["IDS_VIEWS_EXPENDITURES_JOBMOVEMATERIALCHILDWINDOW_TEXTBLOCK_NUMBEROFMATERIALSSELECTED"];
            }
        }

        /// <summary>
        /// Explanation for moving materials:
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVEMATERIALCHILDWINDOW_TEXTBLOCK_EXPLANATIONFORMOVINGMATER
        {
            get
            {
                if (Translations == null)
                    return "Explanation for moving materials:";
                // The key ends in MOVINGMATER, shorter than the English text. Lookups need that
                // exact shortened string, so writing out the full word here without changing the
                // table entry would break the match.
                return Translations["IDS_VIEWS_EXPENDITURES_JOBMOVEMATERIALCHILDWINDOW_TEXTBLOCK_EXPLANATIONFORMOVINGMATER"];
            }
        }

        /// <summary>
        /// Select materials to move:
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVEMATERIALCHILDWINDOW_TEXTBLOCK_SELECTMATERIALSTOMOVE
        {
            get
            {
                if (Translations == null)
                    return "Select materials to move:";
                // The key and the fallback describe the same prompt, but only the key string
                // reaches the table.
                return Translations["IDS_VIEWS_EXPENDITURES_JOBMOVEMATERIALCHILDWINDOW_TEXTBLOCK_SELECTMATERIALSTOMOVE"];
            }
        }

        /// <summary>
        /// Show previously moved materials
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVEMATERIALCHILDWINDOW_CHECKBOX_SHOWPREVIOUSLYMOVEDMATERI
        {
            get
            {
                if (Translations == null)
                    return "Show previously moved materials";
                // The key is likewise cut short, ending in PREVIOUSLYMOVEDMATERI. The table entry
                // must match this truncated form exactly.
                return Translations["IDS_VIEWS_EXPENDITURES_JOBMOVEMATERIALCHILDWINDOW_CHECKBOX_SHOWPREVIOUSLYMOVEDMATERI"];
            }
        }

        /// <summary>
        /// Material type
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVEMATERIALCHILDWINDOW_WBTEXTCOLUMN_MATERIALTYPE
        {
            get
            {
                if (Translations == null)
                    return "Material type";
                return Translations["IDS_VIEWS_EXPENDITURES_JOBMOVEMATERIALCHILDWINDOW_WBTEXTCOLUMN_MATERIALTYPE"];
            }
        }

        /// <summary>
        /// Quantity
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVEMATERIALCHILDWINDOW_WBDECIMALCOLUMN_QUANTITY
        {
            get
            {
                if (Translations == null)
                    return "Quantity";
                // "Quantity" is returned as a bare word. Any number displayed beside it is outside
                // this string.
                return Translations["IDS_VIEWS_EXPENDITURES_JOBMOVEMATERIALCHILDWINDOW_WBDECIMALCOLUMN_QUANTITY"];
            }
        }

        /// <summary>
        /// Ok -> move materials
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVEMATERIALCHILDWINDOW_BUTTON_OKMOVEMATERIALS
        {
            get
            {
                // The "->" is two plain characters inside the literal, not an operator. It appears
                // as-is in the English caption.
                if (Translations == null)
                    return "Ok -> move materials";
                return Translations["IDS_VIEWS_EXPENDITURES_JOBMOVEMATERIALCHILDWINDOW_BUTTON_OKMOVEMATERIALS"];
            }
        }

        /// <summary>
        /// Move material entries to another job
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_MATERIALS_BUTTON_MOVEMATERIALENTRIESTOANOT
        {
            get
            {
                if (Translations == null)
                    return "Move material entries to another job";
                // The key ends in ANOT, a cut-down form of the caption's wording, and must be
                // matched exactly as written.
                return Translations["IDS_VIEWS_EXPENDITURES_MATERIALS_BUTTON_MOVEMATERIALENTRIESTOANOT"];
            }
        }

        /// <summary>
        /// Inv. – Exp.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_INVEXP2
        {
            get
            {
                // The literal contains an en dash, a non-ASCII character. The source file's
                // encoding must preserve it, or the fallback text changes. The key ends in 2, and
                // the lookup needs that suffix.
                if (Translations == null)
                    return "Inv. – Exp.";
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_INVEXP2"];
            }
        }

        /// <summary>
        /// Open amount
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_OPENAMOUNT
        {
            get
            {
                if (Translations == null)
                    return "Open amount";
                // The SUMMARY decimal-column keys from here down differ only in their last
                // segment, and each one is resolved separately.
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_OPENAMOUNT"];
            }
        }

        /// <summary>
        /// Partial invoice
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_PARTIALINVOICE
        {
            get
            {
                if (Translations == null)
                    return "Partial invoice";
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_PARTIALINVOICE"];
            }
        }

        /// <summary>
        /// Real up down
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_REALUPDOWN
        {
            get
            {
                if (Translations == null)
                    return "Real up down";
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_REALUPDOWN"];
            }
        }

        /// <summary>
        /// Invoice total
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_INVOICETOTAL2
        {
            get
            {
                if (Translations == null)
                    return "Invoice total";
                // The key carries a trailing 2 that the caption lacks. Dropping the suffix would
                // address a different, possibly absent, entry.
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_INVOICETOTAL2"];
            }
        }

        /// <summary>
        /// Price
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_PRICE
        {
            get
            {
                if (Translations == null)
                    return "Price";
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_PRICE"];
            }
        }

        /// <summary>
        /// Price difference
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_PRICEDIFFERENCE
        {
            get
            {
                if (Translations == null)
                    return "Price difference";
                // The price-difference and schedule-difference keys share the
                // SUMMARY_WBDECIMALCOLUMN prefix. Each returns its own caption.
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_PRICEDIFFERENCE"];
            }
        }

        /// <summary>
        /// Schedule difference
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_SCHEDULEDIFFERENCE
        {
            get
            {
                if (Translations == null)
                    return "Schedule difference";
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_SCHEDULEDIFFERENCE"];
            }
        }

        /// <summary>
        /// Posting date
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VOUCHERJOBMOVEWBCHILDWINDOW_WBTEXTCOLUMN_POSTINGDATE
        {
            get
            {
                if (Translations == null)
                    return "Posting date";
                // This column label lives under the voucher job-move child window. Its key is
                // independent of the "Post date" key in the transaction sub-grid.
                return Translations["IDS_VIEWS_EXPENDITURES_VOUCHERJOBMOVEWBCHILDWINDOW_WBTEXTCOLUMN_POSTINGDATE"];
            }
        }

        /// <summary>
        /// Price ID
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_WBFIXEDCOLUMN_PRICEID
        {
            get
            {
                if (Translations == null)
                    return "Price ID";
                // The fallback is "Price ID" in upper case. The price-estimate template key at the
                // end returns "Price id", so the two captions differ in case even with no table
                // assigned.
                return Translations["IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_WBFIXEDCOLUMN_PRICEID"];
            }
        }

        /// <summary>
        /// Status
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_WBTEXTCOLUMN_STATUS
        {
            get
            {
                if (Translations == null)
                    return "Status";
                return Translations["IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_WBTEXTCOLUMN_STATUS"];
            }
        }

        /// <summary>
        /// Material calculations
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_CHECKBOX_MATERIALCALCULATIONS
        {
            get
            {
                if (Translations == null)
                    return "Material calculations";
                // The same English text is returned by the copy-invoice-from-job key that follows.
                // Each is resolved under its own key.
                return Translations["IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_CHECKBOX_MATERIALCALCULATIONS"];
            }
        }

        /// <summary>
        /// Material calculations
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_CHECKBOX_MATERIALCALCULATIONS
        {
            get
            {
                if (Translations == null)
                    return "Material calculations";
                // The two keys differ only in the view segment, COPYDETAILFROMPRICEQUOTE versus
                // COPYINVOICEFROMJOB.
                return Translations["IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_CHECKBOX_MATERIALCALCULATIONS"];
            }
        }

        /// <summary>
        /// Currency
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_DATAGRIDTEMPLATECOLUMN_CURRENCY
        {
            get
            {
                if (Translations == null)
                    return "Currency";
                // The key names a template column, and the getter returns only its header text.
                return Translations["IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_DATAGRIDTEMPLATECOLUMN_CURRENCY"];
            }
        }

        /// <summary>
        /// Price id
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_WBFIXEDCOLUMN_PRICEID
        {
            get
            {
                // This is the lower-case "Price id" fallback, distinct from the "Price ID" entry
                // above.
                if (Translations == null)
                    return "Price id";
                // Like every getter in this file, the result depends only on Translations and this
                // literal key. A read takes no parameters and keeps no state between calls.
                return Translations["IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_WBFIXEDCOLUMN_PRICEID"];
            }
        }
    }
    #endregion
}
