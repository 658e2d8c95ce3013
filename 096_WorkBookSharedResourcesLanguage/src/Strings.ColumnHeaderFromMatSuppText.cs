/*
 * Exposes fixed English label strings, grouped by key prefix, as static read-only properties on
 * the partial Strings class. Each getter checks the shared Translations member on every read. When
 * it is null, the getter returns the literal English text written in it. Otherwise it indexes
 * Translations with a key spelled exactly like the property's name and returns that result
 * unchanged. Nothing is cached, so assigning Translations at any time changes what the next read
 * returns. The properties never read one another, so the order in which callers read them does not
 * matter.
 */
using System;
using System.Diagnostics;
using System.Windows.Browser;

namespace WorkBook.SharedResources.Language
{
  public partial class Strings
  {

/// <summary>
/// Sets the pattern every getter below follows. With Translations null, reading this property
/// returns "Resource". With Translations set, it returns
/// Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_WBTEXTCOLUMN_RESOURCE"], and
/// the English literal is never consulted, not even when the lookup yields null or an empty string.
/// The key string must stay identical to the property name, because that is the only link between
/// the two.
/// </summary>
public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_WBTEXTCOLUMN_RESOURCE { get { return Translations == null ? "Resource" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_WBTEXTCOLUMN_RESOURCE"]; } }

/// <summary>
/// Start date and End date use separate keys, so each one resolves to its own translation. The
/// WBDATEPICKERCOLUMN part of the name changes nothing in the getter, which returns plain text like
/// every other property here.
/// </summary>
public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_WBDATEPICKERCOLUMN_STARTDATE { get { return Translations == null ? "Start date" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_WBDATEPICKERCOLUMN_STARTDATE"]; } }

public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_WBDATEPICKERCOLUMN_ENDDATE { get { return Translations == null ? "End date" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_WBDATEPICKERCOLUMN_ENDDATE"]; } }

/// <summary>
/// The three IMAGE keys in this group are read the same way as the column keys. The getter cannot
/// tell what kind of element uses the string, so the kind named in the key only helps keep keys
/// unique.
/// </summary>
public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_IMAGE_TASKHOURS { get { return Translations == null ? "Task hours" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_IMAGE_TASKHOURS"]; } }

public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_IMAGE_TIMEENTRYHOURS { get { return Translations == null ? "Time entry hours" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_IMAGE_TIMEENTRYHOURS"]; } }

public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_IMAGE_TASKPROGRESS { get { return Translations == null ? "Task progress" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_IMAGE_TASKPROGRESS"]; } }

/// <summary>
/// Differs from the RESOURCE key above only by its final letter. Both keys are looked up exactly as
/// written, so they resolve to separate entries and separate fallbacks, "Resources" versus
/// "Resource". Dropping the S here would quietly return the singular text.
/// </summary>
public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_WBTEXTCOLUMN_RESOURCES { get { return Translations == null ? "Resources" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_WBTEXTCOLUMN_RESOURCES"]; } }

public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_WBTEXTCOLUMN_TASKRESPONSIBLE { get { return Translations == null ? "Task responsible" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_WBTEXTCOLUMN_TASKRESPONSIBLE"]; } }

/// <summary>
/// The only key with the TIMEUSERAPPROVAL prefix. It follows the same null check and lookup as its
/// neighbours, but translations for it must be stored under this full name.
/// </summary>
public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_IMAGE_OPENPROPERTIESSIDEBAR { get { return Translations == null ? "Open properties sidebar" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_IMAGE_OPENPROPERTIESSIDEBAR"]; } }

/// <summary>
/// Starts the task-list group. Each key in it carries the same long TASKANDACTIVITIES_TASKLIST
/// prefix, and a translation table must repeat that prefix in full for every entry.
/// </summary>
public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_TASK { get { return Translations == null ? "Task" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_TASK"]; } }

public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBCHECKBOXCOLUMN_DONE { get { return Translations == null ? "Done" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBCHECKBOXCOLUMN_DONE"]; } }

public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_JOBNAME { get { return Translations == null ? "Job name" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_JOBNAME"]; } }

public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_CUSTOMER { get { return Translations == null ? "Customer" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_CUSTOMER"]; } }

/// <summary>
/// Its fallback is "Task ID", while IDS_COLUMNHEADER_TASKID further down falls back to "TaskId".
/// They are different keys, so changing the text of one has no effect on the other.
/// </summary>
public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_TASKID { get { return Translations == null ? "Task ID" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_TASKID"]; } }

public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBDATEPICKERCOLUMN_START { get { return Translations == null ? "Start" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBDATEPICKERCOLUMN_START"]; } }

public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBDATEPICKERCOLUMN_DEADLINE { get { return Translations == null ? "Deadline" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBDATEPICKERCOLUMN_DEADLINE"]; } }

public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_MILESTONE { get { return Translations == null ? "Milestone" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_MILESTONE"]; } }

/// <summary>
/// Has the same English fallback as the approval-view RESOURCE key at the top of the file, but a
/// different key. A translation table can therefore give the two views different wording even
/// though they read identically in English.
/// </summary>
public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_RESOURCE { get { return Translations == null ? "Resource" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_RESOURCE"]; } }

public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBDECIMALCOLUMN_HOURS { get { return Translations == null ? "Hours" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBDECIMALCOLUMN_HOURS"]; } }

public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBDECIMALCOLUMN_ENTRYHOURS { get { return Translations == null ? "Entry hours" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBDECIMALCOLUMN_ENTRYHOURS"]; } }

/// <summary>
/// Returns only the header text for the progress column. The percentage values themselves never
/// pass through this getter.
/// </summary>
public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBPROGRESSBARCOLUMN_PERCENT { get { return Translations == null ? "Percent" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBPROGRESSBARCOLUMN_PERCENT"]; } }

public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_RESOURCELIST { get { return Translations == null ? "Resource list" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_RESOURCELIST"]; } }

public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_AUTHORNAME { get { return Translations == null ? "Author name" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_AUTHORNAME"]; } }

public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBCHECKBOXCOLUMN_ISBILLABLE { get { return Translations == null ? "Is billable" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBCHECKBOXCOLUMN_ISBILLABLE"]; } }

/// <summary>
/// The fallback literal is returned exactly as written. The getter applies no spelling or
/// formatting step, so any change to the text must be made in the literal itself.
/// </summary>
public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBDECIMALCOLUMN_HOURSNOTALLOCED { get { return Translations == null ? "Hours not alloced" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBDECIMALCOLUMN_HOURSNOTALLOCED"]; } }

public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBDECIMALCOLUMN_HOURSALLOCATEDPERIOD { get { return Translations == null ? "Hours allocated period" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBDECIMALCOLUMN_HOURSALLOCATEDPERIOD"]; } }

/// <summary>
/// Its fallback "Job no." ends with a period, while IDS_COLUMNHEADER_JOBNO2 further down returns
/// "Job no" without one. Callers receive whichever form belongs to the key they read.
/// </summary>
public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBFIXEDCOLUMN_JOBNO { get { return Translations == null ? "Job no." : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBFIXEDCOLUMN_JOBNO"]; } }

/// <summary>
/// Starts the tab-item keys for the same task list. These getters are read the same way as the
/// column getters.
/// </summary>
public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_GRID { get { return Translations == null ? "Grid" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_GRID"]; } }

/// <summary>
/// The key ends in TASKDESCRIPTION but the English fallback is "Task briefing". The text comes only
/// from the literal, never from the key name, so the two can disagree.
/// </summary>
public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_TASKDESCRIPTION { get { return Translations == null ? "Task briefing" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_TASKDESCRIPTION"]; } }

public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_TASKSETTINGS { get { return Translations == null ? "Task settings" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_TASKSETTINGS"]; } }

public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_TIMEENTRY { get { return Translations == null ? "Time entry" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_TIMEENTRY"]; } }

public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_DOCUMENTS { get { return Translations == null ? "Documents" : Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_DOCUMENTS"]; } }

/// <summary>
/// Starts the IDS_COLUMNHEADER group, whose keys carry no view path. Any view that reads one of
/// these properties gets the same string as every other view that reads it.
/// </summary>
public static string IDS_COLUMNHEADER_MATSUPPTEXT { get { return Translations == null ? "Mat supp. text" : Translations["IDS_COLUMNHEADER_MATSUPPTEXT"]; } }

/// <summary>
/// IDS_COLUMNHEADER_ACTIVITYNO further down also falls back to "Activity". Once Translations is
/// set, the two keys can resolve to different texts.
/// </summary>
public static string IDS_COLUMNHEADER_ACTIVITY { get { return Translations == null ? "Activity" : Translations["IDS_COLUMNHEADER_ACTIVITY"]; } }

public static string IDS_COLUMNHEADER_COSTTOTAL { get { return Translations == null ? "Cost total" : Translations["IDS_COLUMNHEADER_COSTTOTAL"]; } }

public static string IDS_COLUMNHEADER_SALETOTAL { get { return Translations == null ? "Sale total" : Translations["IDS_COLUMNHEADER_SALETOTAL"]; } }

/// <summary>
/// The trailing 2 is part of the key. A translation stored as IDS_COLUMNHEADER_REGDATE would not be
/// found by this getter.
/// </summary>
public static string IDS_COLUMNHEADER_REGDATE2 { get { return Translations == null ? "Reg. date" : Translations["IDS_COLUMNHEADER_REGDATE2"]; } }

public static string IDS_COLUMNHEADER_JOURNALNO { get { return Translations == null ? "Journal no." : Translations["IDS_COLUMNHEADER_JOURNALNO"]; } }

/// <summary>
/// JOBID23 falls back to "Job id" and JOBID234 falls back to "Jobid". The suffixes keep the keys
/// distinct, and each key must be matched exactly in Translations.
/// </summary>
public static string IDS_COLUMNHEADER_JOBID23 { get { return Translations == null ? "Job id" : Translations["IDS_COLUMNHEADER_JOBID23"]; } }

/// <summary>
/// The fallback is an identifier-style word with no spaces. It is returned as is, because the
/// getter does no splitting or formatting.
/// </summary>
public static string IDS_COLUMNHEADER_JOBMATEXPID { get { return Translations == null ? "JobMatExpId" : Translations["IDS_COLUMNHEADER_JOBMATEXPID"]; } }

public static string IDS_COLUMNHEADER_APPROVALSTATUSDESCR { get { return Translations == null ? "ApprovalStatusDescr" : Translations["IDS_COLUMNHEADER_APPROVALSTATUSDESCR"]; } }

public static string IDS_COLUMNHEADER_JOBNO2 { get { return Translations == null ? "Job no" : Translations["IDS_COLUMNHEADER_JOBNO2"]; } }

/// <summary>
/// The fallback "AID " includes a trailing space, so the value is four characters long. Code that
/// compares, trims or measures this string sees that space whenever Translations is null.
/// </summary>
public static string IDS_COLUMNHEADER_AID23 { get { return Translations == null ? "AID " : Translations["IDS_COLUMNHEADER_AID23"]; } }

public static string IDS_COLUMNHEADER_EMPID { get { return Translations == null ? "EmpId" : Translations["IDS_COLUMNHEADER_EMPID"]; } }

public static string IDS_COLUMNHEADER_QTYSUM { get { return Translations == null ? "Qty. Sum" : Translations["IDS_COLUMNHEADER_QTYSUM"]; } }

public static string IDS_COLUMNHEADER_MATID { get { return Translations == null ? "MatID" : Translations["IDS_COLUMNHEADER_MATID"]; } }

public static string IDS_COLUMNHEADER_CUSTOMERNAME { get { return Translations == null ? "Customer name" : Translations["IDS_COLUMNHEADER_CUSTOMERNAME"]; } }

public static string IDS_COLUMNHEADER_TITLE { get { return Translations == null ? "Title" : Translations["IDS_COLUMNHEADER_TITLE"]; } }

public static string IDS_COLUMNHEADER_VENDOR { get { return Translations == null ? "Vendor" : Translations["IDS_COLUMNHEADER_VENDOR"]; } }

public static string IDS_COLUMNHEADER_RESPONSIBLE { get { return Translations == null ? "Responsible" : Translations["IDS_COLUMNHEADER_RESPONSIBLE"]; } }

public static string IDS_COLUMNHEADER_VOUCHNO { get { return Translations == null ? "Vouch no." : Translations["IDS_COLUMNHEADER_VOUCHNO"]; } }

public static string IDS_COLUMNHEADER_CREDITOR { get { return Translations == null ? "Creditor" : Translations["IDS_COLUMNHEADER_CREDITOR"]; } }

/// <summary>
/// SALEAMOUNT falls back to "Sale amount", while SALESAMOUNT below falls back to "Sales amount".
/// The keys differ by one letter, so a misspelled key reads the other entry.
/// </summary>
public static string IDS_COLUMNHEADER_SALEAMOUNT { get { return Translations == null ? "Sale amount" : Translations["IDS_COLUMNHEADER_SALEAMOUNT"]; } }

/// <summary>
/// The key says STATUSDESCRIPTION but the fallback reads "Approval status". As with every getter
/// here, the literal alone decides the English text.
/// </summary>
public static string IDS_COLUMNHEADER_STATUSDESCRIPTION { get { return Translations == null ? "Approval status" : Translations["IDS_COLUMNHEADER_STATUSDESCRIPTION"]; } }

public static string IDS_COLUMNHEADER_COMPNO { get { return Translations == null ? "Comp no" : Translations["IDS_COLUMNHEADER_COMPNO"]; } }

public static string IDS_COLUMNHEADER_VENDID { get { return Translations == null ? "VendId" : Translations["IDS_COLUMNHEADER_VENDID"]; } }

public static string IDS_COLUMNHEADER_ARPACCNO { get { return Translations == null ? "ArpAccNo" : Translations["IDS_COLUMNHEADER_ARPACCNO"]; } }

/// <summary>
/// The English fallback "Margin" is the literal in this getter. The key name plays no part in it.
/// </summary>
public static string IDS_COLUMNHEADER_AVANCESATS { get { return Translations == null ? "Margin" : Translations["IDS_COLUMNHEADER_AVANCESATS"]; } }

public static string IDS_COLUMNHEADER_VOUCHNOORIGIN { get { return Translations == null ? "VouchNoOrigin" : Translations["IDS_COLUMNHEADER_VOUCHNOORIGIN"]; } }

public static string IDS_COLUMNHEADER_VOUCHTYPEDESCR { get { return Translations == null ? "VouchTypeDescr" : Translations["IDS_COLUMNHEADER_VOUCHTYPEDESCR"]; } }

public static string IDS_COLUMNHEADER_CREDITORNO { get { return Translations == null ? "Creditor no." : Translations["IDS_COLUMNHEADER_CREDITORNO"]; } }

public static string IDS_COLUMNHEADER_CREDITORNAME2 { get { return Translations == null ? "Creditor name" : Translations["IDS_COLUMNHEADER_CREDITORNAME2"]; } }

/// <summary>
/// This is the SALESAMOUNT counterpart of SALEAMOUNT above. Both are kept as separate entries with
/// their own fallback text.
/// </summary>
public static string IDS_COLUMNHEADER_SALESAMOUNT { get { return Translations == null ? "Sales amount" : Translations["IDS_COLUMNHEADER_SALESAMOUNT"]; } }

public static string IDS_COLUMNHEADER_MONTH { get { return Translations == null ? "Month" : Translations["IDS_COLUMNHEADER_MONTH"]; } }

public static string IDS_COLUMNHEADER_PROFITAMOUNT { get { return Translations == null ? "Profit amount" : Translations["IDS_COLUMNHEADER_PROFITAMOUNT"]; } }

/// <summary>
/// The profit rate and profit amount headers are independent lookups. The getter returns text only
/// and does not compute any rate.
/// </summary>
public static string IDS_COLUMNHEADER_PROFITRATE { get { return Translations == null ? "Profit rate" : Translations["IDS_COLUMNHEADER_PROFITRATE"]; } }

public static string IDS_COLUMNHEADER_MONTHGROSSPROFIT { get { return Translations == null ? "Month gross profit" : Translations["IDS_COLUMNHEADER_MONTHGROSSPROFIT"]; } }

public static string IDS_COLUMNHEADER_SHOW { get { return Translations == null ? "Show" : Translations["IDS_COLUMNHEADER_SHOW"]; } }

public static string IDS_COLUMNHEADER_UPDATEDATE { get { return Translations == null ? "Update date" : Translations["IDS_COLUMNHEADER_UPDATEDATE"]; } }

public static string IDS_COLUMNHEADER_UPDATEDBY { get { return Translations == null ? "Updated by" : Translations["IDS_COLUMNHEADER_UPDATEDBY"]; } }

public static string IDS_COLUMNHEADER_EMPLOYEECOMPANY { get { return Translations == null ? "Employee company" : Translations["IDS_COLUMNHEADER_EMPLOYEECOMPANY"]; } }

/// <summary>
/// This is a second key next to APPROVALSTATUSDESCR, with its own longer fallback. The two are
/// never merged, so each needs its own translation entry.
/// </summary>
public static string IDS_COLUMNHEADER_APPROVALSTATUSDESCR2 { get { return Translations == null ? "Approval status Desorkcr." : Translations["IDS_COLUMNHEADER_APPROVALSTATUSDESCR2"]; } }

public static string IDS_COLUMNHEADER_INVOICE { get { return Translations == null ? "Invoice" : Translations["IDS_COLUMNHEADER_INVOICE"]; } }

public static string IDS_COLUMNHEADER_SETTLED { get { return Translations == null ? "Settled" : Translations["IDS_COLUMNHEADER_SETTLED"]; } }

public static string IDS_COLUMNHEADER_ACTIVITYNO { get { return Translations == null ? "Activity" : Translations["IDS_COLUMNHEADER_ACTIVITYNO"]; } }

/// <summary>
/// The REGHOURS, REGHOURSSHARE and SALESUM keys below are separate lookups. Adding a translation
/// for one does not cover the others.
/// </summary>
public static string IDS_COLUMNHEADER_REGHOURS { get { return Translations == null ? "Reg. hours" : Translations["IDS_COLUMNHEADER_REGHOURS"]; } }

public static string IDS_COLUMNHEADER_REGHOURSSHARE { get { return Translations == null ? "Reg. hours share" : Translations["IDS_COLUMNHEADER_REGHOURSSHARE"]; } }

public static string IDS_COLUMNHEADER_SALESUMTOTAL { get { return Translations == null ? "Sale sum total" : Translations["IDS_COLUMNHEADER_SALESUMTOTAL"]; } }

public static string IDS_COLUMNHEADER_SALESUM { get { return Translations == null ? "Sale sum" : Translations["IDS_COLUMNHEADER_SALESUM"]; } }

public static string IDS_COLUMNHEADER_SALESUMSHARE { get { return Translations == null ? "Sale sum share" : Translations["IDS_COLUMNHEADER_SALESUMSHARE"]; } }

public static string IDS_COLUMNHEADER_MONTHENDDATE { get { return Translations == null ? "Month end date" : Translations["IDS_COLUMNHEADER_MONTHENDDATE"]; } }

public static string IDS_COLUMNHEADER_MONTHNAME { get { return Translations == null ? "Month name" : Translations["IDS_COLUMNHEADER_MONTHNAME"]; } }

public static string IDS_COLUMNHEADER_JOBID234 { get { return Translations == null ? "Jobid" : Translations["IDS_COLUMNHEADER_JOBID234"]; } }

public static string IDS_COLUMNHEADER_PLAN { get { return Translations == null ? "Plan" : Translations["IDS_COLUMNHEADER_PLAN"]; } }

public static string IDS_COLUMNHEADER_PHASE { get { return Translations == null ? "Phase" : Translations["IDS_COLUMNHEADER_PHASE"]; } }

/// <summary>
/// HOURSDIFF falls back to "Hours diff.", while DIFFHOURS further down falls back to "Diff. Hours".
/// The word order in each key matches the word order of its own fallback.
/// </summary>
public static string IDS_COLUMNHEADER_HOURSDIFF { get { return Translations == null ? "Hours diff." : Translations["IDS_COLUMNHEADER_HOURSDIFF"]; } }

/// <summary>
/// TASKNO and TNO are distinct keys whose fallbacks are "Task no." and "TNo", each returned exactly
/// as written.
/// </summary>
public static string IDS_COLUMNHEADER_TASKNO { get { return Translations == null ? "Task no." : Translations["IDS_COLUMNHEADER_TASKNO"]; } }

public static string IDS_COLUMNHEADER_TNO { get { return Translations == null ? "TNo" : Translations["IDS_COLUMNHEADER_TNO"]; } }

public static string IDS_COLUMNHEADER_PHASENO { get { return Translations == null ? "Phase no." : Translations["IDS_COLUMNHEADER_PHASENO"]; } }

public static string IDS_COLUMNHEADER_PHSTITLE { get { return Translations == null ? "PhsTitle" : Translations["IDS_COLUMNHEADER_PHSTITLE"]; } }

public static string IDS_COLUMNHEADER_COMPINITIAL { get { return Translations == null ? "CompInitial" : Translations["IDS_COLUMNHEADER_COMPINITIAL"]; } }

/// <summary>
/// The three PERCENTAGE headers return label text only. Any percentage value is produced elsewhere.
/// </summary>
public static string IDS_COLUMNHEADER_REGHOURSPERCENTAGE { get { return Translations == null ? "Reg. hours percentage" : Translations["IDS_COLUMNHEADER_REGHOURSPERCENTAGE"]; } }

public static string IDS_COLUMNHEADER_COSTPERCENTAGE { get { return Translations == null ? "Cost percentage" : Translations["IDS_COLUMNHEADER_COSTPERCENTAGE"]; } }

public static string IDS_COLUMNHEADER_SALEPERCENTAGE { get { return Translations == null ? "Sale percentage" : Translations["IDS_COLUMNHEADER_SALEPERCENTAGE"]; } }

/// <summary>
/// The PRICEHOURS, PRICEUNITSALE and PRICESALE keys differ only in their middle words, so a
/// translation table must spell each one in full.
/// </summary>
public static string IDS_COLUMNHEADER_PRICEHOURS { get { return Translations == null ? "Price hours" : Translations["IDS_COLUMNHEADER_PRICEHOURS"]; } }

public static string IDS_COLUMNHEADER_PRICEUNITSALE { get { return Translations == null ? "Price unit sale" : Translations["IDS_COLUMNHEADER_PRICEUNITSALE"]; } }

public static string IDS_COLUMNHEADER_PRICESALE { get { return Translations == null ? "Price sale" : Translations["IDS_COLUMNHEADER_PRICESALE"]; } }

public static string IDS_COLUMNHEADER_TOTAL { get { return Translations == null ? "Total" : Translations["IDS_COLUMNHEADER_TOTAL"]; } }

/// <summary>
/// DIFFHOURS, DIFFSALESPRICE and DIFFTOTAL share the DIFF prefix but resolve independently, each
/// with its own fallback.
/// </summary>
public static string IDS_COLUMNHEADER_DIFFHOURS { get { return Translations == null ? "Diff. Hours" : Translations["IDS_COLUMNHEADER_DIFFHOURS"]; } }

public static string IDS_COLUMNHEADER_DIFFSALESPRICE { get { return Translations == null ? "Diff. Sales price" : Translations["IDS_COLUMNHEADER_DIFFSALESPRICE"]; } }

public static string IDS_COLUMNHEADER_DIFFTOTAL { get { return Translations == null ? "Diff. Total" : Translations["IDS_COLUMNHEADER_DIFFTOTAL"]; } }

public static string IDS_COLUMNHEADER_ALLOCATEDRESOURCES { get { return Translations == null ? "Allocated resources" : Translations["IDS_COLUMNHEADER_ALLOCATEDRESOURCES"]; } }

public static string IDS_COLUMNHEADER_TOTALTIMEENTRY { get { return Translations == null ? "Total time entry" : Translations["IDS_COLUMNHEADER_TOTALTIMEENTRY"]; } }

public static string IDS_COLUMNHEADER_HOURSLEFT { get { return Translations == null ? "Hours left" : Translations["IDS_COLUMNHEADER_HOURSLEFT"]; } }

/// <summary>
/// Falls back to "TaskId" with no space, unlike the task-list TASKID key near the top of the file,
/// which returns "Task ID".
/// </summary>
public static string IDS_COLUMNHEADER_TASKID { get { return Translations == null ? "TaskId" : Translations["IDS_COLUMNHEADER_TASKID"]; } }

/// <summary>
/// Unlike the header labels around it, this fallback is a full sentence. It is still returned
/// unchanged, with no placeholders or formatting applied.
/// </summary>
public static string IDS_JOBBOOK_INVOICE_INVOICEFINALIZED { get { return Translations == null ? "The invoice was succesfully finalized." : Translations["IDS_JOBBOOK_INVOICE_INVOICEFINALIZED"]; } }

/// <summary>
/// Starts the setup list-value keys. They follow the same null check and exact-name lookup as every
/// other getter in the file.
/// </summary>
public static string IDS_SETUP_LISTVALUES_CREATEPRODUCT_PRODUCTNAME { get { return Translations == null ? "Product name" : Translations["IDS_SETUP_LISTVALUES_CREATEPRODUCT_PRODUCTNAME"]; } }

public static string IDS_SETUP_LISTVALUES_CREATEACTIVITYTYPE_ACTIVITYTYPE { get { return Translations == null ? "Activity type" : Translations["IDS_SETUP_LISTVALUES_CREATEACTIVITYTYPE_ACTIVITYTYPE"]; } }

public static string IDS_SETUP_LISTVALUES_CREATEACTIVITYTYPE_CATEGORY { get { return Translations == null ? "Category" : Translations["IDS_SETUP_LISTVALUES_CREATEACTIVITYTYPE_CATEGORY"]; } }

/// <summary>
/// The last property in the file. When Translations is null it returns "Index"; otherwise it
/// returns whatever the lookup on this exact key gives back.
/// </summary>
public static string IDS_SETUP_LISTVALUES_CREATEPROSPECTRATING_INDEX { get { return Translations == null ? "Index" : Translations["IDS_SETUP_LISTVALUES_CREATEPROSPECTRATING_INDEX"]; } }
  }
}
