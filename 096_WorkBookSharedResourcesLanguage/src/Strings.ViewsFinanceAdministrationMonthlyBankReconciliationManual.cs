/*
 * Supplies UI label text for finance administration screens, mainly manual bank reconciliation,
 * plus some creditor, debtor reminder, invoice, task, job and expenditure screens. Each static
 * read-only property checks the shared static Translations member on every read. When Translations
 * is null, the property returns a built-in English literal. Otherwise it returns Translations
 * indexed by a key string that matches the property's own name character for character. Nothing is
 * cached, so assigning or replacing Translations takes effect on the next read of any property.
 * The class is partial, so other declarations of Strings may add further members of the same
 * shape.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Label for the customer field on the multi-job dimension update screen. The fallback
        /// keeps the trailing colon, like the other text-block labels here. Example: with
        /// Translations null, this returns "Customer:"; with it set, the getter returns
        /// Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_CUSTOMER"]
        /// unchanged.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_CUSTOMER
        {
            get
            {
                return Translations == null ? "Customer:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_CUSTOMER"];
            }
        }

        /// <summary>
        /// Tab header on the same job dimension update screen. Like every getter in this class, it
        /// has no setter and checks for null first, so it cannot index a null Translations.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TABITEM_JOBLISTUPDATE
        {
            get
            {
                return Translations == null ? "Job list update" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TABITEM_JOBLISTUPDATE"];
            }
        }

        /// <summary>
        /// First of four column headers for the bank account grid of manual bank reconciliation.
        /// Column-header fallbacks carry no trailing colon, unlike the text-block labels.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_BANKACCOUNT_WBTEXTCOLUMN_CODE
        {
            get
            {
                return Translations == null ? "Code" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_BANKACCOUNT_WBTEXTCOLUMN_CODE"];
            }
        }

        /// <summary>
        /// "Description" also appears as the fallback for two other keys further down. Each key is
        /// looked up on its own, so a translation table can word the three differently.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_BANKACCOUNT_WBTEXTCOLUMN_DESCRIPTION
        {
            get
            {
                return Translations == null ? "Description" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_BANKACCOUNT_WBTEXTCOLUMN_DESCRIPTION"];
            }
        }

        /// <summary>
        /// Header for the finance account column of the bank account grid. It follows the same
        /// null-check-then-index pattern as its neighbours.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_BANKACCOUNT_WBTEXTCOLUMN_FINANCEACCOUNT
        {
            get
            {
                return Translations == null ? "Finance account" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_BANKACCOUNT_WBTEXTCOLUMN_FINANCEACCOUNT"];
            }
        }

        /// <summary>
        /// Currency column header, the last of the four bank account grid columns.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_BANKACCOUNT_WBTEXTCOLUMN_CURRENCY
        {
            get
            {
                return Translations == null ? "Currency" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_BANKACCOUNT_WBTEXTCOLUMN_CURRENCY"];
            }
        }

        /// <summary>
        /// Title text for the bank reconciliation screen. The key repeats BANKRECONCILIATIONMANUAL
        /// twice, and it must stay exactly as written, because it is the string passed to
        /// Translations.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_BANKRECONCILIATIONMANUAL_TEXTBLOCK_BANKRECONCILIATION
        {
            get
            {
                return Translations == null ? "Bank reconciliation" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_BANKRECONCILIATIONMANUAL_TEXTBLOCK_BANKRECONCILIATION"];
            }
        }

        /// <summary>
        /// First of three tab headers on the reconciliation screen: bank account, statements and
        /// non-reconciled entries.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_BANKRECONCILIATIONMANUAL_TABITEM_BANKACCOUNT
        {
            get
            {
                return Translations == null ? "Bank account" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_BANKRECONCILIATIONMANUAL_TABITEM_BANKACCOUNT"];
            }
        }
        /// <summary>
        /// Statements tab header. Its fallback, "Statements", is the same as the tab's own label
        /// text.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_BANKRECONCILIATIONMANUAL_TABITEM_STATEMENTS
        {
            get
            {
                return Translations == null ? "Statements" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_BANKRECONCILIATIONMANUAL_TABITEM_STATEMENTS"];
            }
        }

        /// <summary>
        /// Non-reconciled entries tab header. The hyphen appears only in the fallback literal; the
        /// key has no punctuation.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_BANKRECONCILIATIONMANUAL_TABITEM_NONRECONCILEDENTRIES
        {
            get
            {
                return Translations == null ? "Non-reconciled entries" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_BANKRECONCILIATIONMANUAL_TABITEM_NONRECONCILEDENTRIES"];
            }
        }

        /// <summary>
        /// Window title for the new statement check line dialog. It shares the fallback "WorkBook"
        /// with the other dialog title below, but uses its own key, so the two can be translated
        /// separately.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTCHECKLINEDLG_WBCHILDWINDOW_WORKBOOK
        {
            get
            {
                return Translations == null ? "WorkBook" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTCHECKLINEDLG_WBCHILDWINDOW_WORKBOOK"];
            }
        }

        /// <summary>
        /// Account label in the new statement check line dialog. This and the next three labels end
        /// with a colon in their fallback text.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTCHECKLINEDLG_TEXTBLOCK_ACCOUNT
        {
            get
            {
                return Translations == null ? "Account:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTCHECKLINEDLG_TEXTBLOCK_ACCOUNT"];
            }
        }

        /// <summary>
        /// Free-text label in the same dialog. It is distinct from the statements grid's "Text"
        /// column header, which has a separate key and no colon.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTCHECKLINEDLG_TEXTBLOCK_TEXT
        {
            get
            {
                return Translations == null ? "Text:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTCHECKLINEDLG_TEXTBLOCK_TEXT"];
            }
        }

        /// <summary>
        /// Post date label in the check line dialog. The fallback spells it as one word,
        /// "Postdate:".
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTCHECKLINEDLG_TEXTBLOCK_POSTDATE
        {
            get
            {
                return Translations == null ? "Postdate:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTCHECKLINEDLG_TEXTBLOCK_POSTDATE"];
            }
        }

        /// <summary>
        /// Amount label in the check line dialog. It has the same fallback as the next dialog's
        /// amount label, but a different key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTCHECKLINEDLG_TEXTBLOCK_AMOUNT
        {
            get
            {
                return Translations == null ? "Amount:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTCHECKLINEDLG_TEXTBLOCK_AMOUNT"];
            }
        }

        /// <summary>
        /// Window title for the new statements check dialog. Note the plural STATEMENTS in this
        /// key, as opposed to STATEMENTCHECKLINE in the dialog above.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTSCHECKDLG_WBCHILDWINDOW_WORKBOOK
        {
            get
            {
                return Translations == null ? "WorkBook" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTSCHECKDLG_WBCHILDWINDOW_WORKBOOK"];
            }
        }

        /// <summary>
        /// Description label in the statements check dialog. The colon separates it from the
        /// grid-column "Description" strings.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTSCHECKDLG_TEXTBLOCK_DESCRIPTION
        {
            get
            {
                return Translations == null ? "Description:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTSCHECKDLG_TEXTBLOCK_DESCRIPTION"];
            }
        }

        /// <summary>
        /// Until date label. This fallback capitalises both words ("Until Date:"), unlike most
        /// other fallbacks here, which capitalise only the first word.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTSCHECKDLG_TEXTBLOCK_UNTILDATE
        {
            get
            {
                return Translations == null ? "Until Date:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTSCHECKDLG_TEXTBLOCK_UNTILDATE"];
            }
        }

        /// <summary>
        /// Amount label for the statements check dialog. It is paired with the description and
        /// until-date labels above.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTSCHECKDLG_TEXTBLOCK_AMOUNT
        {
            get
            {
                return Translations == null ? "Amount:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_NEWSTATEMENTSCHECKDLG_TEXTBLOCK_AMOUNT"];
            }
        }

        /// <summary>
        /// Start of the statements grid column headers, which run through the balance column. The
        /// name segments WBTEXTCOLUMN, WBDATEPICKERCOLUMN and WBDECIMALCOLUMN in each key only
        /// shape the key string; the getters treat all of them the same way.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBTEXTCOLUMN_BANKSTATEMENTNO
        {
            get
            {
                return Translations == null ? "Bank statement no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBTEXTCOLUMN_BANKSTATEMENTNO"];
            }
        }

        /// <summary>
        /// Text column header of the statements grid, with no trailing colon.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBTEXTCOLUMN_TEXT
        {
            get
            {
                return Translations == null ? "Text" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBTEXTCOLUMN_TEXT"];
            }
        }

        /// <summary>
        /// Header for the date-reconciled column, which the key marks as a date-picker column.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBDATEPICKERCOLUMN_DATERECONCILED
        {
            get
            {
                return Translations == null ? "Date reconciled" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBDATEPICKERCOLUMN_DATERECONCILED"];
            }
        }

        /// <summary>
        /// Starting balance column header. It is paired with the ending balance header that
        /// follows.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBDECIMALCOLUMN_STARTINGBALANCE
        {
            get
            {
                return Translations == null ? "Starting balance" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBDECIMALCOLUMN_STARTINGBALANCE"];
            }
        }

        /// <summary>
        /// Ending balance column header of the statements grid.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBDECIMALCOLUMN_ENDINGBALANCE
        {
            get
            {
                return Translations == null ? "Ending balance" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBDECIMALCOLUMN_ENDINGBALANCE"];
            }
        }

        /// <summary>
        /// Latest entry date column header, another date-picker column in the key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBDATEPICKERCOLUMN_LATESTENTRYDATE
        {
            get
            {
                return Translations == null ? "Latest entry date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBDATEPICKERCOLUMN_LATESTENTRYDATE"];
            }
        }

        /// <summary>
        /// Employee column header in the statements grid.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBTEXTCOLUMN_EMPLOYEE
        {
            get
            {
                return Translations == null ? "Employee" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBTEXTCOLUMN_EMPLOYEE"];
            }
        }

        /// <summary>
        /// Booked column header. The statements check grid has its own "Booked" key below, and the
        /// two are resolved independently.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBDATEPICKERCOLUMN_BOOKED
        {
            get
            {
                return Translations == null ? "Booked" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBDATEPICKERCOLUMN_BOOKED"];
            }
        }

        /// <summary>
        /// Bank date column header for the statements grid. It has a separate key from the
        /// statements check grid's "Bank date".
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBDATEPICKERCOLUMN_BANKDATE
        {
            get
            {
                return Translations == null ? "Bank date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBDATEPICKERCOLUMN_BANKDATE"];
            }
        }

        /// <summary>
        /// Description column header for the statements grid, the second of three "Description"
        /// fallbacks in this class.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBTEXTCOLUMN_DESCRIPTION
        {
            get
            {
                return Translations == null ? "Description" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBTEXTCOLUMN_DESCRIPTION"];
            }
        }

        /// <summary>
        /// Amount column header. Its fallback has no colon, unlike the two dialog "Amount:" labels.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBDECIMALCOLUMN_AMOUNT
        {
            get
            {
                return Translations == null ? "Amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBDECIMALCOLUMN_AMOUNT"];
            }
        }

        /// <summary>
        /// Balance column header, the last header of the statements grid.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBDECIMALCOLUMN_BALANCE
        {
            get
            {
                return Translations == null ? "Balance" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBDECIMALCOLUMN_BALANCE"];
            }
        }

        /// <summary>
        /// Start of the statements check grid headers. The keys repeat the statements grid's
        /// headers under a STATEMENTSCHECK segment, so translations can differ between the two
        /// grids.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_WBDATEPICKERCOLUMN_BOOKED
        {
            get
            {
                return Translations == null ? "Booked" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_WBDATEPICKERCOLUMN_BOOKED"];
            }
        }

        /// <summary>
        /// Bank date header for the statements check grid.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_WBDATEPICKERCOLUMN_BANKDATE
        {
            get
            {
                return Translations == null ? "Bank date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_WBDATEPICKERCOLUMN_BANKDATE"];
            }
        }

        /// <summary>
        /// Description header for the statements check grid, the third key that falls back to
        /// "Description".
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_WBTEXTCOLUMN_DESCRIPTION
        {
            get
            {
                return Translations == null ? "Description" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_WBTEXTCOLUMN_DESCRIPTION"];
            }
        }

        /// <summary>
        /// Header for a button-checkbox column. Its fallback joins two words with a slash, and the
        /// key drops the slash.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_WBBUTTONCHECKBOXCOLUMN_WITHDRAWALDEPOSIT
        {
            get
            {
                return Translations == null ? "Withdrawal/Deposit" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_WBBUTTONCHECKBOXCOLUMN_WITHDRAWALDEPOSIT"];
            }
        }

        /// <summary>
        /// Balance header, also marked as a button-checkbox column in its key. It falls back to the
        /// same text as the statements grid's balance header.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_WBBUTTONCHECKBOXCOLUMN_BALANCE
        {
            get
            {
                return Translations == null ? "Balance" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_WBBUTTONCHECKBOXCOLUMN_BALANCE"];
            }
        }

        /// <summary>
        /// Customer order number label for subscription management. The fallback ends with a full
        /// stop and then a colon.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_CUSTOMERORDERNO
        {
            get
            {
                return Translations == null ? "Customer order no.:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_CUSTOMERORDERNO"];
            }
        }

        /// <summary>
        /// Checkbox text on the weekly creditor payment proposal list.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_CHECKBOX_SHOWALL
        {
            get
            {
                return Translations == null ? "Show all" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_CHECKBOX_SHOWALL"];
            }
        }
        /// <summary>
        /// Total amount column header on the same creditor payment proposal list.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_WBDECIMALCOLUMN_TOTALAMOUNT
        {
            get
            {
                return Translations == null ? "Total amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_WBDECIMALCOLUMN_TOTALAMOUNT"];
            }
        }
        /// <summary>
        /// Date column header for the last reminder on the weekly debtor reminder management
        /// screen.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_WBDATEPICKERCOLUMN_LASTREMINDER
        {
            get
            {
                return Translations == null ? "Last reminder" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_WBDATEPICKERCOLUMN_LASTREMINDER"];
            }
        }

        /// <summary>
        /// First of several options in the reminder mail child window. The checkbox fallbacks have
        /// no colon, except the send-test-mail one.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_CHECKBOX_INCLUDEREPORTINVOICELIST
        {
            get
            {
                return Translations == null ? "Include report invoice list" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_CHECKBOX_INCLUDEREPORTINVOICELIST"];
            }
        }

        /// <summary>
        /// Report layout label in the reminder mail window. It is a text block, yet its fallback
        /// has no colon.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_TEXTBLOCK_REPORTLAYOUT
        {
            get
            {
                return Translations == null ? "Report layout" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_TEXTBLOCK_REPORTLAYOUT"];
            }
        }

        /// <summary>
        /// Option to attach copies of the selected invoices. The key is cut short at INVO while the
        /// fallback is the full phrase, so the key must be kept in its shortened form.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_CHECKBOX_INCLUDECOPYOFSELECTEDINVO
        {
            get
            {
                return Translations == null ? "Include copy of selected invoices" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_CHECKBOX_INCLUDECOPYOFSELECTEDINVO"];
            }
        }

        /// <summary>
        /// Option to add the user's signature to the reminder mail.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_CHECKBOX_INCLUDEMYSIGNATURE
        {
            get
            {
                return Translations == null ? "Include my signature" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_CHECKBOX_INCLUDEMYSIGNATURE"];
            }
        }

        /// <summary>
        /// Option to send a copy of the reminder mail to the user's own address.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_CHECKBOX_CCMAILTOMYEMAILADDRESS
        {
            get
            {
                return Translations == null ? "CC mail to my email address" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_CHECKBOX_CCMAILTOMYEMAILADDRESS"];
            }
        }

        /// <summary>
        /// Send-test-mail checkbox. It is the only checkbox fallback in this window that ends with
        /// a colon.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_CHECKBOX_SENDTESTMAILTO
        {
            get
            {
                return Translations == null ? "Send test mail to:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_CHECKBOX_SENDTESTMAILTO"];
            }
        }

        /// <summary>
        /// Title of the reminder mail result child window. The next three entries are its grid
        /// headers, and the one after them is its button.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILRESULTCHILDWINDOW_WBCHILDWINDOW_REMINDERMAILRESULT
        {
            get
            {
                return Translations == null ? "Reminder mail result" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILRESULTCHILDWINDOW_WBCHILDWINDOW_REMINDERMAILRESULT"];
            }
        }

        /// <summary>
        /// Debtor name column header in the reminder mail result grid.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILRESULTCHILDWINDOW_WBTEXTCOLUMN_DEBTORNAME
        {
            get
            {
                return Translations == null ? "Debtor name" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILRESULTCHILDWINDOW_WBTEXTCOLUMN_DEBTORNAME"];
            }
        }

        /// <summary>
        /// Send-to column header in the reminder mail result grid.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILRESULTCHILDWINDOW_WBTEXTCOLUMN_SENDTO
        {
            get
            {
                return Translations == null ? "Send to" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILRESULTCHILDWINDOW_WBTEXTCOLUMN_SENDTO"];
            }
        }

        /// <summary>
        /// Result column header in the reminder mail result grid.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILRESULTCHILDWINDOW_WBTEXTCOLUMN_RESULT
        {
            get
            {
                return Translations == null ? "Result" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILRESULTCHILDWINDOW_WBTEXTCOLUMN_RESULT"];
            }
        }

        /// <summary>
        /// OK button text for the reminder mail result window.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILRESULTCHILDWINDOW_BUTTON_OK
        {
            get
            {
                return Translations == null ? "OK" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILRESULTCHILDWINDOW_BUTTON_OK"];
            }
        }

        /// <summary>
        /// Task start text in the task list of the simple task view on the home screen.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_TEXTBLOCK_TASKSTART
        {
            get
            {
                return Translations == null ? "Task start" : Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_TEXTBLOCK_TASKSTART"];
            }
        }

        /// <summary>
        /// Task deadline text in the same task list.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_TEXTBLOCK_TASKDEADLINE
        {
            get
            {
                return Translations == null ? "Task deadline" : Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_TEXTBLOCK_TASKDEADLINE"];
            }
        }

        /// <summary>
        /// Time entries tab header in the simple task view sidebar.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_SIMPLETASKVIEWSIDEBAR_TABITEM_TIMEENTRIES
        {
            get
            {
                return Translations == null ? "Time entries" : Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_SIMPLETASKVIEWSIDEBAR_TABITEM_TIMEENTRIES"];
            }
        }

        /// <summary>
        /// Text tied to an image element in the job book view. The fallback writes "Goto" as one
        /// word.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_IMAGE_GOTOJOBNUMBER
        {
            get
            {
                return Translations == null ? "Goto job number" : Translations["IDS_VIEWS_JOBBOOK_IMAGE_GOTOJOBNUMBER"];
            }
        }

        /// <summary>
        /// Note in the job move child window. The fallback starts in lower case, and the key is
        /// shortened to ...ARESHO, so the key and the fallback must not be aligned by hand.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_ONLYAPPROVEDENTRIESARESHO
        {
            get
            {
                return Translations == null ? "only approved entries are shown" : Translations["IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_ONLYAPPROVEDENTRIESARESHO"];
            }
        }

        /// <summary>
        /// Residual value column header on the expenditures valuation view.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATION_WBDECIMALCOLUMN_RESIDUALVALUE
        {
            get
            {
                return Translations == null ? "Residual value" : Translations["IDS_VIEWS_EXPENDITURES_VALUATION_WBDECIMALCOLUMN_RESIDUALVALUE"];
            }
        }

        /// <summary>
        /// Template title column header for price estimate templates in the fetch-data view.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_WBTEXTCOLUMN_TEMPLATETITLE
        {
            get
            {
                return Translations == null ? "Template title" : Translations["IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_WBTEXTCOLUMN_TEMPLATETITLE"];
            }
        }

        /// <summary>
        /// Job number column header on the same price estimate template grid.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_WBTEXTCOLUMN_JOBNO
        {
            get
            {
                return Translations == null ? "Job no." : Translations["IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_WBTEXTCOLUMN_JOBNO"];
            }
        }

        /// <summary>
        /// Checkbox in the add-debtor popup on the invoice screen. The key ends at ...INLIS, which
        /// is shorter than the full fallback phrase.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_CHECKBOX_SHOWALLACTIVEDEBTORSINLIS
        {
            get
            {
                return Translations == null ? "Show all active debtors in list" : Translations["IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_CHECKBOX_SHOWALLACTIVEDEBTORSINLIS"];
            }
        }

        /// <summary>
        /// Window title of the dialog that changes an invoice's currency.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_INVOICECHANGECURRENCYDLG_WBCHILDWINDOW_CHANGECURRENCYFORINVOICE
        {
            get
            {
                return Translations == null ? "Change currency for invoice" : Translations["IDS_VIEWS_INVOICE_INVOICECHANGECURRENCYDLG_WBCHILDWINDOW_CHANGECURRENCYFORINVOICE"];
            }
        }

        /// <summary>
        /// New currency label in the change currency dialog.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_INVOICECHANGECURRENCYDLG_TEXTBLOCK_NEWCURRENCY
        {
            get
            {
                return Translations == null ? "New currency:" : Translations["IDS_VIEWS_INVOICE_INVOICECHANGECURRENCYDLG_TEXTBLOCK_NEWCURRENCY"];
            }
        }

        /// <summary>
        /// Checkbox in the change currency dialog. This is the longest fallback here, while its key
        /// is cut off at ...LINESFR.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_INVOICECHANGECURRENCYDLG_CHECKBOX_RECALCULATEINVOICELINESFR
        {
            get
            {
                return Translations == null ? "Re-calculate invoice lines from old currency to new currency" : Translations["IDS_VIEWS_INVOICE_INVOICECHANGECURRENCYDLG_CHECKBOX_RECALCULATEINVOICELINESFR"];
            }
        }

        /// <summary>
        /// Change currency button on the job invoice screen.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_CHANGECURRENCY
        {
            get
            {
                return Translations == null ? "Change currency" : Translations["IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_CHANGECURRENCY"];
            }
        }

        /// <summary>
        /// Partial invoice valuation tab header on the job invoice screen.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_PARTIALINVOICEVALUATION
        {
            get
            {
                return Translations == null ? "Partial invoice valuation" : Translations["IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_PARTIALINVOICEVALUATION"];
            }
        }

        /// <summary>
        /// Invoice currency label on the job invoice screen. Like the other text-block labels, its
        /// fallback ends with a colon.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_JOBINVOICE_TEXTBLOCK_INVOICECURRENCY
        {
            get
            {
                return Translations == null ? "Invoice currency:" : Translations["IDS_VIEWS_INVOICE_JOBINVOICE_TEXTBLOCK_INVOICECURRENCY"];
            }
        }
    }
}
