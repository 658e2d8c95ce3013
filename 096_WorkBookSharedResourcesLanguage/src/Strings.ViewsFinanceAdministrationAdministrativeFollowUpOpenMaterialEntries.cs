/*
 * Supplies user-interface label text as read-only static string properties of the partial Strings
 * class, one property per text key. Each getter checks the static Translations member on every
 * call: while it is null the getter returns a built-in English string, and once it is set the
 * getter returns the entry indexed by a key literal spelled exactly like the property name. The
 * properties keep no state of their own, so each read reflects the current Translations value,
 * while a caller that stores the result keeps the old text after the table changes. Translations
 * has to be assigned before labels are read if translated text is wanted.
 */
namespace WorkBook.SharedResources.Language
{
    using System;

    public partial class Strings
    {

        /// <summary>
        /// The key literal ends in ...OTHERCO, exactly as the property name does. The lookup
        /// depends on that exact spelling, so the literal and any table entry must change together.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_CHECKBOX_ALLOWTIMEENTRYFROMOTHERCO
        {
            get
            {
                // Translations is read again on every get, so assigning a different table at run
                // time changes what the next read of this label returns, with no other step
                // needed.
                if (Translations == null)
                {
                    // This fallback is the only source of text for this label until Translations
                    // is assigned.
                    return "Allow time entry from other companies, default value on billable jobs" ; 
                }
                else
                {
                    // Indexed with the property's own name written as a string. Renaming the
                    // property does not change this key, so a rename must leave the literal alone
                    // unless the table's key is renamed too.
                    return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_CHECKBOX_ALLOWTIMEENTRYFROMOTHERCO"] ;
                }
            }
        }
        
        /// <summary>
        /// Same two-branch lookup for the rate grid's date column. A null table gives "Active
        /// from", and any assigned table is indexed with this property's name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RATEANDBILLABLETARGETS_WBDATEPICKERCOLUMN_ACTIVEFROM
        {
            get
            {
                // The null test is the whole decision, so an assigned but empty table still takes
                // the indexer branch rather than the English text.
                if (Translations == null)
                {
                    return "Active from" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RATEANDBILLABLETARGETS_WBDATEPICKERCOLUMN_ACTIVEFROM"] ;
                }
            }
        }
        
        /// <summary>
        /// The plain "Currency" header is a different key from the later "Cost currency" and "Sale
        /// currency" headers, so a translation of one leaves the others untouched.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RATEANDBILLABLETARGETS_WBTEXTCOLUMN_CURRENCY
        {
            get
            {
                if (Translations == null)
                {
                    return "Currency" ; 
                }
                else
                {
                    // On this branch the indexer's result is returned unchanged, and there is no
                    // fallback to the English text here.
                    return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RATEANDBILLABLETARGETS_WBTEXTCOLUMN_CURRENCY"] ;
                }
            }
        }
        
        /// <summary>
        /// The slash in "Cost/Hour" is plain text; nothing in the getter formats or splits it.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RATEANDBILLABLETARGETS_WBDECIMALCOLUMN_COSTHOUR
        {
            get
            {
                if (Translations == null)
                {
                    return "Cost/Hour" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RATEANDBILLABLETARGETS_WBDECIMALCOLUMN_COSTHOUR"] ;
                }
            }
        }
        
        /// <summary>
        /// Returns "Est. sale/hour" only while Translations is null. Once a table is set, the
        /// abbreviation comes from the table entry as stored.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RATEANDBILLABLETARGETS_WBDECIMALCOLUMN_ESTSALEHOUR
        {
            get
            {
                if (Translations == null)
                {
                    return "Est. sale/hour" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RATEANDBILLABLETARGETS_WBDECIMALCOLUMN_ESTSALEHOUR"] ;
                }
            }
        }
        
        /// <summary>
        /// Opens the account chart list labels. Each property through the balance columns shares
        /// one key prefix, but the table is indexed by each full key, never by the prefix.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBAUTOCOMPLETECOLUMN_ACTIVITIESVATCODE
        {
            get
            {
                if (Translations == null)
                {
                    return "Activities VAT code" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBAUTOCOMPLETECOLUMN_ACTIVITIESVATCODE"] ;
                }
            }
        }
        
        /// <summary>
        /// Checkbox column label. Before a table is loaded, a reader gets "Use in creditor invoice
        /// entry"; after loading, it gets the entry stored under this exact key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBCHECKBOXCOLUMN_USEINCREDITORINVOICEENTRY
        {
            get
            {
                if (Translations == null)
                {
                    return "Use in creditor invoice entry" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBCHECKBOXCOLUMN_USEINCREDITORINVOICEENTRY"] ;
                }
            }
        }
        
        /// <summary>
        /// The fallback "Approvals done by" is returned alone, and the getter appends nothing to
        /// it.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_APPROVALSDONEBY
        {
            get
            {
                if (Translations == null)
                {
                    return "Approvals done by" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_APPROVALSDONEBY"] ;
                }
            }
        }
        
        /// <summary>
        /// Single-word fallback "Blocked". Like every getter here, it repeats the lookup on each
        /// read and keeps no cached copy.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBCHECKBOXCOLUMN_BLOCKED
        {
            get
            {
                if (Translations == null)
                {
                    return "Blocked" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBCHECKBOXCOLUMN_BLOCKED"] ;
                }
            }
        }
        
        /// <summary>
        /// The upper-case spelling of the key is part of the lookup string and must stay as
        /// written, even though the fallback text is "Automatic".
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBCHECKBOXCOLUMN_AUTOMATIC
        {
            get
            {
                if (Translations == null)
                {
                    return "Automatic" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBCHECKBOXCOLUMN_AUTOMATIC"] ;
                }
            }
        }
        
        /// <summary>
        /// With Translations null the result is "Use in finance budgeting", so a screen that read
        /// the label before loading shows English until it reads the property again.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBCHECKBOXCOLUMN_USEINFINANCEBUDGETING
        {
            get
            {
                if (Translations == null)
                {
                    return "Use in finance budgeting" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBCHECKBOXCOLUMN_USEINFINANCEBUDGETING"] ;
                }
            }
        }
        
        /// <summary>
        /// "Force page break" is only a caption string, and the getter has no effect on paging.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBCHECKBOXCOLUMN_FORCEPAGEBREAK
        {
            get
            {
                if (Translations == null)
                {
                    return "Force page break" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBCHECKBOXCOLUMN_FORCEPAGEBREAK"] ;
                }
            }
        }
        
        /// <summary>
        /// Returns the caption "Indentation" when untranslated. The value is header text, not a
        /// layout amount.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_INDENTATION
        {
            get
            {
                if (Translations == null)
                {
                    return "Indentation" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_INDENTATION"] ;
                }
            }
        }
        
        /// <summary>
        /// "Line feed" is visible caption text, not a newline character. When Translations is null,
        /// the getter returns those nine characters.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_LINEFEED
        {
            get
            {
                if (Translations == null)
                {
                    return "Line feed" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_LINEFEED"] ;
                }
            }
        }
        
        /// <summary>
        /// Autocomplete column header. The fallback "Line style" is replaced by the table entry
        /// only through an exact key match.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBAUTOCOMPLETECOLUMN_LINESTYLE
        {
            get
            {
                if (Translations == null)
                {
                    return "Line style" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBAUTOCOMPLETECOLUMN_LINESTYLE"] ;
                }
            }
        }
        
        /// <summary>
        /// "External account number" and the next property's "Account number" are distinct keys, so
        /// each is looked up under its own entry.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_EXTERNALACCOUNTNUMBER
        {
            get
            {
                if (Translations == null)
                {
                    return "External account number" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_EXTERNALACCOUNTNUMBER"] ;
                }
            }
        }
        
        /// <summary>
        /// Pairs with the external-number header above. Reading it with no table gives "Account
        /// number".
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_ACCOUNTNUMBER
        {
            get
            {
                if (Translations == null)
                {
                    return "Account number" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_ACCOUNTNUMBER"] ;
                }
            }
        }
        
        /// <summary>
        /// Fallback "Account type". The getter depends on no account data, only on whether
        /// Translations is set.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_ACCOUNTTYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Account type" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_ACCOUNTTYPE"] ;
                }
            }
        }
        
        /// <summary>
        /// Returns "Sum from account" when untranslated. Only the label is supplied here, and no
        /// summing happens in this code.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_SUMFROMACCOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Sum from account" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_SUMFROMACCOUNT"] ;
                }
            }
        }
        
        /// <summary>
        /// Decimal column header. The getter returns only the caption "Balance debit" or its table
        /// entry, never a figure.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBDECIMALCOLUMN_BALANCEDEBIT
        {
            get
            {
                if (Translations == null)
                {
                    return "Balance debit" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBDECIMALCOLUMN_BALANCEDEBIT"] ;
                }
            }
        }
        
        /// <summary>
        /// The key ends in BALANCEEDIT and the fallback reads "Balance edit". Both are kept as
        /// written because the lookup string must match the table exactly.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBDECIMALCOLUMN_BALANCEEDIT
        {
            get
            {
                if (Translations == null)
                {
                    return "Balance edit" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBDECIMALCOLUMN_BALANCEEDIT"] ;
                }
            }
        }
        
        /// <summary>
        /// Starts the account statement labels. "Voucher no." keeps its trailing period as part of
        /// the returned text.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_VOUCHERNO
        {
            get
            {
                if (Translations == null)
                {
                    return "Voucher no." ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_VOUCHERNO"] ;
                }
            }
        }
        
        /// <summary>
        /// Like the voucher header, "Journal no." includes the period, while a table entry for this
        /// key supplies its own punctuation.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_JOURNALNO
        {
            get
            {
                if (Translations == null)
                {
                    return "Journal no." ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_JOURNALNO"] ;
                }
            }
        }
        
        /// <summary>
        /// Date column caption "Post date" by default. Only the caption is localised here, and the
        /// getter does not touch date formatting.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_POSTDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Post date" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_POSTDATE"] ;
                }
            }
        }
        
        /// <summary>
        /// Starts the sample row-refresh grid labels, which share one key prefix. The fallback
        /// "AID" is returned as written, in upper case.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_AID
        {
            get
            {
                if (Translations == null)
                {
                    return "AID" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_AID"] ;
                }
            }
        }
        
        /// <summary>
        /// Fallback "Amt Net". Its currency counterpart a few properties below is a separate key
        /// with its own text.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_AMTNET
        {
            get
            {
                if (Translations == null)
                {
                    return "Amt Net" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_AMTNET"] ;
                }
            }
        }
        
        /// <summary>
        /// Returns "TNum" when untranslated, with its mixed case kept exactly as written.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_TNUM
        {
            get
            {
                if (Translations == null)
                {
                    return "TNum" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_TNUM"] ;
                }
            }
        }
        
        /// <summary>
        /// Currency variant of the net header. With no table, the two headers differ only by the
        /// trailing " Curr".
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_AMTNETCURR
        {
            get
            {
                if (Translations == null)
                {
                    return "Amt Net Curr" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_AMTNETCURR"] ;
                }
            }
        }
        
        /// <summary>
        /// Fallback "Amt Tot", resolved with the same two-branch pattern under a key spelled like
        /// the property.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_AMTTOT
        {
            get
            {
                if (Translations == null)
                {
                    return "Amt Tot" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_AMTTOT"] ;
                }
            }
        }
        
        /// <summary>
        /// Currency variant of the total header. With Translations null it gives "Amt Tot Curr";
        /// with a table set, it gives the entry for this key.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_AMTTOTCURR
        {
            get
            {
                if (Translations == null)
                {
                    return "Amt Tot Curr" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_AMTTOTCURR"] ;
                }
            }
        }
        
        /// <summary>
        /// Fallback "Amt Vat". The lookup for this header does not depend on any other sample
        /// header's key.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_AMTVAT
        {
            get
            {
                if (Translations == null)
                {
                    return "Amt Vat" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_AMTVAT"] ;
                }
            }
        }
        
        /// <summary>
        /// Currency counterpart of the VAT header, returning "Amt Vat Curr" before a table is set.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_AMTVATCURR
        {
            get
            {
                if (Translations == null)
                {
                    return "Amt Vat Curr" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_AMTVATCURR"] ;
                }
            }
        }
        
        /// <summary>
        /// Fallback "ATxt" is kept as written, including its mixed case.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_ATXT
        {
            get
            {
                if (Translations == null)
                {
                    return "ATxt" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_ATXT"] ;
                }
            }
        }
        
        /// <summary>
        /// "Ext Cost" header. Translations is the only input this getter reads.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_EXTCOST
        {
            get
            {
                if (Translations == null)
                {
                    return "Ext Cost" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_EXTCOST"] ;
                }
            }
        }
        
        /// <summary>
        /// Currency variant of the cost header. Translations null yields "Ext Cost Curr".
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_EXTCOSTCURR
        {
            get
            {
                if (Translations == null)
                {
                    return "Ext Cost Curr" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_EXTCOSTCURR"] ;
                }
            }
        }
        
        /// <summary>
        /// "Ext Profit" is header text only, and the getter computes nothing.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_EXTPROFIT
        {
            get
            {
                if (Translations == null)
                {
                    return "Ext Profit" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_EXTPROFIT"] ;
                }
            }
        }
        
        /// <summary>
        /// Last of the sample grid headers, giving "Extra Sale" when untranslated.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_EXTRASALE
        {
            get
            {
                if (Translations == null)
                {
                    return "Extra Sale" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_EXTRASALE"] ;
                }
            }
        }
        
        /// <summary>
        /// The key has no VIEWS prefix. The " | " inside the fallback is part of the returned text,
        /// not a split point in this code.
        /// </summary>
        public static string IDS_MATERIALPRICELIST_MATERIALSETUP
        {
            get
            {
                if (Translations == null)
                {
                    return "Material setup | Material lists" ; 
                }
                else
                {
                    return Translations["IDS_MATERIALPRICELIST_MATERIALSETUP"] ;
                }
            }
        }
        
        /// <summary>
        /// Prompt "Choose material types to be added" when no table is set, returned as one
        /// unchanged sentence.
        /// </summary>
        public static string IDS_MATERIALPRICELIST_MATERIALSETUP_CHOOSE
        {
            get
            {
                if (Translations == null)
                {
                    return "Choose material types to be added" ; 
                }
                else
                {
                    return Translations["IDS_MATERIALPRICELIST_MATERIALSETUP_CHOOSE"] ;
                }
            }
        }
        
        /// <summary>
        /// Removal counterpart of the prompt above. The two prompts are separate keys and can be
        /// translated independently.
        /// </summary>
        public static string IDS_MATERIALPRICELIST_MATERIALSETUP_CHOOSE_DELETE
        {
            get
            {
                if (Translations == null)
                {
                    return "Choose material types to be removed from the list" ; 
                }
                else
                {
                    return Translations["IDS_MATERIALPRICELIST_MATERIALSETUP_CHOOSE_DELETE"] ;
                }
            }
        }
        
        /// <summary>
        /// The short key follows the same lookup pattern as the long ones, with the fallback
        /// "Please select an item".
        /// </summary>
        public static string IDS_PLEASESELECTANITEM
        {
            get
            {
                if (Translations == null)
                {
                    return "Please select an item" ; 
                }
                else
                {
                    return Translations["IDS_PLEASESELECTANITEM"] ;
                }
            }
        }
        
        /// <summary>
        /// Button caption "Reply" by default. This getter holds only the caption, not any action.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL2_BUTTON_REPLY
        {
            get
            {
                if (Translations == null)
                {
                    return "Reply" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL2_BUTTON_REPLY"] ;
                }
            }
        }
        
        /// <summary>
        /// The fallback "History" matches the tab-item property below, but each is looked up by a
        /// different key, so their translations can differ.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKHISTORYCTRL_TEXTBLOCK_HISTORY
        {
            get
            {
                if (Translations == null)
                {
                    return "History" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKHISTORYCTRL_TEXTBLOCK_HISTORY"] ;
                }
            }
        }
        
        /// <summary>
        /// The key literal ends in ...UPDATEDTOH, exactly as the property name does, and the lookup
        /// uses that spelling as is.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKHISTORYCTRL_TEXTBLOCK_TASKPRIORITYWASUPDATEDTOH
        {
            get
            {
                if (Translations == null)
                {
                    return "" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKHISTORYCTRL_TEXTBLOCK_TASKPRIORITYWASUPDATEDTOH"] ;
                }
            }
        }
        
        /// <summary>
        /// As with the property above, the key ends in ...DONEFRO and must stay spelled that way to
        /// match the table.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKHISTORYCTRL_TEXTBLOCK_TASKSTATUSWASSETTODONEFRO
        {
            get
            {
                if (Translations == null)
                {
                    return "" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKHISTORYCTRL_TEXTBLOCK_TASKSTATUSWASSETTODONEFRO"] ;
                }
            }
        }
        
        /// <summary>
        /// Second "History" fallback, reached through its own key, so changing one of the two table
        /// entries does not change the other.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKPROPERTYSIDEBAR_TABITEM_HISTORY
        {
            get
            {
                if (Translations == null)
                {
                    return "History" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKPROPERTYSIDEBAR_TABITEM_HISTORY"] ;
                }
            }
        }
        
        /// <summary>
        /// Fixed column header "Creditor no.", with the period included in the text.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBFIXEDCOLUMN_CREDITORNO
        {
            get
            {
                if (Translations == null)
                {
                    return "Creditor no." ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBFIXEDCOLUMN_CREDITORNO"] ;
                }
            }
        }
        
        /// <summary>
        /// "Creditor name" header. It pairs with the creditor number header above but is resolved
        /// by a separate key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_CREDITORNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "Creditor name" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_CREDITORNAME"] ;
                }
            }
        }
        
        /// <summary>
        /// Starts the open material entries labels. This one is a text block heading, "Open
        /// material entries" by default.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_TEXTBLOCK_OPENMATERIALENTRIES
        {
            get
            {
                if (Translations == null)
                {
                    return "Open material entries" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_TEXTBLOCK_OPENMATERIALENTRIES"] ;
                }
            }
        }
        
        /// <summary>
        /// "Approval status" column header. The getter returns only the caption, not any status
        /// value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_APPROVALSTATUS
        {
            get
            {
                if (Translations == null)
                {
                    return "Approval status" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_APPROVALSTATUS"] ;
                }
            }
        }
        
        /// <summary>
        /// Fallback "Employee", one of several single-word headers in this group, each with its own
        /// long key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_EMPLOYEE
        {
            get
            {
                if (Translations == null)
                {
                    return "Employee" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_EMPLOYEE"] ;
                }
            }
        }
        
        /// <summary>
        /// Returns the header text "Customer" when untranslated.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_CUSTOMER
        {
            get
            {
                if (Translations == null)
                {
                    return "Customer" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_CUSTOMER"] ;
                }
            }
        }
        
        /// <summary>
        /// Fixed column header "Job no." with its period. Translations null gives exactly that
        /// string.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBFIXEDCOLUMN_JOBNO
        {
            get
            {
                if (Translations == null)
                {
                    return "Job no." ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBFIXEDCOLUMN_JOBNO"] ;
                }
            }
        }
        
        /// <summary>
        /// "Job name" caption, resolved independently of the job number key above.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_JOBNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "Job name" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_JOBNAME"] ;
                }
            }
        }
        
        /// <summary>
        /// Single-word fallback "Type". The long key is the only thing the table is indexed by, so
        /// the short word is looked up under this key alone.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_TYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Type" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_TYPE"] ;
                }
            }
        }
        
        /// <summary>
        /// Date picker column caption "Date". No date value is formatted here.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBDATEPICKERCOLUMN_DATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Date" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBDATEPICKERCOLUMN_DATE"] ;
                }
            }
        }
        
        /// <summary>
        /// Returns the header text "Description" when no table is set.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_DESCRIPTION
        {
            get
            {
                if (Translations == null)
                {
                    return "Description" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_DESCRIPTION"] ;
                }
            }
        }
        
        /// <summary>
        /// Fixed column caption "Quantity". The getter reads nothing but Translations.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBFIXEDCOLUMN_QUANTITY
        {
            get
            {
                if (Translations == null)
                {
                    return "Quantity" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBFIXEDCOLUMN_QUANTITY"] ;
                }
            }
        }
        
        /// <summary>
        /// The "Cost currency" fallback belongs to a key distinct from the plain "Currency" header
        /// in the rate grid above.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_COSTCURRENCY
        {
            get
            {
                if (Translations == null)
                {
                    return "Cost currency" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_COSTCURRENCY"] ;
                }
            }
        }
        
        /// <summary>
        /// Decimal column caption. With Translations null it returns exactly "Total cost"; with a
        /// table set, it returns the entry under this key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBDECIMALCOLUMN_TOTALCOST
        {
            get
            {
                if (Translations == null)
                {
                    return "Total cost" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBDECIMALCOLUMN_TOTALCOST"] ;
                }
            }
        }
        
        /// <summary>
        /// "Sale currency" fallback, the sale counterpart of the cost currency header.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_SALECURRENCY
        {
            get
            {
                if (Translations == null)
                {
                    return "Sale currency" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_SALECURRENCY"] ;
                }
            }
        }
        
        /// <summary>
        /// "Total sale" caption for the decimal column, following the same null-check lookup.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBDECIMALCOLUMN_TOTALSALE
        {
            get
            {
                if (Translations == null)
                {
                    return "Total sale" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBDECIMALCOLUMN_TOTALSALE"] ;
                }
            }
        }
        
        /// <summary>
        /// "Has approved" and the next "Has not approved" are opposite captions under separate
        /// keys, so a table needs an entry for each of them to be translated.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_HASAPPROVED
        {
            get
            {
                if (Translations == null)
                {
                    return "Has approved" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_HASAPPROVED"] ;
                }
            }
        }
        
        /// <summary>
        /// Negative counterpart of the header above, with the fallback "Has not approved".
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_HASNOTAPPROVED
        {
            get
            {
                if (Translations == null)
                {
                    return "Has not approved" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_HASNOTAPPROVED"] ;
                }
            }
        }
        
        /// <summary>
        /// Date column caption. Before a table is set, it gives the English "Rejection date".
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBDATEPICKERCOLUMN_REJECTIONDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Rejection date" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBDATEPICKERCOLUMN_REJECTIONDATE"] ;
                }
            }
        }
        
        /// <summary>
        /// "Rejected by" caption. The getter appends no name to it.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_REJECTEDBY
        {
            get
            {
                if (Translations == null)
                {
                    return "Rejected by" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_REJECTEDBY"] ;
                }
            }
        }
        
        /// <summary>
        /// Returns the header text "Rejection comment" when untranslated.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_REJECTIONCOMMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Rejection comment" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_WBTEXTCOLUMN_REJECTIONCOMMENT"] ;
                }
            }
        }
        
        /// <summary>
        /// Last property, with the fallback "Open mileage entries", resolved exactly like the rest
        /// by the null check and then the key lookup.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMILEAGEENTRIES_TEXTBLOCK_OPENMILEAGEENTRIES
        {
            get
            {
                if (Translations == null)
                {
                    return "Open mileage entries" ; 
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMILEAGEENTRIES_TEXTBLOCK_OPENMILEAGEENTRIES"] ;
                }
            }
        }
    }
}
