/*
 * Supplies the display text for the creditor payment, department, employee creditor account,
 * finance account approval and intercompany setup screens as static read-only properties of the
 * partial Strings class. Each getter checks the static Translations member on every read. When it
 * is null, the getter returns the English literal written in the code. Otherwise the value comes
 * from the Translations indexer, keyed by a string equal to the property's own name. Nothing is
 * cached, so every read reflects whatever Translations holds at that moment. The properties are
 * independent of one another, and the only ordering need is that Translations be assigned before
 * localized text is wanted.
 */
namespace WorkBook.SharedResources.Language
{
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings
    {
        #region Public Properties

        /// <summary>
        /// Every property here has a getter only, with no setter and no backing field. Callers
        /// cannot change the returned text except by changing what Translations holds.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_STANDARDMETHOD
        {
            get
            {
                // While Translations is null, this returns "Standard method:". Once Translations
                // holds an object, the result is whatever its indexer yields for the key, and the
                // English literal is no longer used. Null is the only case tested, so a non-null
                // but empty Translations still goes to the indexer.
                return Translations == null ? "Standard method:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_STANDARDMETHOD"];
            }
        }

        /// <summary>
        /// Another key further down has the same English default. The keys are looked up
        /// independently, so a translation for one place can differ from the other without
        /// affecting it.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_SUPPORTEDPAYMENTMETHODS
        {
            get
            {
                return Translations == null ? "Supported payment methods:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_SUPPORTEDPAYMENTMETHODS"];
            }
        }

        /// <summary>
        /// The property name and the key string are two separate literals. Renaming one leaves the
        /// other untouched, so an edit must change both to keep the name-equals-key pattern that
        /// every property listed here follows.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_BUTTON_ADDNEWMETHODTOCURRENTCOMP
        {
            get
            {
                // The key is passed exactly as written. Any change to its spelling makes it a
                // different key for the Translations lookup, while the English default still
                // appears whenever Translations is null.
                return Translations == null ? "Add new method to current company" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_BUTTON_ADDNEWMETHODTOCURRENTCOMP"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_BUTTON_CHANGEBANKONCREDITORSANDV
        {
            get
            {
                // The default is a complete button caption with no trailing punctuation. The
                // returned string is used as-is; no getter here adds or strips characters.
                return Translations == null ? "Change bank on creditors and vouchers" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_BUTTON_CHANGEBANKONCREDITORSANDV"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_BUTTON_REMOVEMETHODFROMCURRENTCO
        {
            get
            {
                return Translations == null ? "Remove method from current company" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_BUTTON_REMOVEMETHODFROMCURRENTCO"];
            }
        }

        /// <summary>
        /// Checkbox and button captions carry no trailing colon, while text-block labels mostly do.
        /// The colon belongs to the returned text itself, not to any formatting in these getters.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_CHECKBOX_ALLOWCOMBINEDPAYMENTS
        {
            get
            {
                return Translations == null ? "Allow combined payments" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_CHECKBOX_ALLOWCOMBINEDPAYMENTS"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_CHECKBOX_USEASSTANDARDWHENADDINGAN
        {
            get
            {
                // With Translations null, this yields the full sentence "Use as standard when
                // adding a new creditor". The whole caption is one entry, so a translation must
                // supply the complete sentence rather than pieces of it.
                return Translations == null ? "Use as standard when adding a new creditor" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_CHECKBOX_USEASSTANDARDWHENADDINGAN"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDCHECKBOXCOLUMN_ISCANCELED
        {
            get
            {
                // The English default and the key spell the word differently. Only the key selects
                // the Translations entry, and only the default is shown when Translations is null,
                // so editing one never affects the other.
                return Translations == null ? "Is cancelled" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDCHECKBOXCOLUMN_ISCANCELED"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEMPLATECOLUMN_CHECKDATE
        {
            get
            {
                // The key says CHECK while the default reads "Cheque". The same separation holds:
                // the key only selects an entry and the literal is only fallback text.
                return Translations == null ? "Cheque date" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEMPLATECOLUMN_CHECKDATE"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEMPLATECOLUMN_PRINTEDBY
        {
            get
            {
                return Translations == null ? "Printed by" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEMPLATECOLUMN_PRINTEDBY"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEMPLATECOLUMN_VOIDEDBY
        {
            get
            {
                // Column header for a data grid template column. The getter runs each time the
                // property is read, so a header read again after Translations changes picks up the
                // new value.
                return Translations == null ? "Voided by" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEMPLATECOLUMN_VOIDEDBY"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEXTCOLUMN_AMOUNT
        {
            get
            {
                // Trace: with Translations null, "Amount" is returned. With Translations set, the
                // same read returns
                // Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEXTCOLUMN_AMOUNT"]
                // instead.
                return Translations == null ? "Amount" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEXTCOLUMN_AMOUNT"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEXTCOLUMN_CHECKID
        {
            get
            {
                return Translations == null ? "Cheque ID" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEXTCOLUMN_CHECKID"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEXTCOLUMN_CHECKNO
        {
            get
            {
                // The abbreviation's period is part of the default "Cheque no.". A translation
                // stored under this key fully replaces it, including punctuation.
                return Translations == null ? "Cheque no." : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEXTCOLUMN_CHECKNO"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEXTCOLUMN_CODE
        {
            get
            {
                // A text-block key further down has the default "Code:" with a colon. This data
                // grid column key has no colon, and the two are kept as separate entries.
                return Translations == null ? "Code" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEXTCOLUMN_CODE"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEXTCOLUMN_PAYMENTMETHODS
        {
            get
            {
                return Translations == null ? "Payment methods:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEXTCOLUMN_PAYMENTMETHODS"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_EXPANDER_PAYMENTFILESETUP
        {
            get
            {
                // The expander caption ends in a colon like the text-block labels. The getter
                // returns the text unchanged in both the null and the translated case.
                return Translations == null ? "Payment file setup:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_EXPANDER_PAYMENTFILESETUP"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_EXPANDER_SUPPORTEDPAYMENTMETHODS
        {
            get
            {
                // Shares its English default with the TEXTBLOCK_SUPPORTEDPAYMENTMETHODS property
                // near the top. Because the keys differ, merging the two properties would change
                // which entry one of the screens looks up.
                return Translations == null ? "Supported payment methods:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_EXPANDER_SUPPORTEDPAYMENTMETHODS"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_RUN_F
        {
            get
            {
                // The default is the single letter "F". The getter does not combine it with any
                // other property, so whatever joins it to neighbouring text happens outside these
                // getters.
                return Translations == null ? "F" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_RUN_F"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_RUN_ILESETUP
        {
            get
            {
                // This getter shares nothing with RUN_F above. Each reads its own key, so changing
                // one translation has no effect on the other.
                return Translations == null ? "File setup" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_RUN_ILESETUP"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TABITEM_ARCHIVE
        {
            get
            {
                // Tab captions Archive and Setup are separate keys, so each tab's text can be
                // translated on its own.
                return Translations == null ? "Archive" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TABITEM_ARCHIVE"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TABITEM_SETUP
        {
            get
            {
                return Translations == null ? "Setup" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TABITEM_SETUP"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_ACCOUNT
        {
            get
            {
                return Translations == null ? "Account:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_ACCOUNT"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_BASIC
        {
            get
            {
                return Translations == null ? "Basic:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_BASIC"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_CHECKBOOKID
        {
            get
            {
                // Here the default uses "Cheque", while the next property's default uses "Check".
                // Each literal is returned exactly as written when Translations is null.
                return Translations == null ? "Cheque book ID:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_CHECKBOOKID"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_CHECKSEQUENCE
        {
            get
            {
                return Translations == null ? "Check sequence:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_CHECKSEQUENCE"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_CHECKSETUP
        {
            get
            {
                // Unlike most text-block labels here, this default has no trailing colon, so any
                // heading built from it shows the text without one.
                return Translations == null ? "Check setup" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_CHECKSETUP"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_CODE
        {
            get
            {
                return Translations == null ? "Code:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_CODE"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_CREDITORPAYMENT
        {
            get
            {
                // Another label with no colon. The returned value is exactly the literal or the
                // translated entry, with nothing appended.
                return Translations == null ? "Creditor payment" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_CREDITORPAYMENT"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_DATAFILE
        {
            get
            {
                return Translations == null ? "Data file:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_DATAFILE"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_DEFINITIONFILE
        {
            get
            {
                return Translations == null ? "Definition file:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_DEFINITIONFILE"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_FILELOCATION
        {
            get
            {
                return Translations == null ? "File location:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_FILELOCATION"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_LAYOUT
        {
            get
            {
                return Translations == null ? "Layout:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_LAYOUT"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_MISCCHECKPOSTING
        {
            get
            {
                // The default contains an abbreviation with a period, "Misc.". That period is part
                // of the string and survives unchanged on the null path.
                return Translations == null ? "Misc. cheque posting account" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_MISCCHECKPOSTING"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_MISCCREDITOR
        {
            get
            {
                return Translations == null ? "Misc. creditor" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_MISCCREDITOR"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_PROCEDURE
        {
            get
            {
                return Translations == null ? "Procedure:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_PROCEDURE"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_STANDARDMETHOD
        {
            get
            {
                // Same English default as the TEXTBLOCK_STANDARDMETHOD property at the top, but
                // the key carries the CREDITORPAYMENTEX segment. The two are separate lookups with
                // separate translations.
                return Translations == null ? "Standard method:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_STANDARDMETHOD"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_BUTTON_CREATENEWDEPARTMENT
        {
            get
            {
                // Department button captions follow the same rule as the rest. The English literal
                // is used only while Translations is null.
                return Translations == null ? "Create new department" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_BUTTON_CREATENEWDEPARTMENT"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_BUTTON_DELETEDEPARTMENT
        {
            get
            {
                return Translations == null ? "Delete department" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_BUTTON_DELETEDEPARTMENT"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_BUTTON_MERGEDEPARTMENT
        {
            get
            {
                return Translations == null ? "Merge department" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_BUTTON_MERGEDEPARTMENT"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_TEXTBLOCK_ADDRESSLABEL
        {
            get
            {
                return Translations == null ? "Address label:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_TEXTBLOCK_ADDRESSLABEL"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_TEXTBLOCK_COMPANYNAME
        {
            get
            {
                return Translations == null ? "Company name:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_TEXTBLOCK_COMPANYNAME"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_TEXTBLOCK_DEPARTMENTS
        {
            get
            {
                // The next property differs only by a trailing colon in its English default and
                // the numeric suffix on its key. The suffix keeps the two keys distinct so each
                // can be translated separately.
                return Translations == null ? "Departments" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_TEXTBLOCK_DEPARTMENTS"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_TEXTBLOCK_DEPARTMENTS2
        {
            get
            {
                return Translations == null ? "Departments:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_TEXTBLOCK_DEPARTMENTS2"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_TEXTBLOCK_DISPLAYDEPARTMENTASCOMPAN
        {
            get
            {
                // The default is a full sentence ending in a period, and it is returned as one
                // string. A translation must likewise supply the entire sentence under this single
                // key.
                return Translations == null ? "Display department as company when department is used on job." : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_TEXTBLOCK_DISPLAYDEPARTMENTASCOMPAN"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_TEXTBLOCK_IFLEFTBLANKCOMPANYRELATED
        {
            get
            {
                // The parentheses are part of the default text itself. Any translation stored
                // under this key replaces the whole parenthesized string.
                return Translations == null ? "(If left blank, company related department is used.)" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_TEXTBLOCK_IFLEFTBLANKCOMPANYRELATED"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORACCOUNT_DATAGRIDTEMPLATECOLUMN_EXPENSECREDITOR
        {
            get
            {
                // Employee creditor account column headers start here. Each is an independent
                // getter with the same null test on Translations.
                return Translations == null ? "Expense creditor" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORACCOUNT_DATAGRIDTEMPLATECOLUMN_EXPENSECREDITOR"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORACCOUNT_DATAGRIDTEMPLATECOLUMN_MILEAGECREDITOR
        {
            get
            {
                return Translations == null ? "Mileage creditor" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORACCOUNT_DATAGRIDTEMPLATECOLUMN_MILEAGECREDITOR"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORACCOUNT_DATAGRIDTEXTCOLUMN_EMPLOYEEID
        {
            get
            {
                return Translations == null ? "Employee ID" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORACCOUNT_DATAGRIDTEXTCOLUMN_EMPLOYEEID"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORACCOUNT_DATAGRIDTEXTCOLUMN_EMPLOYEENAME
        {
            get
            {
                // The default "Employee name" also appears under the
                // FINANCEACCOUNTAPPROVALADDMESSAGEBOX key further down. Lookups for the two keys
                // never share a result.
                return Translations == null ? "Employee name" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORACCOUNT_DATAGRIDTEXTCOLUMN_EMPLOYEENAME"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORACCOUNT_TEXTBLOCK_EMPLOYEECREDITORACCOUNTSE
        {
            get
            {
                return Translations == null ? "Employee creditor account settings" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORACCOUNT_TEXTBLOCK_EMPLOYEECREDITORACCOUNTSE"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_FINANCEACCOUNTAPPROVALADDMESSAGEBOX_TEXTBLOCK_ACCOUNTNAME
        {
            get
            {
                return Translations == null ? "Account name:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_FINANCEACCOUNTAPPROVALADDMESSAGEBOX_TEXTBLOCK_ACCOUNTNAME"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_FINANCEACCOUNTAPPROVALADDMESSAGEBOX_TEXTBLOCK_EMPLOYEENAME
        {
            get
            {
                // Same English text as the employee name column header above, but a different key.
                // The null path returns identical text, while the translated path may not.
                return Translations == null ? "Employee name" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_FINANCEACCOUNTAPPROVALADDMESSAGEBOX_TEXTBLOCK_EMPLOYEENAME"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_FINANCEACCOUNTAPPROVALCONTROL_BUTTON_CREATENEWSUBSCRIPTION
        {
            get
            {
                return Translations == null ? "Create new subscription" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_FINANCEACCOUNTAPPROVALCONTROL_BUTTON_CREATENEWSUBSCRIPTION"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_FINANCEACCOUNTAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_PRIORITY
        {
            get
            {
                // Column headers for the approval grid. Priority and Trigger amount are separate
                // keys and each getter reads only its own.
                return Translations == null ? "Priority" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_FINANCEACCOUNTAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_PRIORITY"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_FINANCEACCOUNTAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_TRIGGERAMOUNT
        {
            get
            {
                return Translations == null ? "Trigger amount" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_FINANCEACCOUNTAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_TRIGGERAMOUNT"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_FINANCEACCOUNTAPPROVALCONTROL_TEXTBLOCK_ALLOWMOVE
        {
            get
            {
                // The default has no colon, unlike the neighbouring intercompany text-block
                // labels.
                return Translations == null ? "Allow move" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_FINANCEACCOUNTAPPROVALCONTROL_TEXTBLOCK_ALLOWMOVE"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYLISTCONTROL_TEXTBLOCK_JOBOWNERCOMPANY
        {
            get
            {
                return Translations == null ? "Job owner company:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYLISTCONTROL_TEXTBLOCK_JOBOWNERCOMPANY"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYLISTCONTROL_TEXTBLOCK_VENDORCOMPANY
        {
            get
            {
                // The next block contains a key with the same "Job owner company:" default as the
                // one above. Both stay separate because each getter builds its lookup from its own
                // literal key.
                return Translations == null ? "Vendor company:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYLISTCONTROL_TEXTBLOCK_VENDORCOMPANY"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_CHECKBOX_MARGINDISTRUBUTION
        {
            get
            {
                // The key and the default are matched letter for letter with their own literals.
                // The lookup uses the key exactly as written, and the default is returned
                // verbatim.
                return Translations == null ? "Margin distrubution" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_CHECKBOX_MARGINDISTRUBUTION"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_CHECKBOX_NOPROFITSHARINGSETLEDACCO
        {
            get
            {
                // The longest default in this group is returned whole. A null Translations yields
                // the complete English sentence in one piece.
                return Translations == null ? "No profit sharing, setled according to same principles as those of deduction" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_CHECKBOX_NOPROFITSHARINGSETLEDACCO"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_CHECKBOX_SETTLEMATERIALS
        {
            get
            {
                return Translations == null ? "Settle materials" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_CHECKBOX_SETTLEMATERIALS"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_CHECKBOX_SETTLEMENT
        {
            get
            {
                return Translations == null ? "Settlement" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_CHECKBOX_SETTLEMENT"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_BALANCEOWNERSHIPLIABILITI
        {
            get
            {
                // The parentheses and commas are part of the label text, not formatting applied by
                // the getter.
                return Translations == null ? "Balance, ownership (liabilities):" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_BALANCEOWNERSHIPLIABILITI"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_DEDUCTEXTERNALPURCHASES
        {
            get
            {
                return Translations == null ? "Deduct external purchases:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_DEDUCTEXTERNALPURCHASES"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_DEDUCTMATERIALS
        {
            get
            {
                return Translations == null ? "Deduct materials:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_DEDUCTMATERIALS"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_EXPENSES
        {
            get
            {
                // One of the few intercompany text-block defaults without a trailing colon, so it
                // reads as a heading rather than a field label.
                return Translations == null ? "Expenses" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_EXPENSES"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_JOBOWNERCOMPANY
        {
            get
            {
                // Same English default as the INTERCOMPANYLISTCONTROL key above. The two keys are
                // looked up independently.
                return Translations == null ? "Job owner company:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_JOBOWNERCOMPANY"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_PLOWNERSHIPEXPENSES
        {
            get
            {
                // The ampersand is an ordinary character in a C# string literal. "P&L" is
                // therefore returned exactly as written, with no escaping in this code.
                return Translations == null ? "P&L, ownership (expenses):" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_PLOWNERSHIPEXPENSES"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_PLVENDORCOMPANYINCOME
        {
            get
            {
                // Pairs with the ownership expenses label above. Each has its own key, and the
                // getters do not depend on each other.
                return Translations == null ? "P&L, vendor company (income):" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_PLVENDORCOMPANYINCOME"];
            }
        }

        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_POSTINGSETTINGSJOBOWNERCO
        {
            get
            {
                // Each \" escape places a literal double quote in the default. With Translations
                // null, the text reads Posting settings "Job owner company" with the quotes
                // included.
                return Translations == null ? "Posting settings \"Job owner company\"" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_POSTINGSETTINGSJOBOWNERCO"];
            }
        }

        #endregion
    }
}
