/*
 * Supplies user-interface text for setup, finance, document-storage, portal and time-and-expense
 * screens as static read-only string properties on the partial Strings class. Each property has
 * the same shape: it reads the static Translations member, returns a fixed English literal when
 * that member is null, and otherwise indexes Translations with a key string identical to the
 * property's own name. Nothing is cached, so every read checks Translations again and reflects
 * whatever it holds at that moment. The properties share no state besides Translations and need no
 * call order, so any of them can be read before Translations is assigned and will return its
 * English literal.
 */
namespace WorkBook.SharedResources.Language
{
    using System.Resources;
    using System.Windows;
    using System;
    using System.Diagnostics;
    
    public partial class Strings
    {
        /// <summary>
        /// When Translations is null, this returns "Scheduling color"; when it is non-null, it
        /// returns
        /// Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_SCHEDULINGCOLOR"]
        /// and does not fall back to the literal. The null test looks only at Translations as a
        /// whole, so the English text is used only while no translation set is present. Because the
        /// getter runs on every access, replacing Translations changes the result on the next read.
        /// A caller that kept an earlier result keeps the old text until it reads the property
        /// again.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_SCHEDULINGCOLOR { get { return Translations == null ? "Scheduling color" : Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_SCHEDULINGCOLOR"]; } }
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_BUTTON_TEST { get { return Translations == null ? "Test" : Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_BUTTON_TEST"]; } }
        /// <summary>
        /// The key literal must match the property name character for character. If the property is
        /// renamed and the literal is left unchanged, the two drift apart, and translations keep
        /// being looked up under the old key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_TESTSTORAGEPROVIDERCHILDWINDOW_WBCHILDWINDOW_TESTSTORAGEPROVIDER { get { return Translations == null ? "Test storage provider" : Translations["IDS_VIEWS_SETUP_DOCUMENT_TESTSTORAGEPROVIDERCHILDWINDOW_WBCHILDWINDOW_TESTSTORAGEPROVIDER"]; } }
        /// <summary>
        /// The whole sentence, including its upper-case words and exclamation mark, is a single
        /// entry. A translation replaces it as one unit, and no part of it is built from other
        /// strings.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_TESTSTORAGEPROVIDERCHILDWINDOW_TEXTBLOCK_THETESTDIRECTORYSHOULDNOT { get { return Translations == null ? "The test directory SHOULD NOT EXIST, the test directory will be deleted by the end of this test!" : Translations["IDS_VIEWS_SETUP_DOCUMENT_TESTSTORAGEPROVIDERCHILDWINDOW_TEXTBLOCK_THETESTDIRECTORYSHOULDNOT"]; } }
        /// <summary>
        /// The trailing colon belongs to the returned text, both in the fallback and, by the same
        /// pattern, in the translated entry. A caller that adds its own colon would show two.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_TESTSTORAGEPROVIDERCHILDWINDOW_TEXTBLOCK_TESTDIRECTORY { get { return Translations == null ? "Test directory:" : Translations["IDS_VIEWS_SETUP_DOCUMENT_TESTSTORAGEPROVIDERCHILDWINDOW_TEXTBLOCK_TESTDIRECTORY"]; } }
        public static string IDS_VIEWS_SETUP_DOCUMENT_TESTSTORAGEPROVIDERCHILDWINDOW_BUTTON_TEST { get { return Translations == null ? "Test" : Translations["IDS_VIEWS_SETUP_DOCUMENT_TESTSTORAGEPROVIDERCHILDWINDOW_BUTTON_TEST"]; } }
        /// <summary>
        /// The key is composed of segments in the same order as its neighbours, for example SETUP,
        /// DOCUMENT, the view name, the control kind WBCHECKBOXCOLUMN and then the label SUCCESS.
        /// Keeping that order lets entries for one view stay together when the keys are sorted.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_TESTSTORAGEPROVIDERCHILDWINDOW_WBCHECKBOXCOLUMN_SUCCESS { get { return Translations == null ? "Success" : Translations["IDS_VIEWS_SETUP_DOCUMENT_TESTSTORAGEPROVIDERCHILDWINDOW_WBCHECKBOXCOLUMN_SUCCESS"]; } }
        public static string IDS_VIEWS_SETUP_DOCUMENT_TESTSTORAGEPROVIDERCHILDWINDOW_WBTEXTCOLUMN_TEST { get { return Translations == null ? "Test" : Translations["IDS_VIEWS_SETUP_DOCUMENT_TESTSTORAGEPROVIDERCHILDWINDOW_WBTEXTCOLUMN_TEST"]; } }
        public static string IDS_VIEWS_SETUP_DOCUMENT_TESTSTORAGEPROVIDERCHILDWINDOW_WBTEXTCOLUMN_ERRORMESSAGE { get { return Translations == null ? "Error message" : Translations["IDS_VIEWS_SETUP_DOCUMENT_TESTSTORAGEPROVIDERCHILDWINDOW_WBTEXTCOLUMN_ERRORMESSAGE"]; } }
        /// <summary>
        /// With Translations null this yields "OK". Otherwise it yields whatever the set stores
        /// under this key, which can differ from other OK or Close buttons in the file because no
        /// key is shared.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_TESTSTORAGEPROVIDERCHILDWINDOW_BUTTON_OK { get { return Translations == null ? "OK" : Translations["IDS_VIEWS_SETUP_DOCUMENT_TESTSTORAGEPROVIDERCHILDWINDOW_BUTTON_OK"]; } }
        /// <summary>
        /// The key ends in PRIVATEWITH while the fallback text runs on to "private withdrawals".
        /// The key therefore cannot be rebuilt from the text and has to be copied exactly as
        /// written.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_INTERIMACCOUNTPRIVATEWITH { get { return Translations == null ? "Interim account, private withdrawals" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_INTERIMACCOUNTPRIVATEWITH"]; } }
        /// <summary>
        /// With Translations null this returns "Default holding account". With a translation set
        /// present, only the key decides the result, and the fallback string plays no part.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPESETUP_WBAUTOCOMPLETECOLUMN_DEFAULTHOLDINGACCOUNT { get { return Translations == null ? "Default holding account" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPESETUP_WBAUTOCOMPLETECOLUMN_DEFAULTHOLDINGACCOUNT"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_TABITEM_EXPENSETYPES { get { return Translations == null ? "Expense types" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_TABITEM_EXPENSETYPES"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_TEXTBLOCK_PERSONALEXPENSETYPESETUP { get { return Translations == null ? "Personal expense type setup" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_TEXTBLOCK_PERSONALEXPENSETYPESETUP"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBFIXEDCOLUMN_ID { get { return Translations == null ? "Id" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBFIXEDCOLUMN_ID"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_DATAGRIDTEMPLATECOLUMN_POSTTYPE { get { return Translations == null ? "Post type" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_DATAGRIDTEMPLATECOLUMN_POSTTYPE"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBFIXEDCOLUMN_TITLE { get { return Translations == null ? "Title" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBFIXEDCOLUMN_TITLE"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBBUTTONCHECKBOXCOLUMN_ACTIVE { get { return Translations == null ? "Active" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBBUTTONCHECKBOXCOLUMN_ACTIVE"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBTEXTCOLUMN_COMPANY { get { return Translations == null ? "Company" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBTEXTCOLUMN_COMPANY"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBAUTOCOMPLETECOLUMN_OPERATINGACCOUNT { get { return Translations == null ? "Operating account" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBAUTOCOMPLETECOLUMN_OPERATINGACCOUNT"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_TABITEM_MERCHANTCATEGORYCODEREFER { get { return Translations == null ? "Merchant category code reference" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_TABITEM_MERCHANTCATEGORYCODEREFER"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBAUTOCOMPLETECOLUMN_EXPENSETYPE { get { return Translations == null ? "Expense type" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBAUTOCOMPLETECOLUMN_EXPENSETYPE"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBTEXTCOLUMN_MCC { get { return Translations == null ? "MCC" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBTEXTCOLUMN_MCC"]; } }
        /// <summary>
        /// The fallback is returned exactly as written, including every character inside the
        /// quotes. Any change to the literal changes what untranslated screens show.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBTEXTCOLUMN_DESCRIPTION { get { return Translations == null ? "Description " : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBTEXTCOLUMN_DESCRIPTION"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBTEXTCOLUMN_IRSDESCRIPTION { get { return Translations == null ? "IRS Description" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBTEXTCOLUMN_IRSDESCRIPTION"]; } }
        /// <summary>
        /// With Translations null this returns "Name". Otherwise the result is the entry for this
        /// exact key, independent of any other "Name" label elsewhere in the class.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBTEXTCOLUMN_NAME { get { return Translations == null ? "Name" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBTEXTCOLUMN_NAME"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBAUTOCOMPLETECOLUMN_ACTIVITY { get { return Translations == null ? "Activity" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBAUTOCOMPLETECOLUMN_ACTIVITY"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_BUTTON_CHANGEVALUE { get { return Translations == null ? "Change value" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_BUTTON_CHANGEVALUE"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCESCHANGELOCKEDVALUESDLG_WBCHILDWINDOW_CHANGESEQUENCEVALUES { get { return Translations == null ? "Change sequence values" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCESCHANGELOCKEDVALUESDLG_WBCHILDWINDOW_CHANGESEQUENCEVALUES"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCESCHANGELOCKEDVALUESDLG_TEXTBLOCK_SEQUENCECODE { get { return Translations == null ? "Sequence code:" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCESCHANGELOCKEDVALUESDLG_TEXTBLOCK_SEQUENCECODE"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCESCHANGELOCKEDVALUESDLG_TEXTBLOCK_SEQUENCEDESCRIPTION { get { return Translations == null ? "Sequence description:" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCESCHANGELOCKEDVALUESDLG_TEXTBLOCK_SEQUENCEDESCRIPTION"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCESCHANGELOCKEDVALUESDLG_TEXTBLOCK_SEQUENCESTART { get { return Translations == null ? "Sequence start" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCESCHANGELOCKEDVALUESDLG_TEXTBLOCK_SEQUENCESTART"]; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCESCHANGELOCKEDVALUESDLG_TEXTBLOCK_SEQUENCEEND { get { return Translations == null ? "Sequence end" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCESCHANGELOCKEDVALUESDLG_TEXTBLOCK_SEQUENCEEND"]; } }
        /// <summary>
        /// With Translations null this returns "Watermark setup". The tab item and the buttons that
        /// follow draw on separate entries under the same FOLDERREPORTDOCUMENT path.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_TABITEM_WATERMARKSETUP { get { return Translations == null ? "Watermark setup" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_TABITEM_WATERMARKSETUP"]; } }
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_WATERMARKSETUP_BUTTON_UPLOADNEWWATERMARK { get { return Translations == null ? "Upload new watermark" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_WATERMARKSETUP_BUTTON_UPLOADNEWWATERMARK"]; } }
        /// <summary>
        /// The key stops at WATERMAR while the text says "watermark". Lookups use the literal as
        /// written, so a translation file has to use the same spelling.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_WATERMARKSETUP_BUTTON_OVERWRITESELECTEDWATERMAR { get { return Translations == null ? "Overwrite selected watermark" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_WATERMARKSETUP_BUTTON_OVERWRITESELECTEDWATERMAR"]; } }
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_WATERMARKSETUP_BUTTON_DELETESELECTEDWATERMARK { get { return Translations == null ? "Delete selected watermark" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_WATERMARKSETUP_BUTTON_DELETESELECTEDWATERMARK"]; } }
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_WATERMARKSETUP_WBFIXEDCOLUMN_RECID { get { return Translations == null ? "Rec id" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_WATERMARKSETUP_WBFIXEDCOLUMN_RECID"]; } }
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_WATERMARKSETUP_WBTEXTCOLUMN_WATERMARKNAME { get { return Translations == null ? "Watermark name" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_WATERMARKSETUP_WBTEXTCOLUMN_WATERMARKNAME"]; } }
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGELIST_WBAUTOCOMPLETECOLUMN_DEFAULTSALESTAX { get { return Translations == null ? "Default salestax" : Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGELIST_WBAUTOCOMPLETECOLUMN_DEFAULTSALESTAX"]; } }
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_WBAUTOCOMPLETECOLUMN_DEFAULTSALESTAX { get { return Translations == null ? "Default salestax" : Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_WBAUTOCOMPLETECOLUMN_DEFAULTSALESTAX"]; } }
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_UPLOADTEAMIMAGE { get { return Translations == null ? "Upload team image" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_UPLOADTEAMIMAGE"]; } }
        /// <summary>
        /// With Translations null this returns "Team leader". Otherwise the lookup uses the full
        /// TEAMSETUP key, not the shorter label.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_WBAUTOCOMPLETECOLUMN_TEAMLEADER { get { return Translations == null ? "Team leader" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_WBAUTOCOMPLETECOLUMN_TEAMLEADER"]; } }
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUPDELETEDLG_WBCHILDWINDOW_DELETETEAM { get { return Translations == null ? "Delete team" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUPDELETEDLG_WBCHILDWINDOW_DELETETEAM"]; } }
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUPDELETEDLG_TEXTBLOCK_REPLACETEAMWITH { get { return Translations == null ? "Replace team with:" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUPDELETEDLG_TEXTBLOCK_REPLACETEAMWITH"]; } }
        /// <summary>
        /// A single fixed string covers both one and several users. The property takes no count and
        /// returns the same text whatever the selection size.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_BUTTON_DELETEUSERS { get { return Translations == null ? "Delete user(s)" : Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_BUTTON_DELETEUSERS"]; } }
        public static string IDS_VIEWS_SETUP_PORTAL_NEWCONTACTLISTDLG_WBCHILDWINDOW_WORKBOOKNEWCONTACT { get { return Translations == null ? "WorkBook - New contact" : Translations["IDS_VIEWS_SETUP_PORTAL_NEWCONTACTLISTDLG_WBCHILDWINDOW_WORKBOOKNEWCONTACT"]; } }
        public static string IDS_VIEWS_SETUP_PORTAL_NEWCONTACTLISTDLG_BUTTON_CLOSE { get { return Translations == null ? "Close" : Translations["IDS_VIEWS_SETUP_PORTAL_NEWCONTACTLISTDLG_BUTTON_CLOSE"]; } }
        /// <summary>
        /// With Translations null this returns "Add". With a set present, the NEWCONTACTLISTDLG
        /// button key alone determines the text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTAL_NEWCONTACTLISTDLG_BUTTON_ADD { get { return Translations == null ? "Add" : Translations["IDS_VIEWS_SETUP_PORTAL_NEWCONTACTLISTDLG_BUTTON_ADD"]; } }
        public static string IDS_VIEWS_SETUP_PORTALS_PORTALLIST_TEXTBLOCK_CONTACTLIST { get { return Translations == null ? "Contact list" : Translations["IDS_VIEWS_SETUP_PORTALS_PORTALLIST_TEXTBLOCK_CONTACTLIST"]; } }
        public static string IDS_VIEWS_SETUP_PORTALS_PORTALLIST_WBTEXTCOLUMN_RESOURCETYPE { get { return Translations == null ? "Resource type" : Translations["IDS_VIEWS_SETUP_PORTALS_PORTALLIST_WBTEXTCOLUMN_RESOURCETYPE"]; } }
        /// <summary>
        /// The key is cut off at EXPENSEENTR while the fallback says "expense entry". As elsewhere,
        /// the literal key is what is looked up.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_BUTTON_REJECTIMPORTEDEXPENSEENTR { get { return Translations == null ? "Reject imported expense entry" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_BUTTON_REJECTIMPORTEDEXPENSEENTR"]; } }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_TYPE { get { return Translations == null ? "Type" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_TYPE"]; } }
        /// <summary>
        /// The key names an IMAGE control, and its fallback "Edit tax" is returned the same way as
        /// the button and column labels. Nothing in the getter depends on the control kind.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_IMAGE_EDITTAX { get { return Translations == null ? "Edit tax" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_IMAGE_EDITTAX"]; } }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_WBTEXTCOLUMN_CARDNUMBER { get { return Translations == null ? "Card number" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_WBTEXTCOLUMN_CARDNUMBER"]; } }
        /// <summary>
        /// With Translations null this returns "Employee". It is the only RECORDABSENCE entry here
        /// and stands apart from the PERSONALENTRYNEWDLG group that follows.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_TEXTBLOCK_EMPLOYEE { get { return Translations == null ? "Employee" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_TEXTBLOCK_EMPLOYEE"]; } }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_COMPANY { get { return Translations == null ? "Company" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_COMPANY"]; } }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_EXPENSETYPE { get { return Translations == null ? "Expense type" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_EXPENSETYPE"]; } }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_TAXCODE { get { return Translations == null ? "Tax code" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_TAXCODE"]; } }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_ACTIVITY { get { return Translations == null ? "Activity" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_ACTIVITY"]; } }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_DATE { get { return Translations == null ? "Date" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_DATE"]; } }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_CURRENCY { get { return Translations == null ? "Currency" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_CURRENCY"]; } }
        /// <summary>
        /// With Translations null this returns "Total amount". The text is only a label and
        /// contains no number or formatting placeholder.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_TOTALAMOUNT { get { return Translations == null ? "Total amount" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_TOTALAMOUNT"]; } }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_DESCRIPTION { get { return Translations == null ? "Description" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_DESCRIPTION"]; } }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_CREDITOR { get { return Translations == null ? "Creditor" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_CREDITOR"]; } }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_BUTTON_ATTACHVOUCHERFILE { get { return Translations == null ? "Attach voucher file" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_BUTTON_ATTACHVOUCHERFILE"]; } }
        /// <summary>
        /// With Translations null this returns "Approve". The checkbox key is looked up like every
        /// other key, and reading it has no effect beyond returning the string.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_CHECKBOX_APPROVE { get { return Translations == null ? "Approve" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_CHECKBOX_APPROVE"]; } }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYNEWWITHPHASEDLG_WBCHILDWINDOW_ADDTASKTOTIMESHEET { get { return Translations == null ? "Add task to time sheet" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYNEWWITHPHASEDLG_WBCHILDWINDOW_ADDTASKTOTIMESHEET"]; } }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYNEWWITHPHASEDLG_WBTEXTCOLUMN_PHASE { get { return Translations == null ? "Phase" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYNEWWITHPHASEDLG_WBTEXTCOLUMN_PHASE"]; } }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYNEWWITHPHASEDLG_WBTEXTCOLUMN_TASK { get { return Translations == null ? "Task" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYNEWWITHPHASEDLG_WBTEXTCOLUMN_TASK"]; } }
        /// <summary>
        /// This is the last property of the class in this file. With Translations null it returns
        /// "Start"; otherwise it returns the entry for this key. The pattern is the same as every
        /// line above.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYNEWWITHPHASEDLG_WBDATEPICKERCOLUMN_START { get { return Translations == null ? "Start" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYNEWWITHPHASEDLG_WBDATEPICKERCOLUMN_START"]; } }
    }
}
