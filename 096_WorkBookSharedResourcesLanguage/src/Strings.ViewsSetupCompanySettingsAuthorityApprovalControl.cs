#pragma warning disable 1591

namespace WorkBook.SharedResources.Language
{
    public partial class Strings 
    {
        /// <summary>
        /// Every property below follows this pattern. The key given to Translations is a separate
        /// string literal that repeats the property name. Renaming the property leaves the lookup
        /// key as it was, and editing only the literal changes which entry is read without any
        /// compiler error.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_NOACCESS
        {
            // Only a getter is declared, so callers cannot set these texts. The result can change
            // only through Translations, which is checked again on each read.
            get
            {
                // When Translations is null, this returns the literal "=No access" character for
                // character. When it is not null, the literal is not used at all and the result is
                // whatever Translations returns for this key.
                return (Translations == null) ? "=No access" : Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_NOACCESS"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_ROLETITLE
        {
            get
            {
                // Trace: with Translations null the result is "Role title:". With Translations
                // set, the result is Translations indexed by the ROLETITLE key written on this
                // line, whatever that value is.
                return (Translations == null) ? "Role title:" : Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_ROLETITLE"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_USERS
        {
            get
            {
                return (Translations == null) ? "Users:" : Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_USERS"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_USERTYPE
        {
            get
            {
                // This fallback is the same "User type:" as the role creation dialog label further
                // down, but the two keys differ. A loaded Translations can therefore give the two
                // screens different texts, and changing one literal does not change the other.
                return (Translations == null) ? "User type:" : Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_USERTYPE"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSROLECREATIONDLG_LABEL_ROLENAME
        {
            get
            {
                // The fallback keeps its trailing colon. The translated branch returns the
                // looked-up value unchanged, so any colon there must come from Translations
                // itself.
                return (Translations == null) ? "Role name:" : Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSROLECREATIONDLG_LABEL_ROLENAME"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSROLECREATIONDLG_LABEL_USERTYPE
        {
            get
            {
                // Second use of "User type:", under the ACCESSROLECREATIONDLG key. It is looked up
                // on its own, as the comment on the first use explains.
                return (Translations == null) ? "User type:" : Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSROLECREATIONDLG_LABEL_USERTYPE"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSROLECREATIONDLG_WBCHILDWINDOW_CREATEACCESSROLE
        {
            get
            {
                // Dialog title text. The pattern is the same: the null check comes first, so the
                // literal is used only when no Translations member has been assigned.
                return (Translations == null) ? "Create access role" : Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSROLECREATIONDLG_WBCHILDWINDOW_CREATEACCESSROLE"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_URLNODE_RADIOBUTTON_FULLACCESS
        {
            get
            {
                // The fallback is "Full Access", with a capital A. Case is kept as written,
                // because the text is returned verbatim and not normalised.
                return (Translations == null) ? "Full Access" : Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_URLNODE_RADIOBUTTON_FULLACCESS"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_URLNODE_RADIOBUTTON_NOACCESS
        {
            get
            {
                // "No Access" has its own key and fallback, separate from the NOACCESS text block
                // at the top. Neither property reads the other.
                return (Translations == null) ? "No Access" : Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_URLNODE_RADIOBUTTON_NOACCESS"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_BUTTON_CREATENEWACTIVITY
        {
            get
            {
                // Button text. It follows the same two-way choice, with no formatting or
                // placeholders applied to the result.
                return (Translations == null) ? "Create new activity" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_BUTTON_CREATENEWACTIVITY"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_BUTTON_DELETEANDREPLACEACTIVITY
        {
            get
            {
                // Returned verbatim, mixed capitals included, whenever Translations is null.
                return (Translations == null) ? "Delete and Replace activity" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_BUTTON_DELETEANDREPLACEACTIVITY"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_CHECKBOX_USESAMECOSTPRICEFORALLCOM
        {
            get
            {
                // The key ends in ALLCOM, not in the full wording of the fallback. Lookup matches
                // the literal exactly as written, so the key must not be rewritten to follow the
                // English text.
                return (Translations == null) ? "Use same cost price for all companies" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_CHECKBOX_USESAMECOSTPRICEFORALLCOM"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWFORONACCOUNTINVOICIN
        {
            get
            {
                // As above, the key ends in INVOICIN while the fallback reads in full. Only the
                // key string takes part in the lookup.
                return (Translations == null) ? "Allow for on account invoicing" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWFORONACCOUNTINVOICIN"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_CUSTOMDATAGRIDCHECKBOXCOLUMN_EXTEXPENTRY
        {
            get
            {
                // The fallback, periods included, is returned exactly as shown. Nothing here
                // expands or formats it.
                return (Translations == null) ? "Ext. exp. entry" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_CUSTOMDATAGRIDCHECKBOXCOLUMN_EXTEXPENTRY"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_CUSTOMDATAGRIDCHECKBOXCOLUMN_MATENTRY
        {
            get
            {
                // Same handling as the previous column: the short form is returned unchanged in
                // the fallback branch.
                return (Translations == null) ? "Mat. entry" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_CUSTOMDATAGRIDCHECKBOXCOLUMN_MATENTRY"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_ABBREVIATION
        {
            get
            {
                // Start of the activity grid template column headers. Each one is looked up on its
                // own under its own DATAGRIDTEMPLATECOLUMN key.
                return (Translations == null) ? "Abbreviation" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_ABBREVIATION"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_ACTIVITYGROUP
        {
            get
            {
                return (Translations == null) ? "Activity group" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_ACTIVITYGROUP"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_ACTIVITYNAME
        {
            get
            {
                // Trace: with Translations null this gives "Activity name"; otherwise it gives the
                // value stored under the ACTIVITYNAME key.
                return (Translations == null) ? "Activity name" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_ACTIVITYNAME"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_ACTIVITYNO
        {
            get
            {
                // The key ends in ACTIVITYNO while the fallback is just "Activity". Key and
                // fallback text need not match, and only the key decides the translated result.
                return (Translations == null) ? "Activity" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_ACTIVITYNO"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_COSTPRICE
        {
            get
            {
                // Plain header text. It goes through the same null check, with no currency or
                // number formatting added here.
                return (Translations == null) ? "Cost price" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_COSTPRICE"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_EXPENSESBILLABLEJOBS
        {
            get
            {
                // The billable and non-billable headers below are two separate properties with
                // separate keys, even though their fallbacks differ only by the "non-" prefix.
                return (Translations == null) ? "Expenses, billable jobs" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_EXPENSESBILLABLEJOBS"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_EXPENSESNONBILLABLEJOBS
        {
            get
            {
                return (Translations == null) ? "Expenses, non-billable jobs" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_EXPENSESNONBILLABLEJOBS"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_GOODSORSERVICES
        {
            get
            {
                return (Translations == null) ? "Goods or services" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_GOODSORSERVICES"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_PRIMARYEMPLOYEETYPE
        {
            get
            {
                // Returned as written when Translations is null, like every other fallback in this
                // file.
                return (Translations == null) ? "Primary employee type" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_PRIMARYEMPLOYEETYPE"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_REVENUEACCOUNT
        {
            get
            {
                return (Translations == null) ? "Revenue account" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_REVENUEACCOUNT"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_TRANSLATION
        {
            get
            {
                // "Translation" is the fallback here and also for the application translation grid
                // below. The keys differ, so the two headers are translated independently.
                return (Translations == null) ? "Translation" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_TRANSLATION"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_VATCODE
        {
            get
            {
                // Last activity column header. The properties are ordered alphabetically by key,
                // and nothing here depends on that order.
                return (Translations == null) ? "VAT code" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_VATCODE"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_TEXTBLOCK_ACTIVITYTYPESETTINGS
        {
            get
            {
                // Section heading text for the activities screen. It uses the same lookup as the
                // column headers.
                return (Translations == null) ? "Activity type settings" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_TEXTBLOCK_ACTIVITYTYPESETTINGS"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEMPLATECOLUMN_CHANGESTATUS
        {
            get
            {
                // Start of the application translation grid headers. Each key carries the
                // APPLICATIONTRANSLATION segment, which keeps it apart from similarly worded
                // headers elsewhere.
                return (Translations == null) ? "Change status" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEMPLATECOLUMN_CHANGESTATUS"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEMPLATECOLUMN_LANGUAGEOLDTEXT
        {
            get
            {
                return (Translations == null) ? "Language old text" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEMPLATECOLUMN_LANGUAGEOLDTEXT"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEMPLATECOLUMN_SOURCE
        {
            get
            {
                return (Translations == null) ? "Source" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEMPLATECOLUMN_SOURCE"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEMPLATECOLUMN_TEXTTYPE
        {
            get
            {
                return (Translations == null) ? "Text type" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEMPLATECOLUMN_TEXTTYPE"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEMPLATECOLUMN_TRANSLATION
        {
            get
            {
                // Same fallback as the activity TRANSLATION column, read under a different key.
                return (Translations == null) ? "Translation" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEMPLATECOLUMN_TRANSLATION"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEMPLATECOLUMN_USERCOMMENT
        {
            get
            {
                return (Translations == null) ? "User comment" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEMPLATECOLUMN_USERCOMMENT"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEXTCOLUMN_BUILDNO
        {
            get
            {
                // The fallback "BuildNo" has no space and is returned exactly as written.
                return (Translations == null) ? "BuildNo" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEXTCOLUMN_BUILDNO"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEXTCOLUMN_OBJECTREFERENCE
        {
            get
            {
                return (Translations == null) ? "Object reference" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEXTCOLUMN_OBJECTREFERENCE"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEXTCOLUMN_OBJECTTYPE
        {
            get
            {
                return (Translations == null) ? "Object type" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEXTCOLUMN_OBJECTTYPE"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEXTCOLUMN_RESID
        {
            get
            {
                // The fallback "ResId" is likewise returned as written, with its capital I.
                return (Translations == null) ? "ResId" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEXTCOLUMN_RESID"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEXTCOLUMN_UPDATED
        {
            get
            {
                // "Updated" also appears as the fallback of the authority approval control column.
                // The separate keys keep the two texts independent.
                return (Translations == null) ? "Updated" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEXTCOLUMN_UPDATED"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATIONSETTING_BUTTON_REBUILDLOOKUPLANGUAGETABL
        {
            get
            {
                // The key ends in TABL, shorter than the fallback wording. It must stay as written
                // to keep matching the same entry.
                return (Translations == null) ? "Rebuild lookup language table" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATIONSETTING_BUTTON_REBUILDLOOKUPLANGUAGETABL"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATIONSETTING_BUTTON_RUNLANGUAGELAYERMAINTENAN
        {
            get
            {
                // The key ends in MAINTENAN. As with the other shortened keys, the literal is what
                // is looked up, not the English text.
                return (Translations == null) ? "Run Language Layer Maintenance procedure" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATIONSETTING_BUTTON_RUNLANGUAGELAYERMAINTENAN"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATIONSETTING_TEXTBLOCK_CHANGESTATUS
        {
            get
            {
                // Text block label with a trailing colon. Compare the grid header of the same name
                // without a colon, which has its own key.
                return (Translations == null) ? "Change status:" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATIONSETTING_TEXTBLOCK_CHANGESTATUS"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATIONSETTING_TEXTBLOCK_LAYER
        {
            get
            {
                return (Translations == null) ? "Layer:" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATIONSETTING_TEXTBLOCK_LAYER"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATIONSETTING_TEXTBLOCK_NULL
        {
            get
            {
                // In the fallback branch the result is the four-letter string "Null", a non-null
                // value like any other text, not a null reference.
                return (Translations == null) ? "Null" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATIONSETTING_TEXTBLOCK_NULL"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATIONSETTING_TEXTBLOCK_OBJECT
        {
            get
            {
                return (Translations == null) ? "Object:" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATIONSETTING_TEXTBLOCK_OBJECT"];
            }
        }
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATIONSETTING_TEXTBLOCK_TO
        {
            get
            {
                // Short label "To:", returned verbatim while Translations is null.
                return (Translations == null) ? "To:" : Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATIONSETTING_TEXTBLOCK_TO"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_CHECKBOX_GROUPBYCATEGORY
        {
            get
            {
                // Start of the basic settings screen texts, all under BASICSETTING_BASICSETTINGS
                // keys.
                return (Translations == null) ? "Group by category" : Translations["IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_CHECKBOX_GROUPBYCATEGORY"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_DATAGRIDTEMPLATECOLUMN_DEVELOPERREF
        {
            get
            {
                // The fallback keeps the abbreviation and its period unchanged.
                return (Translations == null) ? "Developer ref." : Translations["IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_DATAGRIDTEMPLATECOLUMN_DEVELOPERREF"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_DATAGRIDTEMPLATECOLUMN_VALUE
        {
            get
            {
                return (Translations == null) ? "Value" : Translations["IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_DATAGRIDTEMPLATECOLUMN_VALUE"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_DATAGRIDTEXTCOLUMN_CATEGORY
        {
            get
            {
                return (Translations == null) ? "Category" : Translations["IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_DATAGRIDTEXTCOLUMN_CATEGORY"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_DATAGRIDTEXTCOLUMN_NO
        {
            get
            {
                // The fallback is "No." with its period, returned as written.
                return (Translations == null) ? "No." : Translations["IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_DATAGRIDTEXTCOLUMN_NO"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_TEXTBLOCK_SEARCH
        {
            get
            {
                return (Translations == null) ? "Search:" : Translations["IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_TEXTBLOCK_SEARCH"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_TEXTBLOCK_SORRYYOURSEARCHDIDNOTPROD
        {
            get
            {
                // Longer message text; the whole sentence is a single fallback literal, with the
                // key shortened to PROD. Lookup still uses the key exactly as it stands.
                return (Translations == null) ? "Sorry, your search did not produce any results." : Translations["IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_TEXTBLOCK_SORRYYOURSEARCHDIDNOTPROD"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_TEXTBLOCK_SYSTEMVARIABLES
        {
            get
            {
                // Last basic settings text. It follows the same pattern, with no other state
                // involved.
                return (Translations == null) ? "System variables" : Translations["IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_TEXTBLOCK_SYSTEMVARIABLES"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_APPROVALRULEPOPUP_TEXTBLOCK_CHOOSERULE
        {
            get
            {
                // Start of the company settings approval texts. Popup and settings screen texts
                // are separate properties, even where the wording is close.
                return (Translations == null) ? "Choose rule:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_APPROVALRULEPOPUP_TEXTBLOCK_CHOOSERULE"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_APPROVALRULEPOPUP_WBCHILDWINDOW_ADDAPPROVALRULE
        {
            get
            {
                // Child window title, handled the same way as the role creation dialog title
                // above.
                return (Translations == null) ? "Add approval rule" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_APPROVALRULEPOPUP_WBCHILDWINDOW_ADDAPPROVALRULE"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_APPROVALSETTINGS_DATAGRIDTEMPLATECOLUMN_AMOUNT
        {
            get
            {
                return (Translations == null) ? "Amount" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_APPROVALSETTINGS_DATAGRIDTEMPLATECOLUMN_AMOUNT"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_APPROVALSETTINGS_DATAGRIDTEMPLATECOLUMN_APPROVER
        {
            get
            {
                return (Translations == null) ? "Approver" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_APPROVALSETTINGS_DATAGRIDTEMPLATECOLUMN_APPROVER"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_APPROVALSETTINGS_DATAGRIDTEMPLATECOLUMN_RULE
        {
            get
            {
                // Column header; only its key separates it from the RULE-related popup text above.
                return (Translations == null) ? "Rule" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_APPROVALSETTINGS_DATAGRIDTEMPLATECOLUMN_RULE"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_APPROVALSETTINGS_TEXTBLOCK_ALLAMOUNTSSHOWNIN
        {
            get
            {
                // The fallback ends in a space, so text concatenated straight after it, such as
                // "All amounts shown in " + "X", stays separated. A translated value needs its own
                // trailing space for the same effect.
                return (Translations == null) ? "All amounts shown in " : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_APPROVALSETTINGS_TEXTBLOCK_ALLAMOUNTSSHOWNIN"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_APPROVALSETTINGS_TEXTBLOCK_APPROVALSETTINGS
        {
            get
            {
                // Heading text for the approval settings view.
                return (Translations == null) ? "Approval settings" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_APPROVALSETTINGS_TEXTBLOCK_APPROVALSETTINGS"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_UPDATED
        {
            get
            {
                // Second "Updated" fallback, under the AUTHORITYAPPROVALCONTROL key. See the
                // application translation column above.
                return (Translations == null) ? "Updated" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_UPDATED"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_UPDATEDBY
        {
            get
            {
                // Returns "Updated by" while Translations is null. Otherwise it returns the entry
                // stored under the UPDATEDBY key.
                return (Translations == null) ? "Updated by" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_UPDATEDBY"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_TEXTBLOCK_MOVEJOBVOUCHERAMOUNT
        {
            get
            {
                // Start of the authority approval control amount labels. Each amount type has its
                // own key and so its own translation.
                return (Translations == null) ? "Move job voucher amount" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_TEXTBLOCK_MOVEJOBVOUCHERAMOUNT"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_TEXTBLOCK_PURCHASEORDERAMOUNT
        {
            get
            {
                return (Translations == null) ? "Purchase order amount" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_TEXTBLOCK_PURCHASEORDERAMOUNT"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_TEXTBLOCK_VOUCHERJOBAMOUNT
        {
            get
            {
                // The job and non-job voucher labels below are distinct properties. Each amount
                // label is paired with a separate authority approver label.
                return (Translations == null) ? "Voucher job amount" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_TEXTBLOCK_VOUCHERJOBAMOUNT"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_TEXTBLOCK_VOUCHERJOBAUTHORITYAPPROV
        {
            get
            {
                // The key ends in APPROV, shortened from the fallback wording. Lookup uses the key
                // as written.
                return (Translations == null) ? "Voucher job authority approver" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_TEXTBLOCK_VOUCHERJOBAUTHORITYAPPROV"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_TEXTBLOCK_VOUCHERNONJOBAMOUNT
        {
            get
            {
                // Non-job counterpart of the voucher job amount label, with its own key.
                return (Translations == null) ? "Voucher non job amount" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_TEXTBLOCK_VOUCHERNONJOBAMOUNT"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_TEXTBLOCK_VOUCHERNONJOBAUTHORITYAPP
        {
            get
            {
                // The key ends in APP, shortened further than its job counterpart. Each literal
                // must stay as written to match its own entry.
                return (Translations == null) ? "Voucher non job authority approver" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_TEXTBLOCK_VOUCHERNONJOBAUTHORITYAPP"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_TEXTBLOCK_WIPADJUSTMENTAMOUNT
        {
            get
            {
                // When Translations is null, this fallback is returned exactly as written. In the
                // other branch, only the WIPADJUSTMENTAMOUNT key decides the result.
                return (Translations == null) ? "TALRATOR adjustment amount" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_AUTHORITYAPPROVALCONTROL_TEXTBLOCK_WIPADJUSTMENTAMOUNT"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_BUTTON_GETLAST
        {
            get
            {
                // Start of the company basic settings texts. "Get last" is returned as written in
                // the fallback branch.
                return (Translations == null) ? "Get last" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_BUTTON_GETLAST"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_HYPERLINKBUTTON_ADVANCE
        {
            get
            {
                // The fallback "Advance" is returned unchanged. It is a separate key from any
                // other advance-related text.
                return (Translations == null) ? "Advance" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_HYPERLINKBUTTON_ADVANCE"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ACCOUNTMANAGERINVOICEAPPR
        {
            get
            {
                // The key ends in APPR, shortened from the fallback wording. It is looked up
                // exactly as written.
                return (Translations == null) ? "Account manager invoice approval" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ACCOUNTMANAGERINVOICEAPPR"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ADJUSTMENTS
        {
            get
            {
                // Plain section label, handled by the same null check.
                return (Translations == null) ? "Adjustments" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ADJUSTMENTS"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ALLAMOUNTSSHOWNIN
        {
            get
            {
                // Same fallback, trailing space included, as the approval settings text above, but
                // read under the BASICSETTINGS key. The two screens can therefore show different
                // translations.
                return (Translations == null) ? "All amounts shown in " : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ALLAMOUNTSSHOWNIN"];
            }
        }
    }
}

#pragma warning restore 1591
