/*
 * Supplies display text as static read-only string properties on the Strings partial class, keyed
 * for finance administration, setup, time and expense, to-do, invoice, purchase order, pipeline
 * management, resource creation and scheduling screens. Every getter follows one pattern: when
 * Strings.Translations is null it returns a hard-coded English literal, otherwise it indexes
 * Strings.Translations with a key string that spells out the property's own name. Nothing is
 * cached in these properties; the only shared state is Strings.Translations, which each getter
 * reads fresh on every access. Assigning or clearing Strings.Translations therefore changes what
 * every property returns from the next read on. No call order is required: before
 * Strings.Translations is set, callers simply receive the English fallbacks.
 */
using System;
using System.Diagnostics;
using System.Resources;
using System.Runtime;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// The getter reads Strings.Translations twice, once for the null test and once to index
        /// it. Once it is non-null the English literal is never used, so the result is whatever
        /// Strings.Translations yields for this exact key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_VOUCHNO
        {
            get
            {
                // Traced example: with Strings.Translations null this property yields "Vouch no";
                // after Strings.Translations is assigned, the same read yields the entry stored
                // under the key below instead.
                if (Strings.Translations == null)
                    return "Vouch no";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_VOUCHNO"];
            }
        }
        /// <summary>
        /// Properties are independent of one another. Each read repeats the null test and the
        /// lookup, so a change to Strings.Translations between two reads can give two different
        /// results for the same property.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_ACCOUNTTYPE
        {
            get
            {
                if (Strings.Translations == null)
                    return "Account type";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_ACCOUNTTYPE"];
            }
        }
        /// <summary>
        /// The abbreviated fallback is returned verbatim. The translated text comes only from the
        /// stored entry for this key, so the two branches can differ in length and wording.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_ACCDESC
        {
            get
            {
                if (Strings.Translations == null)
                    return "Acc desc";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_ACCDESC"];
            }
        }
        /// <summary>
        /// The order of these properties within the class has no effect on lookups. Each one
        /// resolves only its own literal key, so they can be reordered or moved to another part of
        /// the partial class freely.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_CURRENCYCODE
        {
            get
            {
                if (Strings.Translations == null)
                    return "Currency code";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_CURRENCYCODE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_POSTTEXT
        {
            get
            {
                // As elsewhere, the null test comes first so that Strings.Translations is never
                // indexed while it is null. Swapping the two branches would index a null reference
                // before any translations exist.
                if (Strings.Translations == null)
                    return "Post text";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_POSTTEXT"];
            }
        }
        /// <summary>
        /// This and its neighbours share the PROJECTPOSTING key prefix, but the prefix has no
        /// meaning to the getter. Only the full key string is passed to the lookup.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_JOBNAME
        {
            get
            {
                if (Strings.Translations == null)
                    return "Job name";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_JOBNAME"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_ACTIVITYTEXT
        {
            get
            {
                if (Strings.Translations == null)
                    return "Activity text";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_ACTIVITYTEXT"];
            }
        }
        /// <summary>
        /// Both branches return a plain string with no formatting applied. Any message detail shown
        /// alongside it has to be combined by the reader of this property.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_ERRORMSG
        {
            get
            {
                if (Strings.Translations == null)
                    return "Error msg";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_ERRORMSG"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_EMPNAME
        {
            get
            {
                // The fallback spelling here, without a space, is what appears before translations
                // are loaded. A translated entry may spell it differently, and nothing here
                // reconciles the two.
                if (Strings.Translations == null)
                    return "EmpName";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_EMPNAME"];
            }
        }
        /// <summary>
        /// From here the keys switch to the DAILY_ACCOUNTCHARTLIST prefix. These are still members
        /// of the same Strings class and follow the same null-test-then-lookup pattern.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBBUTTONCOLUMN_NO
        {
            get
            {
                if (Strings.Translations == null)
                    return "No";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBBUTTONCOLUMN_NO"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_ACCOUNTNAME
        {
            get
            {
                if (Strings.Translations == null)
                    return "Account name";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_ACCOUNTNAME"];
            }
        }
        /// <summary>
        /// Shares its fallback "Type" with the CREDITORPAYMENTPROPOSALPAYMENTLINES property further
        /// down. Because their keys differ, each can carry its own translation, and changing one
        /// stored entry leaves the other untouched.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_TYPE
        {
            get
            {
                if (Strings.Translations == null)
                    return "Type";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_TYPE"];
            }
        }
        /// <summary>
        /// The returned value is label text only. Nothing in this getter produces or counts line
        /// numbers.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_LINENUMBER
        {
            get
            {
                if (Strings.Translations == null)
                    return "Line number";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBTEXTCOLUMN_LINENUMBER"];
            }
        }
        /// <summary>
        /// The percent sign is part of the fallback literal itself. A stored translation must
        /// include its own sign if the header is to keep it, since nothing here appends one.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RATEANDBILLABLETARGETS_WBPERCENTAGECOLUMN_BILLABLETARGET
        {
            get
            {
                if (Strings.Translations == null)
                    return "Billable target%";
                else
                    return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RATEANDBILLABLETARGETS_WBPERCENTAGECOLUMN_BILLABLETARGET"];
            }
        }
        /// <summary>
        /// Keys move to the SETUP_PIPELINEMANAGEMENT_STATUSCODESSETUP prefix here. The lookup still
        /// takes the whole string, so a stored entry under a shorter or differently cased key would
        /// not match.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_STATUSCODESSETUP_WBFIXEDCOLUMN_INDEX
        {
            get
            {
                if (Strings.Translations == null)
                    return "Index";
                else
                    return Strings.Translations["IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_STATUSCODESSETUP_WBFIXEDCOLUMN_INDEX"];
            }
        }
        public static string IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_STATUSCODESSETUP_WBTEXTCOLUMN_STATUSDESCRIPTION
        {
            get
            {
                if (Strings.Translations == null)
                    return "Status description";
                else
                    return Strings.Translations["IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_STATUSCODESSETUP_WBTEXTCOLUMN_STATUSDESCRIPTION"];
            }
        }
        public static string IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_STATUSCODESSETUP_WBPERCENTAGECOLUMN_SETNEWPROPABILITY
        {
            get
            {
                // Both the key and the fallback text are used exactly as written, with no spelling
                // correction. The stored entry has to match the key character for character.
                if (Strings.Translations == null)
                    return "Set new propability";
                else
                    return Strings.Translations["IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_STATUSCODESSETUP_WBPERCENTAGECOLUMN_SETNEWPROPABILITY"];
            }
        }
        public static string IDS_VIEWS_SETUP_PRICELISTS_ACTIVITIESSETUP_TEXTBLOCK_ACTIVITIESSETUP
        {
            get
            {
                // This property and the tab-item properties that follow belong to one screen's key
                // group, yet each resolves its own key independently of the others.
                if (Strings.Translations == null)
                    return "Activities setup";
                else
                    return Strings.Translations["IDS_VIEWS_SETUP_PRICELISTS_ACTIVITIESSETUP_TEXTBLOCK_ACTIVITIESSETUP"];
            }
        }
        public static string IDS_VIEWS_SETUP_PRICELISTS_ACTIVITIESSETUP_TABITEM_ACTIVITIESLIST
        {
            get
            {
                if (Strings.Translations == null)
                    return "Activities list";
                else
                    return Strings.Translations["IDS_VIEWS_SETUP_PRICELISTS_ACTIVITIESSETUP_TABITEM_ACTIVITIESLIST"];
            }
        }
        public static string IDS_VIEWS_SETUP_PRICELISTS_ACTIVITIESSETUP_TABITEM_ACTIVITYTRANSLATION
        {
            get
            {
                if (Strings.Translations == null)
                    return "Activity translation";
                else
                    return Strings.Translations["IDS_VIEWS_SETUP_PRICELISTS_ACTIVITIESSETUP_TABITEM_ACTIVITYTRANSLATION"];
            }
        }
        /// <summary>
        /// The key's IMAGE segment is just part of the key text. The getter returns a string and
        /// handles no image.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_ACTIVITIESSETUP_IMAGE_SHOWLANGUAGE
        {
            get
            {
                if (Strings.Translations == null)
                    return "Show language";
                else
                    return Strings.Translations["IDS_VIEWS_SETUP_PRICELISTS_ACTIVITIESSETUP_IMAGE_SHOWLANGUAGE"];
            }
        }
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_BUTTON_CREATENEWPRICELIST
        {
            get
            {
                if (Strings.Translations == null)
                    return "Create new price list";
                else
                    return Strings.Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_BUTTON_CREATENEWPRICELIST"];
            }
        }
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_BUTTON_DELETESELECTEDPRICELIST
        {
            get
            {
                if (Strings.Translations == null)
                    return "Delete selected price list";
                else
                    return Strings.Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_BUTTON_DELETESELECTEDPRICELIST"];
            }
        }
        /// <summary>
        /// The lookup uses the key exactly as spelled here, ending in PRICELIS. An entry stored
        /// under a longer spelling would not be the one this lookup targets.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_BUTTON_DUPLICATESELECTEDPRICELIS
        {
            get
            {
                if (Strings.Translations == null)
                    return "Duplicate selected price list";
                else
                    return Strings.Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_BUTTON_DUPLICATESELECTEDPRICELIS"];
            }
        }
        /// <summary>
        /// Like its sibling button keys, this lookup can pick up a change to Strings.Translations
        /// made while the program runs, because nothing holds on to the earlier result.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_BUTTON_ADDNEWPRICELISTDATA
        {
            get
            {
                if (Strings.Translations == null)
                    return "Add new price list data";
                else
                    return Strings.Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_BUTTON_ADDNEWPRICELISTDATA"];
            }
        }
        public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_TEXTBLOCK_ACTIVITY
        {
            get
            {
                // The trailing colon is part of the fallback text. A view gets the same
                // punctuation from either branch only if the stored translation carries the colon
                // as well.
                if (Strings.Translations == null)
                    return "Activity:";
                else
                    return Strings.Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_TEXTBLOCK_ACTIVITY"];
            }
        }
        public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_TEXTBLOCK_USETYPE
        {
            get
            {
                // Same colon rule as the Activity label above. Each of these keys is looked up on
                // its own, so one may be translated while the other still yields whatever its own
                // entry holds.
                if (Strings.Translations == null)
                    return "Use type:";
                else
                    return Strings.Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_TEXTBLOCK_USETYPE"];
            }
        }
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_WBCHECKBOXCOLUMN_TAXONTAX
        {
            get
            {
                // The key's CHECKBOXCOLUMN segment is only text here; this property supplies the
                // column caption string and carries no checked state.
                if (Strings.Translations == null)
                    return "Tax on tax";
                else
                    return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_WBCHECKBOXCOLUMN_TAXONTAX"];
            }
        }
        /// <summary>
        /// Key length does not matter to the getter. The whole literal is passed unchanged as the
        /// index.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCHANGETASKDLG_WBCHILDWINDOW_CHANGETIMEENTRYTASK
        {
            get
            {
                if (Strings.Translations == null)
                    return "Change time entry task";
                else
                    return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCHANGETASKDLG_WBCHILDWINDOW_CHANGETIMEENTRYTASK"];
            }
        }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCHANGETASKDLG_BUTTON_CANCEL
        {
            get
            {
                // "Cancel" and "OK" appear as fallbacks under many dialog keys in this file. Each
                // dialog has its own key, so translators can word them differently per dialog and
                // a missing entry for one dialog does not affect the others.
                if (Strings.Translations == null)
                    return "Cancel";
                else
                    return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCHANGETASKDLG_BUTTON_CANCEL"];
            }
        }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCHANGETASKDLG_BUTTON_OK
        {
            get
            {
                if (Strings.Translations == null)
                    return "OK";
                else
                    return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCHANGETASKDLG_BUTTON_OK"];
            }
        }
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBTEXTCOLUMN_CUSTOMER
        {
            get
            {
                if (Strings.Translations == null)
                    return "Customer";
                else
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_WBTEXTCOLUMN_CUSTOMER"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_ATTACHMENTDATE
        {
            get
            {
                // The properties from here down to the warning caption share the
                // WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES prefix. The getter returns only the
                // caption; it neither formats nor parses any date.
                if (Strings.Translations == null)
                    return "Attachment date";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_ATTACHMENTDATE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_VOUCHERNO
        {
            get
            {
                // The trailing period belongs to the fallback literal and is returned unchanged.
                if (Strings.Translations == null)
                    return "Voucher no.";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_VOUCHERNO"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_DOCUMENTNO
        {
            get
            {
                if (Strings.Translations == null)
                    return "Document no.";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_DOCUMENTNO"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_TYPE
        {
            get
            {
                // Same fallback text as the account chart "Type" property above, under a separate
                // key.
                if (Strings.Translations == null)
                    return "Type";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_TYPE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_DUEDATEOFPAYMENT
        {
            get
            {
                if (Strings.Translations == null)
                    return "Due date of payment";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_DUEDATEOFPAYMENT"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_ORGANISEDAMOUNT
        {
            get
            {
                // Returns caption text only. No amount is computed or read here.
                if (Strings.Translations == null)
                    return "Organised amount";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_ORGANISEDAMOUNT"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_WARNING
        {
            get
            {
                if (Strings.Translations == null)
                    return "Warning";
                else
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_WARNING"];
            }
        }
        public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_WBAUTOCOMPLETECOLUMN_CREATESUBINVOICEASINVOICE
        {
            get
            {
                // The fallback wording is longer than the key's last segment suggests ("invoice
                // type" rather than just "invoice"). Go by the literal: only the text in the
                // branch that is taken reaches the caller.
                if (Strings.Translations == null)
                    return "Create sub invoice as invoice type";
                else
                    return Strings.Translations["IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_WBAUTOCOMPLETECOLUMN_CREATESUBINVOICEASINVOICE"];
            }
        }
        public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_WBAUTOCOMPLETECOLUMN_CREATEINVOICELINESBASEDON
        {
            get
            {
                if (Strings.Translations == null)
                    return "Create invoice lines based on data source";
                else
                    return Strings.Translations["IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_WBAUTOCOMPLETECOLUMN_CREATEINVOICELINESBASEDON"];
            }
        }
        public static string IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_PAYMENTSTATUS
        {
            get
            {
                // Another colon-terminated fallback; the colon rule noted for the tax labels
                // applies here too.
                if (Strings.Translations == null)
                    return "Payment status:";
                else
                    return Strings.Translations["IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_PAYMENTSTATUS"];
            }
        }
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_DELIVERYRESPONSIBLE
        {
            get
            {
                // This is the only PURCHASEORDER key in this file, and it resolves the same way as
                // every other property.
                if (Strings.Translations == null)
                    return "Delivery responsible";
                else
                    return Strings.Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_DELIVERYRESPONSIBLE"];
            }
        }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYDLG_WBCHILDWINDOW_CREATEACTIVITY
        {
            get
            {
                // The title, Cancel and OK keys for this dialog are three separate lookups, so the
                // dialog can end up partly translated if only some entries exist.
                if (Strings.Translations == null)
                    return "Create activity";
                else
                    return Strings.Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYDLG_WBCHILDWINDOW_CREATEACTIVITY"];
            }
        }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYDLG_BUTTON_CANCEL
        {
            get
            {
                if (Strings.Translations == null)
                    return "Cancel";
                else
                    return Strings.Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYDLG_BUTTON_CANCEL"];
            }
        }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYDLG_BUTTON_OK
        {
            get
            {
                if (Strings.Translations == null)
                    return "OK";
                else
                    return Strings.Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYDLG_BUTTON_OK"];
            }
        }
        /// <summary>
        /// The "SELVOVO" segment of the key is matched exactly as written, so the stored
        /// entries must use the same spelling.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_CREATENEWRESOURCEDLG_WBCHILDWINDOW_CREATEANEWRESOURCE
        {
            // Within the getter the SELVOVO key is handled the same way as every other key: a null
            // test, then an indexed lookup of the full literal.
            get
            {
                if (Strings.Translations == null)
                    return "Create a new resource";
                else
                    return Strings.Translations["IDS_VIEWS_SELVOVO_BASICDATA_CREATENEWRESOURCEDLG_WBCHILDWINDOW_CREATEANEWRESOURCE"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_CREATENEWRESOURCEDLG_TEXTBLOCK_PLEASESELECTARESOURCETYPE
        {
            get
            {
                // The fallback is a full sentence without a trailing colon, unlike the
                // neighbouring field labels. Its punctuation comes from whichever branch is taken.
                if (Strings.Translations == null)
                    return "Please select a resource type";
                else
                    return Strings.Translations["IDS_VIEWS_SELVOVO_BASICDATA_CREATENEWRESOURCEDLG_TEXTBLOCK_PLEASESELECTARESOURCETYPE"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_CREATENEWRESOURCEDLG_TEXTBLOCK_CREATINGANEW
        {
            get
            {
                // The trailing colon is part of the text. Nothing in this getter appends the
                // resource type after it.
                if (Strings.Translations == null)
                    return "Creating a new:";
                else
                    return Strings.Translations["IDS_VIEWS_SELVOVO_BASICDATA_CREATENEWRESOURCEDLG_TEXTBLOCK_CREATINGANEW"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_CREATENEWRESOURCEDLG_TEXTBLOCK_NAME
        {
            get
            {
                // Shares the colon convention with the other labels in this dialog, each under its
                // own key.
                if (Strings.Translations == null)
                    return "Name:";
                else
                    return Strings.Translations["IDS_VIEWS_SELVOVO_BASICDATA_CREATENEWRESOURCEDLG_TEXTBLOCK_NAME"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_CREATENEWRESOURCEDLG_TEXTBLOCK_PRIMARYACTIVITY
        {
            get
            {
                if (Strings.Translations == null)
                    return "Primary activity:";
                else
                    return Strings.Translations["IDS_VIEWS_SELVOVO_BASICDATA_CREATENEWRESOURCEDLG_TEXTBLOCK_PRIMARYACTIVITY"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_CREATENEWRESOURCEDLG_BUTTON_CANCEL
        {
            get
            {
                if (Strings.Translations == null)
                    return "Cancel";
                else
                    return Strings.Translations["IDS_VIEWS_SELVOVO_BASICDATA_CREATENEWRESOURCEDLG_BUTTON_CANCEL"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_CREATENEWRESOURCEDLG_BUTTON_OKCREATE
        {
            get
            {
                // The fallback includes the hyphen and spacing exactly as written. A translation
                // stored for this key replaces the whole string, not just part of it.
                if (Strings.Translations == null)
                    return "OK - create";
                else
                    return Strings.Translations["IDS_VIEWS_SELVOVO_BASICDATA_CREATENEWRESOURCEDLG_BUTTON_OKCREATE"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_HOURSDLG_CHILDWINDOW_BOOKEDHOURS
        {
            get
            {
                // Same fallback as the TEXTBLOCK_BOOKEDHOURS key that follows, but the CHILDWINDOW
                // key is separate, so a window title and a label can be translated differently.
                if (Strings.Translations == null)
                    return "Booked hours";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_HOURSDLG_CHILDWINDOW_BOOKEDHOURS"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_HOURSDLG_TEXTBLOCK_BOOKEDHOURS
        {
            get
            {
                if (Strings.Translations == null)
                    return "Booked hours";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_HOURSDLG_TEXTBLOCK_BOOKEDHOURS"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_HOURSDLG_BUTTON_CANCEL
        {
            get
            {
                // The HOURSDLG Cancel and OK keys are distinct from those of the other scheduling
                // dialogs below, even though the fallbacks match.
                if (Strings.Translations == null)
                    return "Cancel";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_HOURSDLG_BUTTON_CANCEL"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_HOURSDLG_BUTTON_OK
        {
            get
            {
                if (Strings.Translations == null)
                    return "OK";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_HOURSDLG_BUTTON_OK"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKADDDLG_CHILDWINDOW_ADDEXISTINGTASK
        {
            get
            {
                // Starts the TASKADDDLG group; its title, buttons and labels each resolve their
                // own key.
                if (Strings.Translations == null)
                    return "Add existing task";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKADDDLG_CHILDWINDOW_ADDEXISTINGTASK"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKADDDLG_BUTTON_CANCEL
        {
            get
            {
                if (Strings.Translations == null)
                    return "Cancel";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKADDDLG_BUTTON_CANCEL"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKADDDLG_BUTTON_OK
        {
            get
            {
                if (Strings.Translations == null)
                    return "OK";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKADDDLG_BUTTON_OK"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKADDDLG_TEXTBLOCK_JOB
        {
            get
            {
                // Both branches return a bare label; no job data is read.
                if (Strings.Translations == null)
                    return "Job";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKADDDLG_TEXTBLOCK_JOB"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKADDDLG_TEXTBLOCK_BOOKEDHOURS
        {
            get
            {
                if (Strings.Translations == null)
                    return "Booked hours";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKADDDLG_TEXTBLOCK_BOOKEDHOURS"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKADDRESOURCEDLG_CHILDWINDOW_TASKADDRESOURCEDLG
        {
            get
            {
                // The fallback literal is returned exactly as written, including its lack of
                // spaces, whenever Strings.Translations is null.
                if (Strings.Translations == null)
                    return "TaskAddResourceDlg";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKADDRESOURCEDLG_CHILDWINDOW_TASKADDRESOURCEDLG"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKADDRESOURCEDLG_BUTTON_CANCEL
        {
            get
            {
                if (Strings.Translations == null)
                    return "Cancel";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKADDRESOURCEDLG_BUTTON_CANCEL"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKADDRESOURCEDLG_BUTTON_OK
        {
            get
            {
                if (Strings.Translations == null)
                    return "OK";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKADDRESOURCEDLG_BUTTON_OK"];
            }
        }
        /// <summary>
        /// The label text here is independent of the resource chosen in the dialog; this property
        /// has no parameters and returns the same value for the same state of Strings.Translations.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKADDRESOURCEDLG_TEXTBLOCK_RESOURCE
        {
            get
            {
                if (Strings.Translations == null)
                    return "Resource";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKADDRESOURCEDLG_TEXTBLOCK_RESOURCE"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKADDRESOURCEDLG_TEXTBLOCK_BOOKEDHOURS
        {
            get
            {
                if (Strings.Translations == null)
                    return "Booked hours";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKADDRESOURCEDLG_TEXTBLOCK_BOOKEDHOURS"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKDATEDLG_CHILDWINDOW_CHANGEDATA
        {
            get
            {
                // Starts the TASKDATEDLG group. Its title, buttons and the three label keys below
                // are all resolved independently.
                if (Strings.Translations == null)
                    return "Change data";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKDATEDLG_CHILDWINDOW_CHANGEDATA"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKDATEDLG_BUTTON_CANCEL
        {
            get
            {
                if (Strings.Translations == null)
                    return "Cancel";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKDATEDLG_BUTTON_CANCEL"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKDATEDLG_BUTTON_OK
        {
            get
            {
                if (Strings.Translations == null)
                    return "OK";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKDATEDLG_BUTTON_OK"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKDATEDLG_TEXTBLOCK_TASKSTART
        {
            get
            {
                if (Strings.Translations == null)
                    return "Task start";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKDATEDLG_TEXTBLOCK_TASKSTART"];
            }
        }
        /// <summary>
        /// Go by the literal: this key's fallback is "Task end", and the RUN_END key below has its
        /// own fallback "end". Nothing in this class joins the two.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKDATEDLG_RUN_TASK
        {
            get
            {
                if (Strings.Translations == null)
                    return "Task end";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKDATEDLG_RUN_TASK"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKDATEDLG_RUN_END
        {
            get
            {
                if (Strings.Translations == null)
                    return "end";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKDATEDLG_RUN_END"];
            }
        }
        /// <summary>
        /// The key segment is spelled TAKSDIALOG, and the lookup uses it exactly as spelled.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKDLG_CHILDWINDOW_TAKSDIALOG
        {
            get
            {
                if (Strings.Translations == null)
                    return "Task dialog";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKDLG_CHILDWINDOW_TAKSDIALOG"];
            }
        }
        /// <summary>
        /// Starts the TASKMOVEDLG group, the last set of keys in this part of Strings.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_CHILDWINDOW_CHANGERESOURCE
        {
            get
            {
                if (Strings.Translations == null)
                    return "Change resource";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_CHILDWINDOW_CHANGERESOURCE"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_BUTTON_CANCEL
        {
            get
            {
                if (Strings.Translations == null)
                    return "Cancel";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_BUTTON_CANCEL"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_BUTTON_OK
        {
            get
            {
                if (Strings.Translations == null)
                    return "OK";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_BUTTON_OK"];
            }
        }
        /// <summary>
        /// Go by the literal: this key's fallback is "New resource", and the RUN_ESOURCE key below
        /// holds "esource". Each is looked up separately, and no code here concatenates them.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_RUN_NEWR
        {
            get
            {
                if (Strings.Translations == null)
                    return "New resource";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_RUN_NEWR"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKMOVEDLG_RUN_ESOURCE
        {
            get
            {
                // Like every property above, this one returns its literal only while
                // Strings.Translations is null, and otherwise returns the stored entry for its own
                // key.
                if (Strings.Translations == null)
                    return "esource";
                else
                    return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKMOVEDLG_RUN_ESOURCE"];
            }
        }
    }
}
