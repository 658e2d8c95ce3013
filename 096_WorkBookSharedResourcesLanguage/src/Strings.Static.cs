/*
 * Supplies display texts as static read-only properties, grouped by key prefix into general ledger
 * list, journal posting, time entry price update and monthly consolidation screens. Each getter
 * checks the shared Translations member at the moment it is read. If Translations is null, the
 * getter returns the English literal written into it. Otherwise it returns Translations indexed by
 * a key string that equals the property's name. Nothing is cached, so whether a view shows English
 * or looked-up text depends on whether Translations has been assigned before that particular read.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
		/// <summary>
		/// Every getter below repeats this shape: a null test on Translations, then either the
		/// fallback literal or an index lookup. Example: with Translations null, this returns
		/// "Cancelled". Once Translations is set, a later read of the same property returns
		/// whatever Translations gives for the key. The same English word is returned by another
		/// property further down under a different key, so the two entries can be translated
		/// separately.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDCHECKBOXCOLUMN_CANCELLED { get { return Translations == null ? "Cancelled" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDCHECKBOXCOLUMN_CANCELLED"]; } }

		/// <summary>
		/// Keys are plain string literals, not derived from the property name. Renaming the
		/// property leaves the lookup key unchanged. Editing the literal changes which entry is
		/// looked up, so the translation source would need an entry under the new string.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEMPLATECOLUMN_BOOKEDBY { get { return Translations == null ? "Booked by" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEMPLATECOLUMN_BOOKEDBY"]; } }

		/// <summary>
		/// This and the next property both start with "Created". Their fallbacks differ only by the
		/// trailing "by", and each has its own key, so a translation can change one without
		/// affecting the other.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEMPLATECOLUMN_CREATED { get { return Translations == null ? "Created" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEMPLATECOLUMN_CREATED"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEMPLATECOLUMN_CREATEDBY { get { return Translations == null ? "Created by" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEMPLATECOLUMN_CREATEDBY"]; } }

		/// <summary>
		/// The fallback is singular here, while the label two blocks further on uses the plural
		/// "Journal types" under a separate key. Callers pick between them by property, not by any
		/// runtime count.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEMPLATECOLUMN_JOURNALTYPE { get { return Translations == null ? "Journal type" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEMPLATECOLUMN_JOURNALTYPE"]; } }

		/// <summary>
		/// The fallback is a single generic word, but the key ties it to this one column. A
		/// translation supplied for a different "Number" key elsewhere has no effect on this
		/// property.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEMPLATECOLUMN_NUMBER { get { return Translations == null ? "Number" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEMPLATECOLUMN_NUMBER"]; } }

		/// <summary>
		/// This and the next two properties give the English labels for three sibling choices: all,
		/// booked and open journals. They share a key prefix that differs only in its last segment,
		/// and each is looked up independently.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_RADIOBUTTON_ALLJOURNALS { get { return Translations == null ? "All journals" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_RADIOBUTTON_ALLJOURNALS"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_RADIOBUTTON_BOOKEDJOURNALS { get { return Translations == null ? "Booked journals" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_RADIOBUTTON_BOOKEDJOURNALS"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_RADIOBUTTON_OPENJOURNALS { get { return Translations == null ? "Open journals" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_RADIOBUTTON_OPENJOURNALS"]; } }

		/// <summary>
		/// The label fallbacks from here to the end of this group carry no trailing colon. Contrast
		/// the time entry price update labels further on, whose English fallbacks include one
		/// inside the returned string.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_TEXTBLOCK_ACCOUNTINGPERIOD { get { return Translations == null ? "Accounting period" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_TEXTBLOCK_ACCOUNTINGPERIOD"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_TEXTBLOCK_ACCOUNTINGYEAR { get { return Translations == null ? "Accounting year" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_TEXTBLOCK_ACCOUNTINGYEAR"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_TEXTBLOCK_JOURNALS { get { return Translations == null ? "Journals" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_TEXTBLOCK_JOURNALS"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_TEXTBLOCK_JOURNALSTATUS { get { return Translations == null ? "Journal status" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_TEXTBLOCK_JOURNALSTATUS"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_TEXTBLOCK_JOURNALTYPES { get { return Translations == null ? "Journal types" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_TEXTBLOCK_JOURNALTYPES"]; } }

		/// <summary>
		/// This is the last entry with the general ledger list key prefix. The entries that follow
		/// switch to a journal posting prefix, with the same null-or-lookup rule.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_TEXTBLOCK_USERS { get { return Translations == null ? "Users" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_TEXTBLOCK_USERS"]; } }

		/// <summary>
		/// Credit and debit are separate properties with separate keys. Each column header resolves
		/// on its own and is not derived from the other.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_CREDIT { get { return Translations == null ? "Credit" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_CREDIT"]; } }

		/// <summary>
		/// The period is part of the returned fallback "Curr.", while the key segment has none. Key
		/// and display text are matched only through this getter, not by any rule that turns one
		/// into the other.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_CURR { get { return Translations == null ? "Curr." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_CURR"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_DEBIT { get { return Translations == null ? "Debit" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_DEBIT"]; } }

		/// <summary>
		/// From department through team, the fallbacks are single capitalised words. Each is
		/// returned exactly as written when Translations is null, with no case change or trimming
		/// applied.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_DEPARTMENT { get { return Translations == null ? "Department" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_DEPARTMENT"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_DIVISION { get { return Translations == null ? "Division" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_DIVISION"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_JOBACCOUNTMANAGER { get { return Translations == null ? "Job account manager" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_JOBACCOUNTMANAGER"]; } }

		/// <summary>
		/// The fallback "Journ. no." keeps its internal periods and space. A translated value
		/// replaces the whole string, including that punctuation.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_JOURNNO { get { return Translations == null ? "Journ. no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_JOURNNO"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_ORIGIN { get { return Translations == null ? "Origin" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_ORIGIN"]; } }

		/// <summary>
		/// "P. date" here and "V. date" further down are two abbreviated fallbacks with separate
		/// keys. Each is returned verbatim when Translations is null.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_PDATE { get { return Translations == null ? "P. date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_PDATE"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_PLATFORM { get { return Translations == null ? "Platform" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_PLATFORM"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_POSTINGTEXT { get { return Translations == null ? "Posting text" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_POSTINGTEXT"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_PRODUCT { get { return Translations == null ? "Product" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_PRODUCT"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_PROJECT { get { return Translations == null ? "Project" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_PROJECT"]; } }

		/// <summary>
		/// Like every getter in the file, this one evaluates Translations twice per read: once for
		/// the null test and once for the indexer. There is no stored copy of the result between
		/// calls.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_QUALITYLEVEL { get { return Translations == null ? "Quality level" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_QUALITYLEVEL"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_REGION { get { return Translations == null ? "Region" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_REGION"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_TEAM { get { return Translations == null ? "Team" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_TEAM"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_VDATE { get { return Translations == null ? "V. date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_VDATE"]; } }

		/// <summary>
		/// This returns the same English fallback as the first property in the file, "Cancelled",
		/// under a different key prefix. Changing one key or literal does not affect the other.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_CANCELLED { get { return Translations == null ? "Cancelled" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_CANCELLED"]; } }

		/// <summary>
		/// From here through the to-date label, several fallbacks end in a colon, for example
		/// "Company:" and "Job:". The colon is part of the returned string, so English callers get
		/// it from this property. A translated value contains whatever punctuation its source
		/// provides.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_COMPANY { get { return Translations == null ? "Company:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_COMPANY"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_FROMDATE { get { return Translations == null ? "From date:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_FROMDATE"]; } }

		/// <summary>
		/// Hold, in process, invoiced, quotation and ready for invoicing appear here as separate
		/// textblock fallbacks without colons. They sit among colon-ended labels and follow the
		/// same lookup rule.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_HOLD { get { return Translations == null ? "Hold" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_HOLD"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_INCLUDEJOBSWITHSTATUS { get { return Translations == null ? "Include jobs with status:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_INCLUDEJOBSWITHSTATUS"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_INPROCESS { get { return Translations == null ? "In process" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_INPROCESS"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_INVOICED { get { return Translations == null ? "Invoiced" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_INVOICED"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_JOB { get { return Translations == null ? "Job:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_JOB"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_QUOTATION { get { return Translations == null ? "Quotation" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_QUOTATION"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_READYFORINVOICING { get { return Translations == null ? "Ready for invoicing" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_READYFORINVOICING"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_TODATE { get { return Translations == null ? "To date:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_TODATE"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_UPDATEAPPROVEDENTRIES { get { return Translations == null ? "Update approved entries" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_UPDATEAPPROVEDENTRIES"]; } }

		/// <summary>
		/// The key ends in a shortened segment while the fallback is the full sentence. The lookup
		/// uses this exact key string as written, so the literal must stay as it stands for the
		/// entry to be found.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_UPDATECOSTANDSALESPRICEFO { get { return Translations == null ? "Update cost and sales price for time entries" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_UPDATECOSTANDSALESPRICEFO"]; } }

		/// <summary>
		/// Cost price and sales price labels are separate properties. A view that shows both reads
		/// two independent keys.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_UPDATECOSTPRICE { get { return Translations == null ? "Update cost price" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_UPDATECOSTPRICE"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_UPDATESALESPRICE { get { return Translations == null ? "Update sales price" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_UPDATESALESPRICE"]; } }

		/// <summary>
		/// Approved and unapproved entry labels are also independent lookups. Neither text is built
		/// from the other by adding or removing a prefix.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_UPDATEUNAPPROVEDENTRIES { get { return Translations == null ? "Update unapproved entries" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_TIMEENTRYPRICEUPDATE_TEXTBLOCK_UPDATEUNAPPROVEDENTRIES"]; } }

		/// <summary>
		/// The fallback "Operation Companies" capitalises both words, unlike most labels here. It
		/// is returned exactly as written when Translations is null.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_ADDCONSOLIDATIONCOMPANYCHILDWINDOW_WBCHILDWINDOW_OPERATIONCOMPANIES { get { return Translations == null ? "Operation Companies" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_ADDCONSOLIDATIONCOMPANYCHILDWINDOW_WBCHILDWINDOW_OPERATIONCOMPANIES"]; } }

		/// <summary>
		/// "From date:" and the matching "To date:" below repeat the fallbacks of the time entry
		/// price update labels under their own keys. The consolidation list control further on uses
		/// the same words without a colon.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_ADDCONSOLIDATIONLEDGERDLG_TEXTBLOCK_FROMDATE { get { return Translations == null ? "From date:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_ADDCONSOLIDATIONLEDGERDLG_TEXTBLOCK_FROMDATE"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_ADDCONSOLIDATIONLEDGERDLG_TEXTBLOCK_INCLUDEOPERATIONCOMPANY { get { return Translations == null ? "Include operation company:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_ADDCONSOLIDATIONLEDGERDLG_TEXTBLOCK_INCLUDEOPERATIONCOMPANY"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_ADDCONSOLIDATIONLEDGERDLG_TEXTBLOCK_TODATE { get { return Translations == null ? "To date:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_ADDCONSOLIDATIONLEDGERDLG_TEXTBLOCK_TODATE"]; } }

		/// <summary>
		/// This fallback, "Add consolidation ledger", is returned for a child window title rather
		/// than a textblock, going by the key segment. The retrieval logic is the same as for every
		/// other entry.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_ADDCONSOLIDATIONLEDGERDLG_WBCHILDWINDOW_ADDCONSOLIDATIONLEDGER { get { return Translations == null ? "Add consolidation ledger" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_ADDCONSOLIDATIONLEDGERDLG_WBCHILDWINDOW_ADDCONSOLIDATIONLEDGER"]; } }

		/// <summary>
		/// The returned fallback is exactly the literal shown, colon included. When Translations is
		/// set, the indexer's result is returned in its place unchanged.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CALCULATIONCHILDWINDOW_TEXTBLOCK_RECALCICSETTLEMENTFROMDAT { get { return Translations == null ? "Recalc IC settlement from data:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CALCULATIONCHILDWINDOW_TEXTBLOCK_RECALCICSETTLEMENTFROMDAT"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CALCULATIONCHILDWINDOW_WBCHILDWINDOW_SELECTDATE { get { return Translations == null ? "Select date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CALCULATIONCHILDWINDOW_WBCHILDWINDOW_SELECTDATE"]; } }

		/// <summary>
		/// This and the following five properties give paired labels for a consolidation details
		/// control. They include amount, consolidation account and amount, a post id, and operating
		/// account and amount, each under its own key.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_TEXTBLOCK_AMOUNT { get { return Translations == null ? "Amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_TEXTBLOCK_AMOUNT"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_TEXTBLOCK_CONSOLIDATIONACCOUNT { get { return Translations == null ? "Consolidation account" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_TEXTBLOCK_CONSOLIDATIONACCOUNT"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_TEXTBLOCK_CONSOLIDATIONAMOUNT { get { return Translations == null ? "Consolidation amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_TEXTBLOCK_CONSOLIDATIONAMOUNT"]; } }

		/// <summary>
		/// The fallback mixes case as "Consolidation PostID". Like the others, it is passed back
		/// untouched when Translations is null.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_TEXTBLOCK_CONSOLIDATIONPOSTID { get { return Translations == null ? "Consolidation PostID" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_TEXTBLOCK_CONSOLIDATIONPOSTID"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_TEXTBLOCK_OPERATINGACCOUNT { get { return Translations == null ? "Operating account" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_TEXTBLOCK_OPERATINGACCOUNT"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_TEXTBLOCK_OPERATINGAMOUNT { get { return Translations == null ? "Operating amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_TEXTBLOCK_OPERATINGAMOUNT"]; } }

		/// <summary>
		/// This single-word tab label is resolved the same way as the textblock labels around it. A
		/// null Translations yields "Details".
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLEDGER_TABITEM_DETAILS { get { return Translations == null ? "Details" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLEDGER_TABITEM_DETAILS"]; } }

		/// <summary>
		/// The key's last segment is shortened while the fallback gives the full phrase. As with
		/// the other shortened keys, the literal must remain as written because the lookup is done
		/// with this exact string.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLEDGER_TEXTBLOCK_CONSOLIDATIONCOMPANYLEDGE { get { return Translations == null ? "Consolidation company ledger" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLEDGER_TEXTBLOCK_CONSOLIDATIONCOMPANYLEDGE"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLISTCONTROL_TEXTBLOCK_CONSOLIDATIONCOMPANY { get { return Translations == null ? "Consolidation company" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLISTCONTROL_TEXTBLOCK_CONSOLIDATIONCOMPANY"]; } }

		/// <summary>
		/// "Created by" is also returned by a general ledger list property near the top, under a
		/// different key. The two entries can hold different translations.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLISTCONTROL_TEXTBLOCK_CREATEDBY { get { return Translations == null ? "Created by" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLISTCONTROL_TEXTBLOCK_CREATEDBY"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLISTCONTROL_TEXTBLOCK_CREATEDDATE { get { return Translations == null ? "Created date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLISTCONTROL_TEXTBLOCK_CREATEDDATE"]; } }

		/// <summary>
		/// These date labels have no trailing colon, unlike the "From date:" and "To date:"
		/// fallbacks earlier in the file. Each returns its own literal and uses its own key.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLISTCONTROL_TEXTBLOCK_FROMDATE { get { return Translations == null ? "From date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLISTCONTROL_TEXTBLOCK_FROMDATE"]; } }

		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLISTCONTROL_TEXTBLOCK_TODATE { get { return Translations == null ? "To date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLISTCONTROL_TEXTBLOCK_TODATE"]; } }

		/// <summary>
		/// The key is shortened at its end while the fallback is the full button text "Add
		/// Operating company mapping". The lookup is done with the literal exactly as written.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_BUTTON_ADDOPERATINGCOMPANYMAPPIN { get { return Translations == null ? "Add Operating company mapping" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_BUTTON_ADDOPERATINGCOMPANYMAPPIN"]; } }

		/// <summary>
		/// This is the last entry and pairs with the add-mapping button above. It uses a similarly
		/// shortened key and returns "Delete Operating company mapping" when Translations is null.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_BUTTON_DELETEOPERATINGCOMPANYMAP { get { return Translations == null ? "Delete Operating company mapping" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_BUTTON_DELETEOPERATINGCOMPANYMAP"]; } }
    }
}
