/*
 * Supplies the user-interface text for the finance budgeting screens and for several finance
 * administration views: administrative follow-up lists, journal-template copying and
 * creditor-invoice handling. Each text is a static read-only property, so callers need no
 * instance. Every getter takes the same two-step path. If the shared static Translations table is
 * null, it returns a built-in English string. Otherwise it returns whatever Translations yields
 * for a key string that is identical to the property's own name. No getter caches its result, so
 * assigning, replacing or clearing Translations changes what the very next read returns, and reads
 * made before any table is assigned simply get English.
 */
namespace WorkBook.SharedResources.Language {
    public partial class Strings {
        /// <summary>
        /// Caption for the Setup tab. The English fallback is used only while Translations is null.
        /// Once a table is present, the getter returns the indexer's result as it is, so an empty
        /// or absent entry is never replaced by "Setup".
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_TABITEM_SETUP {
            get {
                // The doubled parentheses have no effect; this is a plain null test. An empty but
                // non-null table therefore still sends the read to the indexer rather than to the
                // fallback.
                if ((Strings.Translations == null)) {
                    return "Setup";
                }
                // The key literal matches the property name character for character. Renaming one
                // without the other would make them disagree, and any table keyed by the old name
                // would no longer be hit.
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_TABITEM_SETUP"];
            }
        }
        
        /// <summary>
        /// Heading for the budget list. Example: with Translations null this returns "Budgets";
        /// with a table that maps this key to some text T, it returns T.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_TEXTBLOCK_BUDGETS {
            get {
                if ((Strings.Translations == null)) {
                    return "Budgets";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_TEXTBLOCK_BUDGETS"];
            }
        }
        
        /// <summary>
        /// Label for the year field in the create-budget dialog. Like every getter here, it
        /// evaluates the null test again on each read instead of remembering an earlier answer.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_CREATENEWBUDGET_TEXTBLOCK_YEAR {
            get {
                if ((Strings.Translations == null)) {
                    return "Year";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_CREATENEWBUDGET_TEXTBLOCK_YEAR"];
            }
        }
        
        /// <summary>
        /// Caption for the create-new-budget child window. It shares the CREATENEWBUDGET key
        /// segment with the Year label above, but the two are looked up independently.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_CREATENEWBUDGET_WBCHILDWINDOW_CREATENEWBUDGET {
            get {
                if ((Strings.Translations == null)) {
                    return "Create new budget";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_CREATENEWBUDGET_WBCHILDWINDOW_CREATENEWBUDGET"];
            }
        }
        
        /// <summary>
        /// Button caption in the dimension budget view. Its key stops at TRANSFERAMOUNTSTOACCOUNTB.
        /// The lookup needs those exact characters, so the key must not be lengthened to match the
        /// English wording.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_BUTTON_TRANSFERAMOUNTSTOACCOUNTB {
            get {
                if ((Strings.Translations == null)) {
                    return "Transfer amounts to account budget";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_BUTTON_TRANSFERAMOUNTSTOACCOUNTB"];
            }
        }
        
        /// <summary>
        /// Column header naming who last updated a row. The fallback is "Updated by", with no
        /// trailing punctuation.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_DATAGRIDTEXTCOLUMN_UPDATEDBY {
            get {
                if ((Strings.Translations == null)) {
                    return "Updated by";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_DATAGRIDTEXTCOLUMN_UPDATEDBY"];
            }
        }
        
        /// <summary>
        /// First of twelve month-abbreviation properties for the dimension budget view, one for
        /// each month from JAN to DEC. They are declared alphabetically (APR, AUG, DEC, FEB and so
        /// on), not in calendar order. Each is read by its own name, so the order of declarations
        /// has no effect on any result.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_APR {
            get {
                if ((Strings.Translations == null)) {
                    // The fallbacks are upper-case three-letter English abbreviations. Nothing
                    // here limits a translated value to three characters or to upper case.
                    return "APR";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_APR"];
            }
        }
        
        /// <summary>
        /// August column header, with its own key so it can be translated separately from the other
        /// months.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_AUG {
            get {
                if ((Strings.Translations == null)) {
                    return "AUG";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_AUG"];
            }
        }
        
        /// <summary>
        /// December column header for the dimension budget month set.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_DEC {
            get {
                if ((Strings.Translations == null)) {
                    return "DEC";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_DEC"];
            }
        }
        
        /// <summary>
        /// Label for the person responsible for a dimension. The trailing colon belongs to the
        /// returned text itself and is not added by any code here, so the label and the value
        /// beside it are separate strings.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_DIMENSIONRESPONSIBLE {
            get {
                if ((Strings.Translations == null)) {
                    return "Dimension responsible:";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_DIMENSIONRESPONSIBLE"];
            }
        }
        
        /// <summary>
        /// February header. It is declared before JAN only because the keys are listed
        /// alphabetically.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_FEB {
            get {
                if ((Strings.Translations == null)) {
                    return "FEB";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_FEB"];
            }
        }
        
        /// <summary>
        /// January header, the first calendar month, although it is not the first month declared.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_JAN {
            get {
                if ((Strings.Translations == null)) {
                    return "JAN";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_JAN"];
            }
        }
        
        /// <summary>
        /// July header for the dimension budget view.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_JUL {
            get {
                if ((Strings.Translations == null)) {
                    return "JUL";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_JUL"];
            }
        }
        
        /// <summary>
        /// June header for the dimension budget view. Its key differs from the July key only in the
        /// last letter, so a typo between the two would silently swap the texts.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_JUN {
            get {
                if ((Strings.Translations == null)) {
                    return "JUN";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_JUN"];
            }
        }
        
        /// <summary>
        /// March header for the dimension budget view.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_MAR {
            get {
                if ((Strings.Translations == null)) {
                    return "MAR";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_MAR"];
            }
        }
        
        /// <summary>
        /// May header. The fallback equals the full English month name, so it is not visibly
        /// shortened like the others.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_MAY {
            get {
                if ((Strings.Translations == null)) {
                    return "MAY";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_MAY"];
            }
        }
        
        /// <summary>
        /// November header for the dimension budget view.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_NOV {
            get {
                if ((Strings.Translations == null)) {
                    return "NOV";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_NOV"];
            }
        }
        
        /// <summary>
        /// October header for the dimension budget view.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_OCT {
            get {
                if ((Strings.Translations == null)) {
                    return "OCT";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_OCT"];
            }
        }
        
        /// <summary>
        /// September header. The fallback is SEP, keeping the three-letter width of the other
        /// eleven.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_SEP {
            get {
                if ((Strings.Translations == null)) {
                    return "SEP";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_SEP"];
            }
        }
        
        /// <summary>
        /// Has the same English fallback as the transfer button above, "Transfer amounts to account
        /// budget", but a separate TEXTBLOCK key. A table can give the text block and the button
        /// different wording, and changing one entry leaves the other untouched.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_TRANSFERACCOUNT {
            get {
                if ((Strings.Translations == null)) {
                    return "Transfer amounts to account budget";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET_TEXTBLOCK_TRANSFERACCOUNT"];
            }
        }
        
        /// <summary>
        /// Heading for the dimension detail list in the dimension popup, the only text here under
        /// the DIMENSIONPOPUP key segment.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONPOPUP_TEXTBLOCK_DIMENSIONDETAILLIST {
            get {
                if ((Strings.Translations == null)) {
                    return "Dimension detail list";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONPOPUP_TEXTBLOCK_DIMENSIONDETAILLIST"];
            }
        }
        
        /// <summary>
        /// Starts a second full set of twelve month abbreviations, keyed under REALACCOUNT. Their
        /// fallbacks equal those of the DIMENSIONBUDGET set, but their keys differ, so the two
        /// views' month headers translate independently. Example: a table that holds only the
        /// DIMENSIONBUDGET APR key still sends this getter to the indexer with the REALACCOUNT key,
        /// and the caller gets whatever the indexer returns for a key the table lacks.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_APR {
            get {
                if ((Strings.Translations == null)) {
                    return "APR";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_APR"];
            }
        }
        
        /// <summary>
        /// August header in the realised-accounts set.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_AUG {
            get {
                if ((Strings.Translations == null)) {
                    return "AUG";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_AUG"];
            }
        }
        
        /// <summary>
        /// December header in the realised-accounts set.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_DEC {
            get {
                if ((Strings.Translations == null)) {
                    return "DEC";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_DEC"];
            }
        }
        
        /// <summary>
        /// February header in the realised-accounts set, declared alphabetically like its
        /// DIMENSIONBUDGET twin.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_FEB {
            get {
                if ((Strings.Translations == null)) {
                    return "FEB";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_FEB"];
            }
        }
        
        /// <summary>
        /// January header in the realised-accounts set.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_JAN {
            get {
                if ((Strings.Translations == null)) {
                    return "JAN";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_JAN"];
            }
        }
        
        /// <summary>
        /// July header in the realised-accounts set.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_JUL {
            get {
                if ((Strings.Translations == null)) {
                    return "JUL";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_JUL"];
            }
        }
        
        /// <summary>
        /// June header in the realised-accounts set.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_JUN {
            get {
                if ((Strings.Translations == null)) {
                    return "JUN";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_JUN"];
            }
        }
        
        /// <summary>
        /// March header in the realised-accounts set.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_MAR {
            get {
                if ((Strings.Translations == null)) {
                    return "MAR";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_MAR"];
            }
        }
        
        /// <summary>
        /// May header in the realised-accounts set.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_MAY {
            get {
                if ((Strings.Translations == null)) {
                    return "MAY";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_MAY"];
            }
        }
        
        /// <summary>
        /// November header in the realised-accounts set.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_NOV {
            get {
                if ((Strings.Translations == null)) {
                    return "NOV";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_NOV"];
            }
        }
        
        /// <summary>
        /// October header in the realised-accounts set.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_OCT {
            get {
                if ((Strings.Translations == null)) {
                    return "OCT";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_OCT"];
            }
        }
        
        /// <summary>
        /// Heading for the realised-by-accounts view. It sits among the REALACCOUNT month keys
        /// because of alphabetical ordering, not because it belongs to the month set.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_REALISEDBYACCOUNTS {
            get {
                if ((Strings.Translations == null)) {
                    return "Realised by accounts";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_REALISEDBYACCOUNTS"];
            }
        }
        
        /// <summary>
        /// September header, completing the twelve months of the realised-accounts set.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_SEP {
            get {
                if ((Strings.Translations == null)) {
                    return "SEP";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_SEP"];
            }
        }
        
        /// <summary>
        /// Label for a fiscal-year selector. As with the dimension-responsible label, the colon is
        /// inside the returned text.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_SHOWFISCALYEAR {
            get {
                if ((Strings.Translations == null)) {
                    return "Show fiscal year:";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_REALACCOUNT_TEXTBLOCK_SHOWFISCALYEAR"];
            }
        }
        
        /// <summary>
        /// Setup button caption. The key reads CREATENEWACCOUNTWITHDIMEN while the fallback says
        /// "Add account". Key and display text are independent, and only the key must stay fixed
        /// for the lookup to work.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_SETUP_BUTTON_CREATENEWACCOUNTWITHDIMEN {
            get {
                if ((Strings.Translations == null)) {
                    return "Add account";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_SETUP_BUTTON_CREATENEWACCOUNTWITHDIMEN"];
            }
        }
        
        /// <summary>
        /// Caption for the button that adds a dimension in budget setup. It pairs with the
        /// remove-dimension caption below.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_SETUP_BUTTON_CREATENEWDIMENSION {
            get {
                if ((Strings.Translations == null)) {
                    return "Add dimension";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_SETUP_BUTTON_CREATENEWDIMENSION"];
            }
        }
        
        /// <summary>
        /// The key ends at DELETEACCOUNTWITHDIMENSIO and must be kept exactly as written. The
        /// fallback is "Remove account".
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_SETUP_BUTTON_DELETEACCOUNTWITHDIMENSIO {
            get {
                if ((Strings.Translations == null)) {
                    return "Remove account";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_SETUP_BUTTON_DELETEACCOUNTWITHDIMENSIO"];
            }
        }
        
        /// <summary>
        /// Caption for the button that removes a dimension in budget setup.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_SETUP_BUTTON_DELETEDIMENSION {
            get {
                if ((Strings.Translations == null)) {
                    return "Remove dimension";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_SETUP_BUTTON_DELETEDIMENSION"];
            }
        }
        
        /// <summary>
        /// Column header for dimension names in the setup grid.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_SETUP_DATAGRIDTEXTCOLUMN_DIMENSIONNAME {
            get {
                if ((Strings.Translations == null)) {
                    return "Dimension name";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_SETUP_DATAGRIDTEXTCOLUMN_DIMENSIONNAME"];
            }
        }
        
        /// <summary>
        /// Label naming who approved the budget.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_SETUP_TEXTBLOCK_APPROVEDBY {
            get {
                if ((Strings.Translations == null)) {
                    return "Approved by";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_SETUP_TEXTBLOCK_APPROVEDBY"];
            }
        }
        
        /// <summary>
        /// Label for the approval date. This is text only; nothing here formats or parses a date.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_SETUP_TEXTBLOCK_APPROVEDDATE {
            get {
                if ((Strings.Translations == null)) {
                    return "Approved date";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_SETUP_TEXTBLOCK_APPROVEDDATE"];
            }
        }
        
        /// <summary>
        /// Label for the budget number. The abbreviation's trailing period is part of the fallback
        /// text.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_SETUP_TEXTBLOCK_BUDGETNO {
            get {
                if ((Strings.Translations == null)) {
                    return "Budget no.";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_SETUP_TEXTBLOCK_BUDGETNO"];
            }
        }
        
        /// <summary>
        /// Label for the fiscal year in setup. Unlike the realised-accounts selector label, its
        /// fallback has no colon.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_SETUP_TEXTBLOCK_FISCALYEAR {
            get {
                if ((Strings.Translations == null)) {
                    return "Fiscal year";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_SETUP_TEXTBLOCK_FISCALYEAR"];
            }
        }
        
        /// <summary>
        /// Instruction above the account picker. The key is cut short at TOTHEF while the fallback
        /// spells out "to the finance budget".
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_SETUP_TEXTBLOCK_SELECTACCOUNTSTOADDTOTHEF {
            get {
                if ((Strings.Translations == null)) {
                    return "Select accounts to add to the finance budget";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_SETUP_TEXTBLOCK_SELECTACCOUNTSTOADDTOTHEF"];
            }
        }
        
        /// <summary>
        /// Instruction above the dimension picker. The key ends at TOTH and must be kept exactly so
        /// for the table lookup.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_SETUP_TEXTBLOCK_SELECTDIMENSIONSTOADDTOTH {
            get {
                if ((Strings.Translations == null)) {
                    return "Select dimensions to add to the finance budget";
                }
                return Strings.Translations["IDS_VIEWS_FINANCE_BUDGETING_SETUP_TEXTBLOCK_SELECTDIMENSIONSTOADDTOTH"];
            }
        }
        
        /// <summary>
        /// From here the keys move from finance budgeting to finance administration. This is the
        /// job-number column header in the list of active jobs whose close date has passed, with
        /// the fallback "Job no.".
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_ACTIVEJOBWITHEXPIREDCLOSEDATE_DATAGRIDTEMPLATECOLUMN_JOBNUMBER {
            get {
                if ((Strings.Translations == null)) {
                    return "Job no.";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_ACTIVEJOBWITHEXPIREDCLOSEDATE_DATAGRIDTEMPLATECOLUMN_JOBNUMBER"];
            }
        }
        
        /// <summary>
        /// Job status column header in the same expired-close-date list.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_ACTIVEJOBWITHEXPIREDCLOSEDATE_DATAGRIDTEXTCOLUMN_JOBSTATUS {
            get {
                if ((Strings.Translations == null)) {
                    return "Job status";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_ACTIVEJOBWITHEXPIREDCLOSEDATE_DATAGRIDTEXTCOLUMN_JOBSTATUS"];
            }
        }
        
        /// <summary>
        /// Heading for the expired-close-date job list. The key is cut off at EXPIREDCLOS.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_ACTIVEJOBWITHEXPIREDCLOSEDATE_TEXTBLOCK_ACTIVEJOBSWITHEXPIREDCLOS {
            get {
                if ((Strings.Translations == null)) {
                    return "Active jobs with expired close date";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_ACTIVEJOBWITHEXPIREDCLOSEDATE_TEXTBLOCK_ACTIVEJOBSWITHEXPIREDCLOS"];
            }
        }
        
        /// <summary>
        /// Amount column header in the open employee expenditure list. It supplies header text only
        /// and does no number formatting.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_EMPLOYEEEXPENDITURE_DATAGRIDTEMPLATECOLUMN_AMOUNT {
            get {
                if ((Strings.Translations == null)) {
                    return "Amount";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_EMPLOYEEEXPENDITURE_DATAGRIDTEMPLATECOLUMN_AMOUNT"];
            }
        }
        
        /// <summary>
        /// Voucher date column header in the employee expenditure list.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_EMPLOYEEEXPENDITURE_DATAGRIDTEMPLATECOLUMN_VOUCHERDATE {
            get {
                if ((Strings.Translations == null)) {
                    return "Voucher date";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_EMPLOYEEEXPENDITURE_DATAGRIDTEMPLATECOLUMN_VOUCHERDATE"];
            }
        }
        
        /// <summary>
        /// The fallback is "Comp ID" with an upper-case D. The time-entries view below uses "Comp
        /// Id" under its own key, so the two headers can differ in case.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_EMPLOYEEEXPENDITURE_DATAGRIDTEXTCOLUMN_COMPID {
            get {
                if ((Strings.Translations == null)) {
                    return "Comp ID";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_EMPLOYEEEXPENDITURE_DATAGRIDTEXTCOLUMN_COMPID"];
            }
        }
        
        /// <summary>
        /// Record identifier column header in the employee expenditure list.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_EMPLOYEEEXPENDITURE_DATAGRIDTEXTCOLUMN_RECID {
            get {
                if ((Strings.Translations == null)) {
                    return "Rec ID";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_EMPLOYEEEXPENDITURE_DATAGRIDTEXTCOLUMN_RECID"];
            }
        }
        
        /// <summary>
        /// Heading for the open employee expenditure entries list. The key stops at EXPENDITUREEN.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_EMPLOYEEEXPENDITURE_TEXTBLOCK_OPENEMPLOYEEEXPENDITUREEN {
            get {
                if ((Strings.Translations == null)) {
                    return "Open employee expenditure entries";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_EMPLOYEEEXPENDITURE_TEXTBLOCK_OPENEMPLOYEEEXPENDITUREEN"];
            }
        }
        
        /// <summary>
        /// Company identifier header for the time-entries list. Its fallback casing, "Comp Id",
        /// differs from the expenditure list's "Comp ID".
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRIESWITHOUTAPPROVAL_DATAGRIDTEXTCOLUMN_COMPID {
            get {
                if ((Strings.Translations == null)) {
                    return "Comp Id";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRIESWITHOUTAPPROVAL_DATAGRIDTEXTCOLUMN_COMPID"];
            }
        }
        
        /// <summary>
        /// Employee identifier column header for unapproved time entries.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRIESWITHOUTAPPROVAL_DATAGRIDTEXTCOLUMN_EMPID {
            get {
                if ((Strings.Translations == null)) {
                    return "Emp Id";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRIESWITHOUTAPPROVAL_DATAGRIDTEXTCOLUMN_EMPID"];
            }
        }
        
        /// <summary>
        /// Supplementary text column header for unapproved time entries.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRIESWITHOUTAPPROVAL_DATAGRIDTEXTCOLUMN_SUPPLEMENTARYTEXT {
            get {
                if ((Strings.Translations == null)) {
                    return "Supplementary text";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRIESWITHOUTAPPROVAL_DATAGRIDTEXTCOLUMN_SUPPLEMENTARYTEXT"];
            }
        }
        
        /// <summary>
        /// Heading for the list of time entries that lack the employee's own approval. The key
        /// stops at TIMEENTRIESWITHOUTTHEEMPL.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRIESWITHOUTAPPROVAL_TEXTBLOCK_TIMEENTRIESWITHOUTTHEEMPL {
            get {
                if ((Strings.Translations == null)) {
                    // The \' escape in a regular string literal yields a plain apostrophe, so the
                    // returned text reads: employee's own approval.
                    return "Time entries without the employee\'s own approval";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRIESWITHOUTAPPROVAL_TEXTBLOCK_TIMEENTRIESWITHOUTTHEEMPL"];
            }
        }
        
        /// <summary>
        /// Confirm button caption in the copy-from-journal-template box. The hyphen with spaces on
        /// both sides is part of the text.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_COPYJOURNALTEMPLATEINPUTBOX_BUTTON_OKCOPYPOSTINGS {
            get {
                if ((Strings.Translations == null)) {
                    return "OK - Copy postings";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_COPYJOURNALTEMPLATEINPUTBOX_BUTTON_OKCOPYPOSTINGS"];
            }
        }
        
        /// <summary>
        /// Title of the child window for copying from a journal template.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_COPYJOURNALTEMPLATEINPUTBOX_CHILDWINDOW_COPYFROMJOURNALTEMPLATE {
            get {
                if ((Strings.Translations == null)) {
                    return "Copy from journal template";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_COPYJOURNALTEMPLATEINPUTBOX_CHILDWINDOW_COPYFROMJOURNALTEMPLATE"];
            }
        }
        
        /// <summary>
        /// Posting date label in the journal-template copy box.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_COPYJOURNALTEMPLATEINPUTBOX_TEXTBLOCK_POSTINGDATE {
            get {
                if ((Strings.Translations == null)) {
                    return "Posting date";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_COPYJOURNALTEMPLATEINPUTBOX_TEXTBLOCK_POSTINGDATE"];
            }
        }
        
        /// <summary>
        /// First of the creditor invoice administration button captions. This one is for blocking
        /// vouchers from payment.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_BLOCKVOUCHERSFORPAYMENT {
            get {
                if ((Strings.Translations == null)) {
                    return "Block vouchers for payment";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_BLOCKVOUCHERSFORPAYMENT"];
            }
        }
        
        /// <summary>
        /// Caption for lifting a payment block, the counterpart of the block button above.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_CANCELBLOCKOFPAYMENT {
            get {
                if ((Strings.Translations == null)) {
                    return "Cancel block of payment";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_CANCELBLOCKOFPAYMENT"];
            }
        }
        
        /// <summary>
        /// Caption for cancelling parking on the selected vouchers. The "(s)" covers both one
        /// voucher and several.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_CANCELPARKINGONSELECTEDVO {
            get {
                if ((Strings.Translations == null)) {
                    return "Cancel parking on selected voucher(s)";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_CANCELPARKINGONSELECTEDVO"];
            }
        }
        
        /// <summary>
        /// Caption for deleting a voucher. The getter supplies the word only and performs no
        /// deletion itself.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_DELETEVOUCHER {
            get {
                if ((Strings.Translations == null)) {
                    return "Delete voucher";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_DELETEVOUCHER"];
            }
        }
        
        /// <summary>
        /// Caption for opening the file attached to a voucher.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_OPENVOUCHERFILE {
            get {
                if ((Strings.Translations == null)) {
                    return "Open voucher file";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_OPENVOUCHERFILE"];
            }
        }
        
        /// <summary>
        /// Caption for parking vouchers, the counterpart of the cancel-parking caption.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_PARKVOUCHERS {
            get {
                if ((Strings.Translations == null)) {
                    return "Park voucher(s)";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_PARKVOUCHERS"];
            }
        }
        
        /// <summary>
        /// Caption for sending an e-mail notification. The hyphen in "e-mail" is part of the
        /// fallback.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_SENDEMAILNOTIFICATION {
            get {
                if ((Strings.Translations == null)) {
                    return "Send e-mail notification";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_SENDEMAILNOTIFICATION"];
            }
        }
        
        /// <summary>
        /// Caption that moves the current voucher to book-keeping. The key is cut off at TOBOOKKE.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_SETCURRENTVOUCHERTOBOOKKE {
            get {
                if ((Strings.Translations == null)) {
                    return "Set current voucher to book-keeping";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_SETCURRENTVOUCHERTOBOOKKE"];
            }
        }
        
        /// <summary>
        /// The key stops at STATUST. The fallback names the 'New' status and warns that approvals
        /// are cancelled.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_SETSELECTEDVOUCHERSTATUST {
            get {
                if ((Strings.Translations == null)) {
                    // The \' escapes produce plain single quotes around New. The warning in
                    // parentheses is only part of the text; this getter acts on nothing.
                    return "Set selected voucher status to \'New\' (Note cancels all approvals)";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_SETSELECTEDVOUCHERSTATUST"];
            }
        }
        
        /// <summary>
        /// Caption for setting the selected vouchers to Approved. The key is cut at ONSELECT.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_SETSTATUSAPPROVEDONSELECT {
            get {
                if ((Strings.Translations == null)) {
                    // The escaped quotes become plain single quotes around Approved in the
                    // returned text.
                    return "Set status \'Approved\' on selected voucher(s)";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_SETSTATUSAPPROVEDONSELECT"];
            }
        }
        
        /// <summary>
        /// Caption for setting the selected vouchers to For approval. The key is cut at ONSEL.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_SETSTATUSFORAPPROVALONSEL {
            get {
                if ((Strings.Translations == null)) {
                    return "Set status \'For approval\' on selected voucher(s)";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_SETSTATUSFORAPPROVALONSEL"];
            }
        }
        
        /// <summary>
        /// Caption for showing payment information for a voucher.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_SHOWPAYMENTINFO {
            get {
                if ((Strings.Translations == null)) {
                    return "Show payment info";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_SHOWPAYMENTINFO"];
            }
        }
        
        /// <summary>
        /// Caption for the vendor and copy action on the selected voucher.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_VENDORCOPYSELECTEDVOUCHER {
            get {
                if ((Strings.Translations == null)) {
                    // The fallback keeps a space after the slash and ends with three periods
                    // rather than a single ellipsis character.
                    return "Vendor/ copy selected voucher...";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_BUTTON_VENDORCOPYSELECTEDVOUCHER"];
            }
        }
        
        /// <summary>
        /// Header of the checkbox column used to choose vouchers for the selection-based buttons
        /// above.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_CUSTOMDATAGRIDCHECKBOXCOLUMN_CHOOSE {
            get {
                if ((Strings.Translations == null)) {
                    return "Choose";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_CUSTOMDATAGRIDCHECKBOXCOLUMN_CHOOSE"];
            }
        }
        
        /// <summary>
        /// Activity VAT column header in the creditor invoice grid. Like every getter here, it
        /// returns the English fallback only while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_ACTIVITYVAT {
            get {
                if ((Strings.Translations == null)) {
                    return "Activity VAT";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_ACTIVITYVAT"];
            }
        }
    }
}
