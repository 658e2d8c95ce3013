/*
 * Maps fixed lookup keys to display text for the monthly purchase-order and bank reconciliation
 * screens in finance administration, including the reconciliation dialogs and reports, plus a few
 * home, job, expenditure, price and purchase-order views. Every property here works the same way:
 * it reads the shared static Translations member, returns a built-in English string when that
 * member is null, and otherwise indexes Translations with a key that repeats the property's own
 * name. Nothing is cached, so each read reflects whatever Translations holds at that moment.
 * Assigning or clearing Translations elsewhere in the partial class changes every later result,
 * and no set-up call is needed before reading.
 */
namespace WorkBook.SharedResources.Language {
	using System.Collections.Generic;
		
	
	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
  public partial class Strings {
  	
  	/// <summary>
  	/// The key string inside the getter must match the property name character for character,
  	/// including where the name stops mid-word at "SELECTEDP". The lookup uses only the key, never
  	/// the English text, so renaming the property without changing the key, or the reverse, makes
  	/// the two drift apart.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_PURCHASEORDERMANAGEMENT_BUTTON_MAKEVOUCHERSFROMSELECTEDP {
  		get {
  			// A null Translations is the only case that yields the English text. For example, with
  			// no table loaded this property returns "Make vouchers from selected purchase orders";
  			// once a table is assigned, that literal is no longer used.
  			if (Translations == null) return "Make vouchers from selected purchase orders";
  			// When Translations is set, its entry for this key is returned as is. The English
  			// literal above plays no part on this path, so the wording shown depends entirely on
  			// the loaded table.
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_PURCHASEORDERMANAGEMENT_BUTTON_MAKEVOUCHERSFROMSELECTEDP"];
  		}
  	}
  	
  	/// <summary>
  	/// This is a separate key from the "selected purchase orders" caption above, even though both
  	/// key names share the same long prefix. They differ only in the truncated tail,
  	/// "FROMSELECTEDP" versus "FROMPURCHASEO", so copying one getter to make another needs care
  	/// with that tail.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_PURCHASEORDERMANAGEMENT_BUTTON_MAKEVOUCHERSFROMPURCHASEO {
  		get {
  			if (Translations == null) return "Make vouchers from purchase order";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_PURCHASEORDERMANAGEMENT_BUTTON_MAKEVOUCHERSFROMPURCHASEO"];
  		}
  	}
  	
  	/// <summary>
  	/// The key stops at "PURCHASEOR", and the English fallback reads in the singular. Table authors
  	/// have to match the key exactly as written here, not as the phrase would be spelled out in
  	/// full.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_PURCHASEORDERMANAGEMENT_BUTTON_APPROVEAWAITINGPURCHASEOR {
  		get {
  			if (Translations == null) return "Approve awaiting purchase order";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_PURCHASEORDERMANAGEMENT_BUTTON_APPROVEAWAITINGPURCHASEOR"];
  		}
  	}
  	
  	/// <summary>
  	/// This begins the bank reconciliation main view. After BANKRECONCILIATION_BANKRECONCILIATION_,
  	/// each key names the control kind (TEXTBLOCK, TABITEM, BUTTON) and then the caption, which
  	/// keeps keys for different controls with the same caption apart.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_BANKRECONCILIATION {
  		get {
  			if (Translations == null) return "Bank reconciliation";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_BANKRECONCILIATION"];
  		}
  	}
  	
  	/// <summary>
  	/// This is a tab caption. Its key follows the TABITEM pattern, so it stays separate from any
  	/// button that happens to carry similar text.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TABITEM_LIST {
  		get {
  			if (Translations == null) return "List";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TABITEM_LIST"];
  		}
  	}
  	
  	/// <summary>
  	/// This key has the same English text as the Extract GL transaction dialog title further down.
  	/// Because the two keys are distinct, the button and the window title can be translated
  	/// differently.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_EXTRACTGLTRANSACTION {
  		get {
  			if (Translations == null) return "Extract GL transaction";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_EXTRACTGLTRANSACTION"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_DELETEBANKRECONCILIATION {
  		get {
  			if (Translations == null) return "Delete bank reconciliation";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_DELETEBANKRECONCILIATION"];
  		}
  	}
  	
  	/// <summary>
  	/// The key stops at "UNRECONCILEBANKRECONCILIA". The shorter Unreconcile button below is a
  	/// separate key with its own fallback.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_UNRECONCILEBANKRECONCILIA {
  		get {
  			if (Translations == null) return "Unreconcile bank reconciliation";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_UNRECONCILEBANKRECONCILIA"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_IMPORT {
  		get {
  			if (Translations == null) return "Import";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_IMPORT"];
  		}
  	}
  	
  	/// <summary>
  	/// The fallback "Reconcile" repeats the Reconcile button's text, but this TABITEM key is its
  	/// own entry. A translation can therefore word the tab and the button differently, and changing
  	/// one leaves the other alone.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TABITEM_RECONCILE {
  		get {
  			if (Translations == null) return "Reconcile";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TABITEM_RECONCILE"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_PROPOSE {
  		get {
  			if (Translations == null) return "Propose";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_PROPOSE"];
  		}
  	}
  	
  	/// <summary>
  	/// This is the button counterpart of the Reconcile tab above. Both return "Reconcile" when
  	/// Translations is null, and each reads its own key when a table is set.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_RECONCILE {
  		get {
  			if (Translations == null) return "Reconcile";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_RECONCILE"];
  		}
  	}
  	
  	/// <summary>
  	/// This key is distinct from the longer "Unreconcile bank reconciliation" caption above, so the
  	/// two labels are looked up and translated independently.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_UNRECONCILE {
  		get {
  			if (Translations == null) return "Unreconcile";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_UNRECONCILE"];
  		}
  	}
  	
  	/// <summary>
  	/// The short "Delete" label has its own key, separate from "Delete bank reconciliation" above.
  	/// Reusing one key for both would force a single wording on both buttons.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_DELETE {
  		get {
  			if (Translations == null) return "Delete";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_DELETE"];
  		}
  	}
  	
  	/// <summary>
  	/// This button shares its English text with the consolidate dialog's window title further down,
  	/// but each reads its own key.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_CONSOLIDATE {
  		get {
  			if (Translations == null) return "Consolidate";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_CONSOLIDATE"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_MATCH {
  		get {
  			if (Translations == null) return "Match";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_MATCH"];
  		}
  	}
  	
  	/// <summary>
  	/// The fallback is hyphenated as "Un-match" while the key spells UNMATCH. Only the key's
  	/// spelling matters for the lookup; the hyphen affects only the text shown when no table is
  	/// loaded.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_UNMATCH {
  		get {
  			if (Translations == null) return "Un-match";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_UNMATCH"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_DISPLAY {
  		get {
  			if (Translations == null) return "Display";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_DISPLAY"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_CREATEGLTRANSACTION {
  		get {
  			if (Translations == null) return "Create GL transaction";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_CREATEGLTRANSACTION"];
  		}
  	}
  	
  	/// <summary>
  	/// These balance labels carry a trailing colon in their fallbacks. A loaded translation is
  	/// returned verbatim, so its entry must include its own punctuation if the colon should still
  	/// appear.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_CURRENTBOOKBALANCE {
  		get {
  			if (Translations == null) return "Current book balance:";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_CURRENTBOOKBALANCE"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_TOTALMARKED {
  		get {
  			if (Translations == null) return "Total marked:";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_TOTALMARKED"];
  		}
  	}
  	
  	/// <summary>
  	/// The statement ending balance, the current book balance, the total marked and the difference
  	/// labels are four separate keys. A translation table needs an entry for each of them for all
  	/// four labels to show translated text.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_STATEMENTENDINGBALANCE {
  		get {
  			if (Translations == null) return "Statement ending balance:";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_STATEMENTENDINGBALANCE"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_DIFFERENCE {
  		get {
  			if (Translations == null) return "Difference:";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_DIFFERENCE"];
  		}
  	}
  	
  	/// <summary>
  	/// This begins the consolidate dialog keys, marked by CONSOLIDATEDLG in place of the main
  	/// view's BANKRECONCILIATION segment. Here the control kind is WBCHILDWINDOW, the window title.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CONSOLIDATEDLG_WBCHILDWINDOW_CONSOLIDATE {
  		get {
  			if (Translations == null) return "Consolidate";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CONSOLIDATEDLG_WBCHILDWINDOW_CONSOLIDATE"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CONSOLIDATEDLG_TEXTBLOCK_TRANSACTIONDATE {
  		get {
  			if (Translations == null) return "Transaction date:";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CONSOLIDATEDLG_TEXTBLOCK_TRANSACTIONDATE"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CONSOLIDATEDLG_TEXTBLOCK_AMOUNT {
  		get {
  			if (Translations == null) return "Amount:";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CONSOLIDATEDLG_TEXTBLOCK_AMOUNT"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CONSOLIDATEDLG_TEXTBLOCK_ACCOUNTNO {
  		get {
  			if (Translations == null) return "Account no:";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CONSOLIDATEDLG_TEXTBLOCK_ACCOUNTNO"];
  		}
  	}
  	
  	/// <summary>
  	/// Cancel and Save use the TEXTBLOCK control kind in their keys. Those segments have to stay
  	/// exactly as written for the lookup to find the entry.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CONSOLIDATEDLG_TEXTBLOCK_CANCEL {
  		get {
  			if (Translations == null) return "Cancel";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CONSOLIDATEDLG_TEXTBLOCK_CANCEL"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CONSOLIDATEDLG_TEXTBLOCK_SAVE {
  		get {
  			if (Translations == null) return "Save";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CONSOLIDATEDLG_TEXTBLOCK_SAVE"];
  		}
  	}
  	
  	/// <summary>
  	/// This begins the create GL transaction dialog, marked by CREATEGLTRANSACTIONDLG. Its title
  	/// repeats the main view's Create GL transaction button text under a different key.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CREATEGLTRANSACTIONDLG_WBCHILDWINDOW_CREATEGLTRANSACTION {
  		get {
  			if (Translations == null) return "Create GL transaction";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CREATEGLTRANSACTIONDLG_WBCHILDWINDOW_CREATEGLTRANSACTION"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CREATEGLTRANSACTIONDLG_TEXTBLOCK_POSTDATE {
  		get {
  			if (Translations == null) return "Post date:";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CREATEGLTRANSACTIONDLG_TEXTBLOCK_POSTDATE"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CREATEGLTRANSACTIONDLG_TEXTBLOCK_GLACCOUNT {
  		get {
  			if (Translations == null) return "GL account:";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CREATEGLTRANSACTIONDLG_TEXTBLOCK_GLACCOUNT"];
  		}
  	}
  	
  	/// <summary>
  	/// The debit and credit amount labels are separate keys with parallel fallbacks. A table that
  	/// fills only one of them leaves the pair inconsistent on screen.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CREATEGLTRANSACTIONDLG_TEXTBLOCK_AMOUNTDEBIT {
  		get {
  			if (Translations == null) return "Amount debit:";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CREATEGLTRANSACTIONDLG_TEXTBLOCK_AMOUNTDEBIT"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CREATEGLTRANSACTIONDLG_TEXTBLOCK_AMOUNTCREDIT {
  		get {
  			if (Translations == null) return "Amount credit:";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CREATEGLTRANSACTIONDLG_TEXTBLOCK_AMOUNTCREDIT"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CREATEGLTRANSACTIONDLG_TEXTBLOCK_TOTAL {
  		get {
  			if (Translations == null) return "Total:";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CREATEGLTRANSACTIONDLG_TEXTBLOCK_TOTAL"];
  		}
  	}
  	
  	/// <summary>
  	/// "Cancel" recurs under the consolidate, create, extract and search dialog prefixes. Each one
  	/// is a separate lookup, so a table has to supply every one of them.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CREATEGLTRANSACTIONDLG_TEXTBLOCK_CANCEL {
  		get {
  			if (Translations == null) return "Cancel";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CREATEGLTRANSACTIONDLG_TEXTBLOCK_CANCEL"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CREATEGLTRANSACTIONDLG_TEXTBLOCK_OK {
  		get {
  			if (Translations == null) return "OK";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CREATEGLTRANSACTIONDLG_TEXTBLOCK_OK"];
  		}
  	}
  	
  	/// <summary>
  	/// This begins the extract GL transaction dialog, marked by EXTRACTGLTRANSACTIONDLG. Its window
  	/// title shares its English text with the main view's extract button.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_WBCHILDWINDOW_EXTRACTGLTRANSACTION {
  		get {
  			if (Translations == null) return "Extract GL transaction";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_WBCHILDWINDOW_EXTRACTGLTRANSACTION"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_TEXTBLOCK_BANKNAME {
  		get {
  			if (Translations == null) return "Bank name:";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_TEXTBLOCK_BANKNAME"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_TEXTBLOCK_FROMDATE {
  		get {
  			if (Translations == null) return "From date:";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_TEXTBLOCK_FROMDATE"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_TEXTBLOCK_TODATE {
  		get {
  			if (Translations == null) return "To date:";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_TEXTBLOCK_TODATE"];
  		}
  	}
  	
  	/// <summary>
  	/// The two checkbox captions differ only in "GL" versus "Bank", and the fallback capitalises
  	/// "Bank". Their keys end in EXTRACTGLSIDE and EXTRACTBANKSIDE.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_CHECKBOX_EXTRACTGLSIDE {
  		get {
  			if (Translations == null) return "Extract GL side";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_CHECKBOX_EXTRACTGLSIDE"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_CHECKBOX_EXTRACTBANKSIDE {
  		get {
  			if (Translations == null) return "Extract Bank side";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_CHECKBOX_EXTRACTBANKSIDE"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_TEXTBLOCK_CANCEL {
  		get {
  			if (Translations == null) return "Cancel";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_TEXTBLOCK_CANCEL"];
  		}
  	}
  	
  	/// <summary>
  	/// The dialog's confirm caption is "Extract", under its own key. It is not the OK key that the
  	/// create GL transaction dialog uses.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_TEXTBLOCK_EXTRACT {
  		get {
  			if (Translations == null) return "Extract";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_TEXTBLOCK_EXTRACT"];
  		}
  	}
  	
  	/// <summary>
  	/// This begins the report pages. Here BANKRECONCILIATIONREPORTS replaces BANKRECONCILIATION as
  	/// the area segment, then come the page name, the control kind and the caption.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_BANKRECONCILIATIONREPORTSMAINPAGE_TEXTBLOCK_BANKRECONCILIATIONREPORTS {
  		get {
  			if (Translations == null) return "Bank reconciliation reports";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_BANKRECONCILIATIONREPORTSMAINPAGE_TEXTBLOCK_BANKRECONCILIATIONREPORTS"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_BANKRECONCILIATIONREPORTSMAINPAGE_TABITEM_BANKSTATEMENTINQUIRY {
  		get {
  			if (Translations == null) return "Bank Statement Inquiry";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_BANKRECONCILIATIONREPORTSMAINPAGE_TABITEM_BANKSTATEMENTINQUIRY"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_BANKRECONCILIATIONREPORTSMAINPAGE_TABITEM_RECONCILEINQUIRY {
  		get {
  			if (Translations == null) return "Reconcile Inquiry";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_BANKRECONCILIATIONREPORTSMAINPAGE_TABITEM_RECONCILEINQUIRY"];
  		}
  	}
  	
  	/// <summary>
  	/// The trailing "2" is part of the key and has to appear in the table entry exactly as written.
  	/// The English fallback carries no such suffix.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_BANKSTATEMENTINQUIRY_TEXTBLOCK_ENDINGBALANCE2 {
  		get {
  			if (Translations == null) return "Ending balance:";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_BANKSTATEMENTINQUIRY_TEXTBLOCK_ENDINGBALANCE2"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_RECONCILEINQUIRY_TEXTBLOCK_BANKACCOUNTS {
  		get {
  			if (Translations == null) return "Bank accounts:";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_RECONCILEINQUIRY_TEXTBLOCK_BANKACCOUNTS"];
  		}
  	}
  	
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_RECONCILEINQUIRY_TEXTBLOCK_GLTRANSACTION {
  		get {
  			if (Translations == null) return "GL Transaction";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_RECONCILEINQUIRY_TEXTBLOCK_GLTRANSACTION"];
  		}
  	}
  	
  	/// <summary>
  	/// The key segment is spelled STATENEBTDETAILS while the fallback reads "Statement details".
  	/// Lookups use the key exactly as spelled here, so the table entry must use that same spelling.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_RECONCILEINQUIRY_TEXTBLOCK_STATENEBTDETAILS {
  		get {
  			if (Translations == null) return "Statement details";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_RECONCILEINQUIRY_TEXTBLOCK_STATENEBTDETAILS"];
  		}
  	}
  	
  	/// <summary>
  	/// The key stops at "MAXIMU". The fallback capitalises "Calculation Date" mid-sentence, and
  	/// that casing is shown verbatim when no table is loaded.
  	/// </summary>
  	public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_TEXTBLOCK_INCLUDEINVOICESWITHMAXIMU {
  		get {
  			if (Translations == null) return "Include invoices with maximum Calculation Date";
  			return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_TEXTBLOCK_INCLUDEINVOICESWITHMAXIMU"];
  		}
  	}
  	
  	/// <summary>
  	/// These home widget captions come from views outside finance administration but follow the
  	/// same null-fallback pattern and key convention.
  	/// </summary>
  	public static string IDS_VIEWS_HOME_WIDGETS_DEBTORCREDITORWIDGET_TEXTBLOCK_DEBTORANDCREDITOR {
  		get {
  			if (Translations == null) return "Debtor and creditor";
  			return Translations["IDS_VIEWS_HOME_WIDGETS_DEBTORCREDITORWIDGET_TEXTBLOCK_DEBTORANDCREDITOR"];
  		}
  	}
  	
  	public static string IDS_VIEWS_HOME_WIDGETS_INVOICEWIDGET_TEXTBLOCK_INVOICEWIDGET {
  		get {
  			if (Translations == null) return "Invoice Widget";
  			return Translations["IDS_VIEWS_HOME_WIDGETS_INVOICEWIDGET_TEXTBLOCK_INVOICEWIDGET"];
  		}
  	}
  	
  	/// <summary>
  	/// The new job form tab captions have short keys with no area segment between VIEWS and the
  	/// view name.
  	/// </summary>
  	public static string IDS_VIEWS_NEWJOBFORM_TABITEM_BASICSETTINGS {
  		get {
  			if (Translations == null) return "Basic settings";
  			return Translations["IDS_VIEWS_NEWJOBFORM_TABITEM_BASICSETTINGS"];
  		}
  	}
  	
  	public static string IDS_VIEWS_NEWJOBFORM_TABITEM_DIMENSIONSETTINGS {
  		get {
  			if (Translations == null) return "Dimension settings";
  			return Translations["IDS_VIEWS_NEWJOBFORM_TABITEM_DIMENSIONSETTINGS"];
  		}
  	}
  	
  	/// <summary>
  	/// The key stops at "UPDATEACTIVITIESONTIMEENT". The full phrase appears only in the English
  	/// fallback.
  	/// </summary>
  	public static string IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_WBCHILDWINDOW_UPDATEACTIVITIESONTIMEENT {
  		get {
  			if (Translations == null) return "Update activities on time entries";
  			return Translations["IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_WBCHILDWINDOW_UPDATEACTIVITIESONTIMEENT"];
  		}
  	}
  	
  	/// <summary>
  	/// The key segment is spelled JOBSHEDULING as written, and the fallback "SearchDlg" is returned
  	/// literally whenever Translations is null.
  	/// </summary>
  	public static string IDS_VIEWS_JOBSHEDULING_SEARCHDLG_CHILDWINDOW_SEARCHDLG {
  		get {
  			if (Translations == null) return "SearchDlg";
  			return Translations["IDS_VIEWS_JOBSHEDULING_SEARCHDLG_CHILDWINDOW_SEARCHDLG"];
  		}
  	}
  	
  	public static string IDS_VIEWS_JOBSHEDULING_SEARCHDLG_BUTTON_CANCEL {
  		get {
  			if (Translations == null) return "Cancel";
  			return Translations["IDS_VIEWS_JOBSHEDULING_SEARCHDLG_BUTTON_CANCEL"];
  		}
  	}
  	
  	public static string IDS_VIEWS_JOBSHEDULING_SEARCHDLG_BUTTON_OK {
  		get {
  			if (Translations == null) return "OK";
  			return Translations["IDS_VIEWS_JOBSHEDULING_SEARCHDLG_BUTTON_OK"];
  		}
  	}
  	
  	public static string IDS_VIEWS_JOBSHEDULING_SEARCHDLG_TEXTBLOCK_PLANNAME {
  		get {
  			if (Translations == null) return "Plan name:";
  			return Translations["IDS_VIEWS_JOBSHEDULING_SEARCHDLG_TEXTBLOCK_PLANNAME"];
  		}
  	}
  	
  	/// <summary>
  	/// "(Beta)" is part of the display text itself, so a translation entry decides whether that
  	/// marker is shown.
  	/// </summary>
  	public static string IDS_VIEWS_PRICE_JOBPRICE_TABITEM_ACTIVITYLINESBETA {
  		get {
  			if (Translations == null) return "Activity Lines (Beta)";
  			return Translations["IDS_VIEWS_PRICE_JOBPRICE_TABITEM_ACTIVITYLINESBETA"];
  		}
  	}
  	
  	/// <summary>
  	/// These payment scheme keys name data grid columns: one DATAGRIDTEXTCOLUMN and two
  	/// DATAGRIDTEMPLATECOLUMN. The column kind is part of each key and must match the table.
  	/// </summary>
  	public static string IDS_VIEWS_PRICE_PAYMENTSCHEME_DATAGRIDTEXTCOLUMN_CURRENCY {
  		get {
  			if (Translations == null) return "Currency";
  			return Translations["IDS_VIEWS_PRICE_PAYMENTSCHEME_DATAGRIDTEXTCOLUMN_CURRENCY"];
  		}
  	}
  	
  	public static string IDS_VIEWS_PRICE_PAYMENTSCHEME_DATAGRIDTEMPLATECOLUMN_CURRENCYAMOUNT {
  		get {
  			if (Translations == null) return "Currency Amount";
  			return Translations["IDS_VIEWS_PRICE_PAYMENTSCHEME_DATAGRIDTEMPLATECOLUMN_CURRENCYAMOUNT"];
  		}
  	}
  	
  	public static string IDS_VIEWS_PRICE_PAYMENTSCHEME_DATAGRIDTEMPLATECOLUMN_COMPANYAMOUNT {
  		get {
  			if (Translations == null) return "Company Amount";
  			return Translations["IDS_VIEWS_PRICE_PAYMENTSCHEME_DATAGRIDTEMPLATECOLUMN_COMPANYAMOUNT"];
  		}
  	}
  	
  	/// <summary>
  	/// This purchase order tab caption follows the same pattern as every other property here,
  	/// falling back to its English text when Translations is null.
  	/// </summary>
  	public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TABITEM_ACCRUEDEXPENSE {
  		get {
  			if (Translations == null) return "Accrued expense";
  			return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TABITEM_ACCRUEDEXPENSE"];
  		}
  	}
  }
}
