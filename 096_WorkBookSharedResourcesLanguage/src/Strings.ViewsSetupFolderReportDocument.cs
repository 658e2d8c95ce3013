/*
 * Supplies the interface text for the setup screens as static read-only properties on a partial
 * Strings class. Every property here follows the same pattern: on each read it checks the shared
 * Translations member, and returns a built-in English string while that member is null. Otherwise
 * it indexes Translations with the property's own name, obtained through nameof. Nothing is
 * cached, so a change to Translations shows up on the next read of any property. Because the
 * property name is also the lookup key, renaming a property changes the key that the translation
 * data must contain.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// The null test runs on every read, not once at startup. Code that reads this label before
        /// Translations is assigned gets the English text. The same code reading it afterwards gets
        /// whatever the indexer returns for the key
        /// IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_CHECKBOX_DISPLAYACCOUNTINPERSONALO,
        /// which is spelled exactly as the property is named.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_CHECKBOX_DISPLAYACCOUNTINPERSONALO => Translations == null ? "Display account in Personal outlays status grid" : Translations[nameof(IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_CHECKBOX_DISPLAYACCOUNTINPERSONALO)];
        /// <summary>
        /// The add and deactivate approver captions are separate keys. A translation table has to
        /// supply both, because neither property falls back to the other.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_FINANCEACCOUNTAPPROVALCONTROL_BUTTON_ADDFINANCEACCOUNTAPPROVER => Translations == null ? "Add finance account approver" : Translations[nameof(IDS_VIEWS_SETUP_COMPANYSETTINGS_FINANCEACCOUNTAPPROVALCONTROL_BUTTON_ADDFINANCEACCOUNTAPPROVER)];
        /// <summary>
        /// The key is the property name as written, cut-off spelling included, so the translation
        /// data must use the same truncated key text for the lookup to match.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_FINANCEACCOUNTAPPROVALCONTROL_BUTTON_DEACTIVATESELECTEDAPPROVE => Translations == null ? "Deactivate selected approvers" : Translations[nameof(IDS_VIEWS_SETUP_COMPANYSETTINGS_FINANCEACCOUNTAPPROVALCONTROL_BUTTON_DEACTIVATESELECTEDAPPROVE)];
        /// <summary>
        /// Reading this property does no work beyond the null test and one indexer call, so it can
        /// be read repeatedly, for example on every binding refresh.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_BUTTON_REMOVEPRICETEMPLATE => Translations == null ? "Remove price template" : Translations[nameof(IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_BUTTON_REMOVEPRICETEMPLATE)];
        /// <summary>
        /// The fallback keeps the trailing period in "No.". The returned value is used verbatim, so
        /// any abbreviation mark must be part of the stored text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_WBTEXTCOLUMN_NO => Translations == null ? "No." : Translations[nameof(IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_WBTEXTCOLUMN_NO)];
        /// <summary>
        /// The autocomplete-column header and the text-column header above it on the same screen
        /// are looked up independently, each under its own full property name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_WBAUTOCOMPLETECOLUMN_DEFAULTVALUE => Translations == null ? "Default value" : Translations[nameof(IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_WBAUTOCOMPLETECOLUMN_DEFAULTVALUE)];
        public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_BUTTON_DELETEALLNOTIMPORTEDRECOR => Translations == null ? "Delete all not imported records" : Translations[nameof(IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_BUTTON_DELETEALLNOTIMPORTEDRECOR)];
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_BUTTON_DEACTIVATEREACTIVATEEMPLO => Translations == null ? "Deactivate / reactivate employee" : Translations[nameof(IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_BUTTON_DEACTIVATEREACTIVATEEMPLO)];
        /// <summary>
        /// The fallback "Company" also appears under a different key further down. Since the lookup
        /// uses the property name and not the English text, the two can be translated differently.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBTEXTCOLUMN_COMPANY => Translations == null ? "Company" : Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBTEXTCOLUMN_COMPANY)];
        /// <summary>
        /// The two text blocks at this line and two lines below differ only by a leading word in
        /// English. They are still distinct keys, and editing one fallback does not touch the
        /// other.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_FINDEBTORINTERESTGROUPS_TEXTBLOCK_FINANCEDEBTORINTERESTGROU => Translations == null ? "Finance debtor interest groups" : Translations[nameof(IDS_VIEWS_SETUP_FINANCESETTINGS_FINDEBTORINTERESTGROUPS_TEXTBLOCK_FINANCEDEBTORINTERESTGROU)];
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_FINDEBTORINTERESTGROUPS_BUTTON_DELETESELECTED => Translations == null ? "Delete selected" : Translations[nameof(IDS_VIEWS_SETUP_FINANCESETTINGS_FINDEBTORINTERESTGROUPS_BUTTON_DELETESELECTED)];
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_FINDEBTORINTERESTGROUPS_TEXTBLOCK_DEBTORINTERESTGROUPS => Translations == null ? "Debtor interest groups" : Translations[nameof(IDS_VIEWS_SETUP_FINANCESETTINGS_FINDEBTORINTERESTGROUPS_TEXTBLOCK_DEBTORINTERESTGROUPS)];
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_FINDEBTORINTERESTGROUPS_WBTEXTCOLUMN_TITLE => Translations == null ? "Title" : Translations[nameof(IDS_VIEWS_SETUP_FINANCESETTINGS_FINDEBTORINTERESTGROUPS_WBTEXTCOLUMN_TITLE)];
        /// <summary>
        /// The fallback is only the header wording. It carries no currency symbol or number format,
        /// so anything like that must come from outside this property.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_FINDEBTORINTERESTGROUPS_WBDECIMALCOLUMN_REMINDERCHARGEAMOUNT => Translations == null ? "Reminder charge amount" : Translations[nameof(IDS_VIEWS_SETUP_FINANCESETTINGS_FINDEBTORINTERESTGROUPS_WBDECIMALCOLUMN_REMINDERCHARGEAMOUNT)];
        /// <summary>
        /// The percent wording sits in the header text itself, so a translation that drops it
        /// changes what the column appears to hold.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_FINDEBTORINTERESTGROUPS_WBDECIMALCOLUMN_ACCRUALOFINTERESTYEARPERC => Translations == null ? "Accrual of interest year percent" : Translations[nameof(IDS_VIEWS_SETUP_FINANCESETTINGS_FINDEBTORINTERESTGROUPS_WBDECIMALCOLUMN_ACCRUALOFINTERESTYEARPERC)];
        /// <summary>
        /// Both voucher-sequence labels resolve the same way. While Translations is null they show
        /// the English literal, and once it is set they show the looked-up text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_VOUCHERSEQUENCESUBSISTENC => Translations == null ? "Voucher sequence subsistence allowance vouchers" : Translations[nameof(IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_VOUCHERSEQUENCESUBSISTENC)];
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_VOUCHERSEQUENCEFORINTERES => Translations == null ? "Voucher sequence for interest note" : Translations[nameof(IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_VOUCHERSEQUENCEFORINTERES)];
        /// <summary>
        /// A checkbox-column header, resolved with the same per-read null test as the text labels.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_WBCHECKBOXCOLUMN_RECONCILE => Translations == null ? "Reconcile" : Translations[nameof(IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_WBCHECKBOXCOLUMN_RECONCILE)];
        /// <summary>
        /// The key keeps the property's spelling character for character, so a translation table
        /// has to use the identical key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNATYPEMAPPING_TEXTBLOCK_JOURNALTYPEFORINTERESTNOT => Translations == null ? "Journal type for interest notes" : Translations[nameof(IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNATYPEMAPPING_TEXTBLOCK_JOURNALTYPEFORINTERESTNOT)];
        /// <summary>
        /// From here on, the report-graphics labels share one name prefix. Each is still its own
        /// key, with no grouping or fallback between them.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_TEXTBLOCK_REPORTGRAPHICSSETUP => Translations == null ? "Report graphics setup" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_TEXTBLOCK_REPORTGRAPHICSSETUP)];
        /// <summary>
        /// Tab captions for layouts and for watermarks are separate keys, at this line and at the
        /// watermarks tab below.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_TABITEM_REPORTLAYOUTS => Translations == null ? "Report layouts" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_TABITEM_REPORTLAYOUTS)];
        /// <summary>
        /// The id and name column headers that follow each return fixed English text while
        /// Translations is null, one property per column.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_REPORTID => Translations == null ? "Report id" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_REPORTID)];
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_REPORTNAME => Translations == null ? "Report name" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_REPORTNAME)];
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_REFERENCETYPE => Translations == null ? "Reference type" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_REFERENCETYPE)];
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_REFERENCEID => Translations == null ? "Reference id" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_REFERENCEID)];
        /// <summary>
        /// "Reference" is kept apart from "Reference type" and "Reference id" above. A translation
        /// for one does not supply the others.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_REFERENCE => Translations == null ? "Reference" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_REFERENCE)];
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_LAYOUTID => Translations == null ? "Layout id" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_LAYOUTID)];
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_LAYOUTNAME => Translations == null ? "Layout name" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_LAYOUTNAME)];
        /// <summary>
        /// The button-checkbox column header resolves exactly like the plain text headers. The
        /// column kind appears only in the key name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBBUTTONCHECKBOXCOLUMN_ACTIVE => Translations == null ? "Active" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBBUTTONCHECKBOXCOLUMN_ACTIVE)];
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_TABITEM_REPORTWATERMARKS => Translations == null ? "Report watermarks" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_TABITEM_REPORTWATERMARKS)];
        /// <summary>
        /// Watermark id and name headers mirror the layout id and name pair above, under separate
        /// keys.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_WATERMARKID => Translations == null ? "Watermark id" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_WATERMARKID)];
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_WATERMARKNAME => Translations == null ? "Watermark name" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTGRAPHICS_WBTEXTCOLUMN_WATERMARKNAME)];
        /// <summary>
        /// For the child-window title, the fallback is a fixed name string rather than a
        /// descriptive phrase. While Translations is null, that name is what appears.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTLAYOUTADDDLG_WBCHILDWINDOW_WORKBOOK => Translations == null ? "WorkBook" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTLAYOUTADDDLG_WBCHILDWINDOW_WORKBOOK)];
        /// <summary>
        /// This label and the four below end in a colon inside the returned text, unlike the column
        /// headers of the same feature. Translated values for these keys therefore need to carry
        /// their own punctuation.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTLAYOUTADDDLG_TEXTBLOCK_REPORT => Translations == null ? "Report:" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTLAYOUTADDDLG_TEXTBLOCK_REPORT)];
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTLAYOUTADDDLG_TEXTBLOCK_LAYOUT => Translations == null ? "Layout:" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTLAYOUTADDDLG_TEXTBLOCK_LAYOUT)];
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTLAYOUTADDDLG_TEXTBLOCK_WATERMARK => Translations == null ? "Watermark:" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTLAYOUTADDDLG_TEXTBLOCK_WATERMARK)];
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTLAYOUTADDDLG_TEXTBLOCK_REFERENCETYPE => Translations == null ? "Reference type:" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTLAYOUTADDDLG_TEXTBLOCK_REFERENCETYPE)];
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTLAYOUTADDDLG_TEXTBLOCK_REFERENCE => Translations == null ? "Reference:" : Translations[nameof(IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTLAYOUTADDDLG_TEXTBLOCK_REFERENCE)];
        /// <summary>
        /// The fallback ends in a space, and that space is part of the returned value. Trimming it
        /// in the translation data changes the text callers receive.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_RUN_LICENSE => Translations == null ? "License " : Translations[nameof(IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_RUN_LICENSE)];
        /// <summary>
        /// This fallback and the next are short fragments, "k" and "eys", not full words. Each is
        /// resolved and returned on its own, exactly as stored.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_RUN_K => Translations == null ? "k" : Translations[nameof(IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_RUN_K)];
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_RUN_EYS => Translations == null ? "eys" : Translations[nameof(IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_RUN_EYS)];
        /// <summary>
        /// The whole multi-sentence paragraph is one value under one key, so it is replaced all at
        /// once by a translation rather than piece by piece.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_WORKBOOKISAUTOMATICALLYCO => Translations == null ? "WorkBook is automatically communicating with our software subscription system through the internet, and is renewing your license key on a regular basis based on your payment." : Translations[nameof(IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_WORKBOOKISAUTOMATICALLYCO)];
        /// <summary>
        /// A long explanatory sentence returned as a single string. Line wrapping is not encoded in
        /// the text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_IFYOURWORKBOOKSYSTEMISHOS => Translations == null ? "If your WorkBook system is hosted locally with no internet access, you will need to renew the license key manually." : Translations[nameof(IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_IFYOURWORKBOOKSYSTEMISHOS)];
        /// <summary>
        /// The parenthesised part is inside the returned text, so a translator edits it together
        /// with the rest of the label.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_ENTERNEWLICENSEKEYNEWUSER => Translations == null ? "Enter new license key (new user or module)" : Translations[nameof(IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_ENTERNEWLICENSEKEYNEWUSER)];
        /// <summary>
        /// The fallback ends with a click instruction. The button it refers to has its own caption
        /// under the next key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_IFYOUHAVERECEIVEDANEWLICE => Translations == null ? "If you have received a new license key from us, or your license information has been changed - click here" : Translations[nameof(IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_IFYOUHAVERECEIVEDANEWLICE)];
        /// <summary>
        /// The enter-key and request-key button captions, here and a few lines below, are
        /// independent keys.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_BUTTON_ENTERNEWKEY => Translations == null ? "Enter new key" : Translations[nameof(IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_BUTTON_ENTERNEWKEY)];
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_MANUALLYRENEWLICENSEKEY => Translations == null ? "Manually renew license key" : Translations[nameof(IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_MANUALLYRENEWLICENSEKEY)];
        /// <summary>
        /// Another full sentence kept as one value, resolved with the same per-read null test.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_IFYOURWORKBOOKSYSTEMISINS => Translations == null ? "If your WorkBook system is installed locally and don't have access to the internet - click here to update the key manually" : Translations[nameof(IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_IFYOURWORKBOOKSYSTEMISINS)];
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_BUTTON_REQUESTNEWKEY => Translations == null ? "Request new key" : Translations[nameof(IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_BUTTON_REQUESTNEWKEY)];
        /// <summary>
        /// The multi-step instruction ends in a colon and is returned as one string, with no
        /// placeholders substituted by this property.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_YOUWILLBESHOWNALONGTEXTCO => Translations == null ? "You will be shown a long text. Copy the text and go to license.vendor.example and paste it in. Click renew and paste the response code to the window below:" : Translations[nameof(IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_YOUWILLBESHOWNALONGTEXTCO)];
        /// <summary>
        /// "OK" under this key is specific to this screen. It is not shared with any other "OK"
        /// caption, because the key is this property's name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_BUTTON_OK => Translations == null ? "OK" : Translations[nameof(IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_BUTTON_OK)];
        /// <summary>
        /// This heading and "User licenses" just below are separate lookups with plain fallback
        /// text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_EXISTINGLICENSEINFORMATIO => Translations == null ? "Existing license information" : Translations[nameof(IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_EXISTINGLICENSEINFORMATIO)];
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_USERLICENSES => Translations == null ? "User licenses" : Translations[nameof(IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_USERLICENSES)];
        /// <summary>
        /// The fallback uses title case, unlike most labels in the class. The value is returned as
        /// stored, with no case conversion.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_LOGININFORMATION_TEXTBLOCK_LOGINCUSTOMIZATION => Translations == null ? "Login Customization" : Translations[nameof(IDS_VIEWS_SETUP_MISCELLANEOUS_LOGININFORMATION_TEXTBLOCK_LOGINCUSTOMIZATION)];
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_LOGININFORMATION_TEXTBLOCK_COMPANYLOGO => Translations == null ? "Company logo" : Translations[nameof(IDS_VIEWS_SETUP_MISCELLANEOUS_LOGININFORMATION_TEXTBLOCK_COMPANYLOGO)];
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_LOGININFORMATION_TEXTBLOCK_CUSTOMTEXT => Translations == null ? "Custom text" : Translations[nameof(IDS_VIEWS_SETUP_MISCELLANEOUS_LOGININFORMATION_TEXTBLOCK_CUSTOMTEXT)];
        /// <summary>
        /// The upload and clear buttons for the login customization area are looked up separately.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_LOGININFORMATION_BUTTON_UPLOADIMAGE => Translations == null ? "Upload image" : Translations[nameof(IDS_VIEWS_SETUP_MISCELLANEOUS_LOGININFORMATION_BUTTON_UPLOADIMAGE)];
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_LOGININFORMATION_BUTTON_CLEAR => Translations == null ? "Clear" : Translations[nameof(IDS_VIEWS_SETUP_MISCELLANEOUS_LOGININFORMATION_BUTTON_CLEAR)];
        /// <summary>
        /// Deleting a single role and the generic "Delete" column on the next line use distinct
        /// keys, so their wording can differ per language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_BUTTON_DELETESELECTEDNOTIFICATIO => Translations == null ? "Delete selected notification role" : Translations[nameof(IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_BUTTON_DELETESELECTEDNOTIFICATIO)];
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_WBBUTTONCOLUMN_DELETE => Translations == null ? "Delete" : Translations[nameof(IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_WBBUTTONCOLUMN_DELETE)];
        /// <summary>
        /// "Add" here is scoped to this portal screen through its full property name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSCUSTOMER_BUTTON_ADD => Translations == null ? "Add" : Translations[nameof(IDS_VIEWS_SETUP_PORTALS_ACCESSCUSTOMER_BUTTON_ADD)];
        /// <summary>
        /// The date-picker column header is only the caption. Date formatting is not part of this
        /// property.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBDATEPICKERCOLUMN_LASTLOGIN => Translations == null ? "Last login" : Translations[nameof(IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBDATEPICKERCOLUMN_LASTLOGIN)];
        /// <summary>
        /// The tab captions at this line and three lines below, and the setting and value headers
        /// between them, all resolve through the same null test.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_TABITEM_EXTENDEDSETTINGS => Translations == null ? "Extended settings" : Translations[nameof(IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_TABITEM_EXTENDEDSETTINGS)];
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBTEXTCOLUMN_SETTING => Translations == null ? "Setting" : Translations[nameof(IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBTEXTCOLUMN_SETTING)];
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBTEXTCOLUMN_VALUE => Translations == null ? "Value" : Translations[nameof(IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBTEXTCOLUMN_VALUE)];
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_TABITEM_COMPANYSETTINGS => Translations == null ? "Company settings" : Translations[nameof(IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_TABITEM_COMPANYSETTINGS)];
        /// <summary>
        /// The login and password labels for the add-portal-user dialog each have their own key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTAL_ADDPORTALUSERDLG_TEXTBLOCK_USERLOGIN => Translations == null ? "User login" : Translations[nameof(IDS_VIEWS_SETUP_PORTAL_ADDPORTALUSERDLG_TEXTBLOCK_USERLOGIN)];
        /// <summary>
        /// The fallback describes the empty-password case in words only. This property returns text
        /// and performs no password logic.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTAL_ADDPORTALUSERDLG_TEXTBLOCK_PASSWORDAUTOGENERATEIFEMP => Translations == null ? "Password (autogenerate if empty)" : Translations[nameof(IDS_VIEWS_SETUP_PORTAL_ADDPORTALUSERDLG_TEXTBLOCK_PASSWORDAUTOGENERATEIFEMP)];
        /// <summary>
        /// Delete-portal caption and default-customer column header, both resolved per read.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_PORTALLIST_BUTTON_DELETEPORTAL => Translations == null ? "Delete portal" : Translations[nameof(IDS_VIEWS_SETUP_PORTALS_PORTALLIST_BUTTON_DELETEPORTAL)];
        public static string IDS_VIEWS_SETUP_PORTALS_PORTALLIST_WBAUTOCOMPLETECOLUMN_DEFAULTCUSTOMER => Translations == null ? "Default customer" : Translations[nameof(IDS_VIEWS_SETUP_PORTALS_PORTALLIST_WBAUTOCOMPLETECOLUMN_DEFAULTCUSTOMER)];
        /// <summary>
        /// The English "Company" matches the earlier finance-reports header, but this is a
        /// different key, so the two can diverge in translation.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTAL_USERACCESSSUBTABS_COMPANYSETTINGS_WBTEXTCOLUMN_COMPANY => Translations == null ? "Company" : Translations[nameof(IDS_VIEWS_SETUP_PORTAL_USERACCESSSUBTABS_COMPANYSETTINGS_WBTEXTCOLUMN_COMPANY)];
        /// <summary>
        /// The slash and spaces in "Create job / task" are part of the stored fallback and are
        /// returned exactly.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTAL_USERACCESSSUBTABS_COMPANYSETTINGS_WBBUTTONCHECKBOXCOLUMN_CREATEJOBTASK => Translations == null ? "Create job / task" : Translations[nameof(IDS_VIEWS_SETUP_PORTAL_USERACCESSSUBTABS_COMPANYSETTINGS_WBBUTTONCHECKBOXCOLUMN_CREATEJOBTASK)];
        public static string IDS_VIEWS_SETUP_PORTAL_USERACCESSSUBTABS_COMPANYSETTINGS_WBBUTTONCHECKBOXCOLUMN_JOBACCESS => Translations == null ? "Job access" : Translations[nameof(IDS_VIEWS_SETUP_PORTAL_USERACCESSSUBTABS_COMPANYSETTINGS_WBBUTTONCHECKBOXCOLUMN_JOBACCESS)];
        /// <summary>
        /// The last label follows the same pattern as every other property: a fixed English
        /// fallback while Translations is null, otherwise a lookup by its own name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_BUTTON_ADDRECORD => Translations == null ? "Add record" : Translations[nameof(IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_BUTTON_ADDRECORD)];
    }
}
