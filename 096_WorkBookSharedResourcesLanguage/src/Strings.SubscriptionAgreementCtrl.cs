/*
 * Supplies user-interface label text as static read-only string properties, and each value is
 * worked out at the moment it is read. Every getter takes one path: if the class's Translations
 * member is null, it returns a built-in English string; otherwise it returns Translations indexed
 * by a fixed key literal. No value is cached, so replacing or clearing Translations changes what
 * every later read returns. Because the class is partial, these members share one type with
 * Translations and any other label properties. Callers need no instance and no setup call before
 * reading them.
 */
using System;
namespace WorkBook.SharedResources.Language
{
public partial class Strings {
/// <summary>
/// Data-grid column caption. Its fallback text is the same as the Notes tab caption further down,
/// but the two use different keys, so a translation can word them differently.
/// </summary>
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_NOTES {
// The getter has no side effects and takes no lock. Each read checks Translations again rather
// than relying on an earlier result.
get {
// This null test is the only branch. A null Translations selects the English literal below, and
// any non-null Translations selects the indexer, whatever it holds.
if ((Translations == null)) {
// This literal is the text shown when no translations are loaded. Editing it changes only that
// default display and leaves every translated entry as it was.
return "Notes";
}
else {
// The key literal is separate from the property name. Renaming the property leaves this lookup
// unchanged, while editing the string changes which entry is read. When Translations is non-null
// the English literal is never consulted, so the result for an absent key is whatever the indexer
// yields.
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_NOTES"];
}
}
}
/// <summary>
/// The fallback is the abbreviation "Qty" rather than a full word. A translation entry under this
/// key can use any text, since the getter does not check the result's length or content.
/// </summary>
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_QTY {
get {
if ((Translations == null)) {
return "Qty";
}
else {
// Worked case: with Translations null, reading this property yields "Qty". Once Translations is
// set, the same read returns Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_QTY"]
// instead.
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_QTY"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_SALESPRICE {
get {
if ((Translations == null)) {
return "Sales price";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_SALESPRICE"];
}
}
}
/// <summary>
/// Adding another column caption means adding a property in this same shape. Translated text
/// appears only through the key literal it passes to Translations.
/// </summary>
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_SKYPE {
get {
if ((Translations == null)) {
return "Skype";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_SKYPE"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_TWITTER {
get {
if ((Translations == null)) {
return "Twitter";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_TWITTER"];
}
}
}
/// <summary>
/// Column headers in this group have no trailing colon, unlike the TEXTBLOCK labels below. Keeping
/// that split consistent matters if a caller puts these strings next to each other.
/// </summary>
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_UPDATED {
get {
if ((Translations == null)) {
return "Updated";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_UPDATED"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_USER {
get {
if ((Translations == null)) {
return "User";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_USER"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_VALUE {
get {
if ((Translations == null)) {
return "Value";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_VALUE"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_WORKPHONE {
get {
if ((Translations == null)) {
return "Work phone";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_WORKPHONE"];
}
}
}
/// <summary>
/// Tab captions use the TABITEM segment in their keys, text-block labels use TEXTBLOCK, and grid
/// columns use DATAGRIDTEXTCOLUMN. The segment is only part of the key string, and the getter
/// treats all three kinds the same way.
/// </summary>
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TABITEM_ATTRIBUTES {
get {
if ((Translations == null)) {
return "Attributes";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TABITEM_ATTRIBUTES"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TABITEM_CONTACTPERSONS {
get {
if ((Translations == null)) {
return "Contact persons";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TABITEM_CONTACTPERSONS"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TABITEM_DELIVERY {
get {
if ((Translations == null)) {
return "Delivery";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TABITEM_DELIVERY"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TABITEM_INVOICEHISTORY {
get {
if ((Translations == null)) {
return "Invoice history";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TABITEM_INVOICEHISTORY"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TABITEM_INVOICESPECIFICATION {
get {
if ((Translations == null)) {
return "Invoice specification";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TABITEM_INVOICESPECIFICATION"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TABITEM_ITEMS {
get {
if ((Translations == null)) {
return "Items";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TABITEM_ITEMS"];
}
}
}
/// <summary>
/// Same fallback as the grid column "Notes" above, under its own key. Changing one literal does not
/// affect the other.
/// </summary>
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TABITEM_NOTES {
get {
if ((Translations == null)) {
return "Notes";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TABITEM_NOTES"];
}
}
}
/// <summary>
/// The colon is part of the text-block label fallbacks themselves. Any caller that adds its own
/// separator would show two colons when Translations is null.
/// </summary>
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_ADDRESS {
get {
if ((Translations == null)) {
return "Address:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_ADDRESS"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_AGREEMENT {
get {
if ((Translations == null)) {
return "Agreement:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_AGREEMENT"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_CITY {
get {
if ((Translations == null)) {
return "City:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_CITY"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_COMPANY {
get {
if ((Translations == null)) {
return "Company:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_COMPANY"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_CUSTOMERPROJECT {
get {
if ((Translations == null)) {
return "Customer project:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_CUSTOMERPROJECT"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_DELIVERYADDRESSSOURCE {
get {
if ((Translations == null)) {
return "Delivery address source:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_DELIVERYADDRESSSOURCE"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_DELIVERYCOMMENT {
get {
if ((Translations == null)) {
return "Delivery comment:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_DELIVERYCOMMENT"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_DELIVERYMETHOD {
get {
if ((Translations == null)) {
return "Delivery method:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_DELIVERYMETHOD"];
}
}
}
/// <summary>
/// The three numbered final-comment labels differ only by the digit in both key and fallback. Each
/// is looked up on its own, so a translation must supply each key for all three to be translated.
/// </summary>
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_FINALCOMMENT1 {
get {
if ((Translations == null)) {
return "Final comment 1:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_FINALCOMMENT1"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_FINALCOMMENT2 {
get {
if ((Translations == null)) {
return "Final comment 2:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_FINALCOMMENT2"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_FINALCOMMENT3 {
get {
if ((Translations == null)) {
return "Final comment 3:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_FINALCOMMENT3"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_INDEXATIONLASTUPDATE {
get {
if ((Translations == null)) {
return "Indexation last update:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_INDEXATIONLASTUPDATE"];
}
}
}
/// <summary>
/// The percent sign is ordinary text with no format placeholder. Passing the fallback through
/// String.Format, which only reacts to braces, leaves it unchanged.
/// </summary>
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_INDEXATIONYEARLY {
get {
if ((Translations == null)) {
return "Indexation yearly %:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_INDEXATIONYEARLY"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_INVOICECONTACTPERSON {
get {
if ((Translations == null)) {
return "Invoice contact person:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_INVOICECONTACTPERSON"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_INVOICEDEBTOR {
get {
if ((Translations == null)) {
return "Invoice debtor:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_INVOICEDEBTOR"];
}
}
}
/// <summary>
/// The comma inside the fallback is part of the literal, and the getter returns it unchanged with
/// no trimming or splitting.
/// </summary>
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_INVOICEINTERVALNO {
get {
if ((Translations == null)) {
return "Invoice interval, no:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_INVOICEINTERVALNO"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_INVOICEINTERVALTYPE {
get {
if ((Translations == null)) {
return "Invoice interval, type:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_INVOICEINTERVALTYPE"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_INVOICETEMPLATEID {
get {
if ((Translations == null)) {
return "Invoice template ID:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_INVOICETEMPLATEID"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_INVOICETITLE {
get {
if ((Translations == null)) {
return "Invoice title:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_INVOICETITLE"];
}
}
}
/// <summary>
/// The key ends in "CURRENTSU" while the fallback is a full phrase. The lookup uses the key literal
/// exactly as written.
/// </summary>
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_ITEMSCONNECTEDTOCURRENTSU {
get {
if ((Translations == null)) {
return "Items connected to current subscription:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_ITEMSCONNECTEDTOCURRENTSU"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_JOBNAMESUFFIX {
get {
if ((Translations == null)) {
return "Job name suffix:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_JOBNAMESUFFIX"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_LASTINVOICEDATE {
get {
if ((Translations == null)) {
return "Last invoice date:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_LASTINVOICEDATE"];
}
}
}
/// <summary>
/// Unlike the neighbouring text-block labels, this fallback has no trailing colon, so it is
/// displayed without one when Translations is null.
/// </summary>
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_MAXCOMMISSION {
get {
if ((Translations == null)) {
return "Max commission %";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_MAXCOMMISSION"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_NOTICEPERIOD {
get {
if ((Translations == null)) {
return "Notice period:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_NOTICEPERIOD"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_PHASESTART {
get {
if ((Translations == null)) {
return "Phase start:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_PHASESTART"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_PHASESUBSCRIPTION {
get {
if ((Translations == null)) {
return "Phase subscription:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_PHASESUBSCRIPTION"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_RECIPIENTCONTACT {
get {
if ((Translations == null)) {
return "Recipient contact:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_RECIPIENTCONTACT"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_STARTDATE {
get {
if ((Translations == null)) {
return "Start date:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_STARTDATE"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_STATE {
get {
if ((Translations == null)) {
return "State:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_STATE"];
}
}
}
public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_SUBSCRIPTION {
get {
if ((Translations == null)) {
return "Subscription:";
}
else {
return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_TEXTBLOCK_SUBSCRIPTION"];
}
}
}
/// <summary>
/// Keys with no screen segment, such as this one, follow the same lookup. Nothing in the getter
/// ties a key to a particular screen.
/// </summary>
public static string IDS_TASK {
get {
if ((Translations == null)) {
return "Task";
}
else {
return Translations["IDS_TASK"];
}
}
}
public static string IDS_TAXRATE {
get {
if ((Translations == null)) {
return "Tax rate";
}
else {
return Translations["IDS_TAXRATE"];
}
}
}
public static string IDS_TIMEANDMATERIAL {
get {
// The ampersand is returned as plain text. Any escaping it needs belongs to the consumer, since
// the getter does none.
if ((Translations == null)) {
return "Time & Material";
}
else {
return Translations["IDS_TIMEANDMATERIAL"];
}
}
}
/// <summary>
/// Mixed-case keys are passed exactly as written and the getter does no case folding. Whether this
/// key matches an entry written in other casing depends on the Translations indexer.
/// </summary>
public static string IDS_TimeAndMaterial_PersonalEntry_MaterialEntry_AddJobText {
get {
if ((Translations == null)) {
return "Add job:";
}
else {
return Translations["IDS_TimeAndMaterial_PersonalEntry_MaterialEntry_AddJobText"];
}
}
}
/// <summary>
/// The getter returns text only. The approval action this label stands next to is not triggered or
/// checked here.
/// </summary>
public static string IDS_TimeAndMaterial_PersonalEntry_MaterialEntry_ApproveAll {
get {
if ((Translations == null)) {
return "Approve All";
}
else {
return Translations["IDS_TimeAndMaterial_PersonalEntry_MaterialEntry_ApproveAll"];
}
}
}
public static string IDS_TimeAndMaterial_PersonalEntry_MaterialEntry_Caption_Title {
get {
if ((Translations == null)) {
return "Material entry";
}
else {
return Translations["IDS_TimeAndMaterial_PersonalEntry_MaterialEntry_Caption_Title"];
}
}
}
public static string IDS_TimeAndMaterial_PersonalEntry_MaterialEntry_Duplicate {
get {
if ((Translations == null)) {
return "Duplicate";
}
else {
return Translations["IDS_TimeAndMaterial_PersonalEntry_MaterialEntry_Duplicate"];
}
}
}
/// <summary>
/// Long captions are single literal strings and no part is built at run time. Changing the wording
/// means editing this fallback and each translation entry for the key separately.
/// </summary>
public static string IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_ApproveEntireTimesheet {
get {
if ((Translations == null)) {
return "Approve entire timesheet";
}
else {
return Translations["IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_ApproveEntireTimesheet"];
}
}
}
public static string IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_Calendar {
get {
if ((Translations == null)) {
return "Calendar";
}
else {
return Translations["IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_Calendar"];
}
}
}
public static string IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_CopyCurrentLine {
get {
if ((Translations == null)) {
return "Create copy of current line";
}
else {
return Translations["IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_CopyCurrentLine"];
}
}
}
public static string IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_DeleteRecordsWithNoData {
get {
if ((Translations == null)) {
return "Delete records with no data";
}
else {
return Translations["IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_DeleteRecordsWithNoData"];
}
}
}
public static string IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_InsertFromJobList {
get {
if ((Translations == null)) {
return "Insert jobs from jobs list";
}
else {
return Translations["IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_InsertFromJobList"];
}
}
}
/// <summary>
/// Even sentence-length fallbacks come back unchanged and are not shortened. Fitting the text into
/// the space available is left to whatever displays it.
/// </summary>
public static string IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_InsertFromThisWeek {
get {
if ((Translations == null)) {
return "Insert jobs you have been working on during the week";
}
else {
return Translations["IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_InsertFromThisWeek"];
}
}
}
public static string IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_InsertFromTodoList {
get {
if ((Translations == null)) {
return "Insert jobs from your to-do-list";
}
else {
return Translations["IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_InsertFromTodoList"];
}
}
}
public static string IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_OpenInSidebar {
get {
if ((Translations == null)) {
return "Open approval grid in sidebar";
}
else {
return Translations["IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_OpenInSidebar"];
}
}
}
public static string IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_RecordAbsence {
get {
if ((Translations == null)) {
return "Record absence";
}
else {
return Translations["IDS_TimeAndMaterial_PersonalEntry_TimeEntry_Grid1_Caption_RecordAbsence"];
}
}
}
/// <summary>
/// IDS_TIMEENTRY and IDS_TIMEENTRY1 differ only by the trailing colon in their fallbacks. Each has
/// its own key, so the plain label and the colon form can be translated separately.
/// </summary>
public static string IDS_TIMEENTRY {
get {
if ((Translations == null)) {
return "Time entry";
}
else {
return Translations["IDS_TIMEENTRY"];
}
}
}
public static string IDS_TIMEENTRY1 {
get {
if ((Translations == null)) {
return "Time entry:";
}
else {
return Translations["IDS_TIMEENTRY1"];
}
}
}
public static string IDS_TITLE {
get {
if ((Translations == null)) {
return "Title";
}
else {
return Translations["IDS_TITLE"];
}
}
}
/// <summary>
/// Same pairing as the time-entry pair: IDS_TITLE gives "Title" and IDS_TITLE1 gives "Title:", and
/// each is resolved independently.
/// </summary>
public static string IDS_TITLE1 {
get {
if ((Translations == null)) {
return "Title:";
}
else {
return Translations["IDS_TITLE1"];
}
}
}
/// <summary>
/// The fallback keeps its double space and trailing hyphen exactly as written. The getter returns
/// it unchanged, with no trimming.
/// </summary>
public static string IDS_Todo_Approval_PriceEstimates_Caption_Title {
get {
if ((Translations == null)) {
return "Price quotes for approval  -";
}
else {
return Translations["IDS_Todo_Approval_PriceEstimates_Caption_Title"];
}
}
}
public static string IDS_Todo_Approval_TimeSheetApproval_ShowAll {
get {
if ((Translations == null)) {
return "Show all";
}
else {
return Translations["IDS_Todo_Approval_TimeSheetApproval_ShowAll"];
}
}
}
/// <summary>
/// Like every fallback here, this sentence is returned as written, with no edits made at run time.
/// </summary>
public static string IDS_Todo_Approval_TimeSheetApproval_ShowEmployee {
get {
if ((Translations == null)) {
return "Show only employee employed current company";
}
else {
return Translations["IDS_Todo_Approval_TimeSheetApproval_ShowEmployee"];
}
}
}
public static string IDS_Todo_Approval_TimeSheetApproval_ShowJob {
get {
if ((Translations == null)) {
return "Show only jobs owned by current company";
}
else {
return Translations["IDS_Todo_Approval_TimeSheetApproval_ShowJob"];
}
}
}
/// <summary>
/// The button keys are numbered 1 to 6 rather than named. Here the fallback string is what links
/// each number to its wording, for example Button3 to "Park payment" and Button6 to "OK for
/// payment".
/// </summary>
public static string IDS_Todo_Approval_VoucherApporval_Header1_Button1 {
get {
if ((Translations == null)) {
return "Open voucher";
}
else {
return Translations["IDS_Todo_Approval_VoucherApporval_Header1_Button1"];
}
}
}
public static string IDS_Todo_Approval_VoucherApporval_Header1_Button2 {
get {
if ((Translations == null)) {
return "Approve selected voucher(s)";
}
else {
return Translations["IDS_Todo_Approval_VoucherApporval_Header1_Button2"];
}
}
}
public static string IDS_Todo_Approval_VoucherApporval_Header1_Button3 {
get {
if ((Translations == null)) {
return "Park payment";
}
else {
return Translations["IDS_Todo_Approval_VoucherApporval_Header1_Button3"];
}
}
}
public static string IDS_Todo_Approval_VoucherApporval_Header1_Button4 {
get {
if ((Translations == null)) {
return "Cancel parking";
}
else {
return Translations["IDS_Todo_Approval_VoucherApporval_Header1_Button4"];
}
}
}
public static string IDS_Todo_Approval_VoucherApporval_Header1_Button5 {
get {
if ((Translations == null)) {
return "Set payment on hold";
}
else {
return Translations["IDS_Todo_Approval_VoucherApporval_Header1_Button5"];
}
}
}
public static string IDS_Todo_Approval_VoucherApporval_Header1_Button6 {
get {
if ((Translations == null)) {
return "OK for payment";
}
else {
return Translations["IDS_Todo_Approval_VoucherApporval_Header1_Button6"];
}
}
}
/// <summary>
/// These tab keys use the segment spelled "VoucherApporval", while the Tab3 caption keys below use
/// "VoucherApproval". Each literal is looked up exactly as written, so translation entries must
/// follow each spelling.
/// </summary>
public static string IDS_Todo_Approval_VoucherApporval_Tab1 {
get {
if ((Translations == null)) {
return "Voucher line details";
}
else {
return Translations["IDS_Todo_Approval_VoucherApporval_Tab1"];
}
}
}
public static string IDS_Todo_Approval_VoucherApporval_Tab1_Caption_AddNew {
get {
if ((Translations == null)) {
return "Add new voucher line";
}
else {
return Translations["IDS_Todo_Approval_VoucherApporval_Tab1_Caption_AddNew"];
}
}
}
/// <summary>
/// The summary labels Balance, Sum net, Sum total and Sum vat all end in a colon in their
/// fallbacks. The numbers shown beside them are not formatted or produced here.
/// </summary>
public static string IDS_Todo_Approval_VoucherApporval_Tab1_Caption_Balance {
get {
if ((Translations == null)) {
return "Balance:";
}
else {
return Translations["IDS_Todo_Approval_VoucherApporval_Tab1_Caption_Balance"];
}
}
}
public static string IDS_Todo_Approval_VoucherApporval_Tab1_Caption_SumNet {
get {
if ((Translations == null)) {
return "Sum net:";
}
else {
return Translations["IDS_Todo_Approval_VoucherApporval_Tab1_Caption_SumNet"];
}
}
}
public static string IDS_Todo_Approval_VoucherApporval_Tab1_Caption_SumTotal {
get {
if ((Translations == null)) {
return "Sum total:";
}
else {
return Translations["IDS_Todo_Approval_VoucherApporval_Tab1_Caption_SumTotal"];
}
}
}
public static string IDS_Todo_Approval_VoucherApporval_Tab1_Caption_SumVat {
get {
if ((Translations == null)) {
return "Sum vat:";
}
else {
return Translations["IDS_Todo_Approval_VoucherApporval_Tab1_Caption_SumVat"];
}
}
}
public static string IDS_Todo_Approval_VoucherApporval_Tab2 {
get {
if ((Translations == null)) {
return "Log";
}
else {
return Translations["IDS_Todo_Approval_VoucherApporval_Tab2"];
}
}
}
public static string IDS_Todo_Approval_VoucherApporval_Tab3 {
get {
if ((Translations == null)) {
return "Approvers";
}
else {
return Translations["IDS_Todo_Approval_VoucherApporval_Tab3"];
}
}
}
public static string IDS_Todo_Approval_VoucherApporval_Tab4 {
get {
if ((Translations == null)) {
return "Dimensions";
}
else {
return Translations["IDS_Todo_Approval_VoucherApporval_Tab4"];
}
}
}
/// <summary>
/// First of the Tab3 caption keys using the "VoucherApproval" spelling. Looking up
/// "VoucherApporval" instead would read a different key.
/// </summary>
public static string IDS_Todo_Approval_VoucherApproval_Tab3_Caption_PrimaryList {
get {
if ((Translations == null)) {
return "Primary approver list";
}
else {
return Translations["IDS_Todo_Approval_VoucherApproval_Tab3_Caption_PrimaryList"];
}
}
}
public static string IDS_Todo_Approval_VoucherApproval_Tab3_Caption_Remove {
get {
if ((Translations == null)) {
return "Remove approver";
}
else {
return Translations["IDS_Todo_Approval_VoucherApproval_Tab3_Caption_Remove"];
}
}
}
public static string IDS_Todo_Approval_VoucherApproval_Tab3_Caption_SendMsg {
get {
if ((Translations == null)) {
return "Send message to selected approver";
}
else {
return Translations["IDS_Todo_Approval_VoucherApproval_Tab3_Caption_SendMsg"];
}
}
}
public static string IDS_Todo_Approval_VoucherApproval_Tab3_Caption_ShowRemovedApprovers {
get {
if ((Translations == null)) {
return "Show removed approvers";
}
else {
return Translations["IDS_Todo_Approval_VoucherApproval_Tab3_Caption_ShowRemovedApprovers"];
}
}
}
public static string IDS_TOTAL {
get {
if ((Translations == null)) {
return "Total";
}
else {
return Translations["IDS_TOTAL"];
}
}
}
/// <summary>
/// The colon-suffixed IDS_TOTALAMOUNT1 and the plain IDS_TOTAL are separate keys, so each keeps its
/// own wording in every translation.
/// </summary>
public static string IDS_TOTALAMOUNT1 {
get {
if ((Translations == null)) {
return "Total amount:";
}
else {
return Translations["IDS_TOTALAMOUNT1"];
}
}
}
public static string IDS_TYPE {
get {
if ((Translations == null)) {
return "Type";
}
else {
return Translations["IDS_TYPE"];
}
}
}
/// <summary>
/// Keys with the UNKNOWN segment resolve the same way as every other key. The segment has no effect
/// inside the getter.
/// </summary>
public static string IDS_UNKNOWN_BUTTON_EDIT {
get {
if ((Translations == null)) {
return "Edit";
}
else {
return Translations["IDS_UNKNOWN_BUTTON_EDIT"];
}
}
}
public static string IDS_UNKNOWN_SALESINVOICE_INVOICE {
get {
if ((Translations == null)) {
return "Invoice";
}
else {
return Translations["IDS_UNKNOWN_SALESINVOICE_INVOICE"];
}
}
}
public static string IDS_UNKNOWN_SALESINVOICE_INVOICEONACCOUNT {
get {
if ((Translations == null)) {
return "Invoice on account";
}
else {
return Translations["IDS_UNKNOWN_SALESINVOICE_INVOICEONACCOUNT"];
}
}
}
public static string IDS_UNKNOWN_TEXTBLOCK_TEXT {
get {
// The fallback is the upper-case word "TEXT", returned as written with no case change.
if ((Translations == null)) {
return "TEXT";
}
else {
return Translations["IDS_UNKNOWN_TEXTBLOCK_TEXT"];
}
}
}
public static string IDS_UPDATE {
get {
if ((Translations == null)) {
return "Update";
}
else {
return Translations["IDS_UPDATE"];
}
}
}
public static string IDS_USEDON {
get {
if ((Translations == null)) {
return "Used on";
}
else {
return Translations["IDS_USEDON"];
}
}
}
public static string IDS_VALIDFROM {
get {
if ((Translations == null)) {
return "Valid from";
}
else {
return Translations["IDS_VALIDFROM"];
}
}
}
public static string IDS_VAT {
get {
if ((Translations == null)) {
return "VAT";
}
else {
return Translations["IDS_VAT"];
}
}
}
/// <summary>
/// The blog-filter labels follow the same null-check-then-index shape. Each property stands alone
/// and reads no other property.
/// </summary>
public static string IDS_VIEWS_BLOGFILTER_CHECKBOX_CONTENT {
get {
if ((Translations == null)) {
return "Content";
}
else {
return Translations["IDS_VIEWS_BLOGFILTER_CHECKBOX_CONTENT"];
}
}
}
public static string IDS_VIEWS_BLOGFILTER_CHECKBOX_HEADLINE {
get {
if ((Translations == null)) {
return "Headline";
}
else {
return Translations["IDS_VIEWS_BLOGFILTER_CHECKBOX_HEADLINE"];
}
}
}
public static string IDS_VIEWS_BLOGFILTER_CHECKBOX_TAGS {
get {
if ((Translations == null)) {
return "Tags";
}
else {
return Translations["IDS_VIEWS_BLOGFILTER_CHECKBOX_TAGS"];
}
}
}
/// <summary>
/// Last property in this part of the class. No getter depends on the order of declaration, so new
/// properties can be added anywhere in the partial class without changing how existing ones
/// resolve.
/// </summary>
public static string IDS_VIEWS_BLOGFILTER_RADIOBUTTON_ALLBLOGS {
get {
if ((Translations == null)) {
return "All blogs";
}
else {
return Translations["IDS_VIEWS_BLOGFILTER_RADIOBUTTON_ALLBLOGS"];
}
}
}
}
}
