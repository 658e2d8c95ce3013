/*
 * Supplies the user-interface captions for the search-setup, price activity line, activity list,
 * approval, material-price calculation, comment, address, default-phase and job-price screens as
 * static read-only properties of the partial Strings class. Each getter reads the shared
 * Translations member at the moment it is called. When Translations is null, the getter returns a
 * built-in English literal. Otherwise it returns the entry that Translations yields for a key
 * string written out in that getter. Nothing is cached, so assigning or replacing Translations
 * elsewhere in the class changes what every later read returns, with no further call needed.
 * Callers need no instance and no setup order, and before Translations is assigned they simply
 * receive the English text.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Linq;
using System.Diagnostics;

namespace WorkBook.SharedResources.Language {
	public partial class Strings {	
		/// <summary>
		/// Every property in this file follows the same pattern: a static getter with no backing
		/// field. Each read repeats the null test and then either hands back the literal or
		/// performs a fresh lookup, so two reads of the same caption can differ if Translations
		/// changed between them.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_BUTTON_DELETEEXPRESSION {
		  get {
			  // The null test is the only thing deciding between the built-in text and the table.
			  // A Translations object that exists but holds no entries still takes the lookup
			  // branch, not the English literal.
			  if (Translations == null)
			  {
				  // The verbatim literal is returned exactly as written. Whatever text sits here
				  // is what a screen shows for this caption until Translations is assigned.
				  return @"Delete expression";
			  }
			  // The key is a separate literal from the property name. Renaming the property leaves
			  // this lookup untouched, while editing this string changes which table entry is
			  // fetched.
			  return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_BUTTON_DELETEEXPRESSION"];
		}
}		public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_CHECKBOX_LOCKEDTOOWNER {
		  get {
			  if (Translations == null)
			  {
				  // The fallback describes the check box state in plain words. Its wording is
				  // independent of the key segment LOCKEDTOOWNER, which only has to match the
				  // table.
				  return @"Locked to owner";
			  }
			  return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_CHECKBOX_LOCKEDTOOWNER"];
		}
}		public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_DATAGRIDTEXTCOLUMN_ARGUMENT {
		  get {
			  if (Translations == null)
			  {
				  return @"Argument";
			  }
			  // Key segments mirror the property name: screen path, then control kind, then
			  // caption. Only the characters inside this literal matter for the lookup, though,
			  // not the identifier above.
			  return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_DATAGRIDTEXTCOLUMN_ARGUMENT"];
		}
}		public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_DATAGRIDTEXTCOLUMN_CRITERIA {
		  get {
			  if (Translations == null)
			  {
				  return @"Criteria";
			  }
			  return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_DATAGRIDTEXTCOLUMN_CRITERIA"];
		}
}		public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_DATAGRIDTEXTCOLUMN_OPERATOR {
		  get {
			  if (Translations == null)
			  {
				  return @"Operator";
			  }
			  return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_DATAGRIDTEXTCOLUMN_OPERATOR"];
		}
}		public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_TEXTBLOCK_OWNER {
		  get {
			  if (Translations == null)
			  {
				  // The colon in this fallback is part of the returned string, so a label using it
				  // needs no separator of its own. A translated entry carries whatever punctuation
				  // the table holds for this key.
				  return @"Owner:";
			  }
			  return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_TEXTBLOCK_OWNER"];
		}
}		public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_TEXTBLOCK_SEARCHSETUP {
		  get {
			  if (Translations == null)
			  {
				  return @"Search Setup";
			  }
			  return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_TEXTBLOCK_SEARCHSETUP"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_AUTOSORT {
		  get {
			  if (Translations == null)
			  {
				  // The hyphenated fallback is returned unchanged. The key segment AUTOSORT drops
				  // the hyphen because only the literal text is ever displayed.
				  return @"Auto-sort";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_AUTOSORT"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_CALCULATEANDINSERTADJUSTM {
		  get {
			  if (Translations == null)
			  {
				  return @"Calculate and insert adjustment or rebate";
			  }
			  // This key ends in ADJUSTM rather than a whole word. The table entry must use that
			  // exact spelling, because the indexer receives this string unchanged.
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_CALCULATEANDINSERTADJUSTM"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_CALCULATEANDINSERTMATERIA {
		  get {
			  if (Translations == null)
			  {
				  // This fallback is word for word the same as the heading text under the
				  // AUTOMATICMATERIALPRICECALCULATION key ending CALCULATEANDINSERTMATERIA. The
				  // two properties still use different keys, so a table can word the button and
				  // the dialog heading differently while untranslated reads show identical text.
				  return @"Calculate and insert material price";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_CALCULATEANDINSERTMATERIA"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_DELETELINESWITHZEROAMOUNT {
		  get {
			  if (Translations == null)
			  {
				  return @"Delete lines with zero amounts";
			  }
			  // Like every key here, this one is written in full capitals. Matching against the
			  // table therefore depends on the table storing the same capitalisation, as whatever
			  // comparison Translations uses is applied to this exact string.
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_DELETELINESWITHZEROAMOUNT"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_INSERTMISSINGACTIVITYLINE {
		  get {
			  if (Translations == null)
			  {
				  return @"Insert missing activity lines";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_INSERTMISSINGACTIVITYLINE"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_PICKACTIVITIESFROMALIST {
		  get {
			  if (Translations == null)
			  {
				  return @"Pick activities from a list";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_PICKACTIVITIESFROMALIST"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_ROUNDPRICEUPWARDS {
		  get {
			  if (Translations == null)
			  {
				  return @"Round price upwards";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_ROUNDPRICEUPWARDS"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_UPDATEPRICESTOMATCHCURREN {
		  get {
			  if (Translations == null)
			  {
				  return @"Update prices to match current price list";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_UPDATEPRICESTOMATCHCURREN"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_ACTIVITYTEXT {
		  get {
			  if (Translations == null)
			  {
				  return @"Activity text";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_ACTIVITYTEXT"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_AMOUNT {
		  get {
			  if (Translations == null)
			  {
				  // "Amount" is also the fallback for the internal approval column. Each keeps its
				  // own key, so changing one translation leaves the other screen's caption as it
				  // was.
				  return @"Amount";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_AMOUNT"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_CM {
		  get {
			  if (Translations == null)
			  {
				  // This key ends in CM, while the internal approval column's key ends in CM2.
				  // Both fall back to "CM%", yet they are distinct lookups that a table may
				  // translate separately.
				  return @"CM%";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_CM"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_EXTRA {
		  get {
			  if (Translations == null)
			  {
				  return @"Extra";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_EXTRA"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_GP2 {
		  get {
			  if (Translations == null)
			  {
				  return @"GP%";
			  }
			  // The digit in GP2 belongs to the key only. The returned fallback is plain "GP%",
			  // the same text the internal approval GP column returns under its own key.
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_GP2"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_LN {
		  get {
			  if (Translations == null)
			  {
				  // The two-letter fallback is returned as is. Short captions get no special
				  // handling, so the column header shows exactly these characters until a
				  // translation is loaded.
				  return @"LN";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_LN"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_PAGEBREAK {
		  get {
			  if (Translations == null)
			  {
				  return @"Page break";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_PAGEBREAK"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_PHASE {
		  get {
			  if (Translations == null)
			  {
				  return @"Phase";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_PHASE"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_PRICE {
		  get {
			  if (Translations == null)
			  {
				  return @"Price";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_DATAGRIDTEMPLATECOLUMN_PRICE"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLIST_BUTTON_CLOSE {
		  get {
			  if (Translations == null)
			  {
				  // "Close" is also the fallback for the include-comments window's button.
				  // Separate keys let each dialog's button be translated on its own.
				  return @"Close";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLIST_BUTTON_CLOSE"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLIST_TEXTBLOCK_CLICKONACTIVITIESTOINSERT {
		  get {
			  if (Translations == null)
			  {
				  return @"Click on activities to insert:";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLIST_TEXTBLOCK_CLICKONACTIVITIESTOINSERT"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLIST_TEXTBLOCK_SELECTPHASEANDACTIVITYTOA {
		  get {
			  if (Translations == null)
			  {
				  // The key segment ends mid-word at TOA. The fallback text is complete, and the
				  // lookup still uses the key exactly as spelled here.
				  return @"Select phase and activity to add";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLIST_TEXTBLOCK_SELECTPHASEANDACTIVITYTOA"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLIST_TEXTBLOCK_SELECTPHASETORELATETOACTI {
		  get {
			  if (Translations == null)
			  {
				  return @"Select phase to relate to activity:";
			  }
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLIST_TEXTBLOCK_SELECTPHASETORELATETOACTI"];
		}
}		public static string IDS_VIEWS_PRICE_ACTIVITYLIST_WBCHILDWINDOW_ACTIVITYLIST {
		  get {
			  if (Translations == null)
			  {
				  return @"Activity list";
			  }
			  // WBCHILDWINDOW in the key marks this as a window caption rather than a control
			  // label. The getter treats it no differently from any other string.
			  return Translations["IDS_VIEWS_PRICE_ACTIVITYLIST_WBCHILDWINDOW_ACTIVITYLIST"];
		}
}		public static string IDS_VIEWS_PRICE_ADDAPPROVERS_TEXTBLOCK_SELECTEMPLOYEE {
		  get {
			  if (Translations == null)
			  {
				  return @"Select employee:";
			  }
			  return Translations["IDS_VIEWS_PRICE_ADDAPPROVERS_TEXTBLOCK_SELECTEMPLOYEE"];
		}
}		public static string IDS_VIEWS_PRICE_ADDDEFAULTPHASES_TEXTBLOCK_PHASEDESCRIPTION {
		  get {
			  if (Translations == null)
			  {
				  return @"Phase description:";
			  }
			  return Translations["IDS_VIEWS_PRICE_ADDDEFAULTPHASES_TEXTBLOCK_PHASEDESCRIPTION"];
		}
}		public static string IDS_VIEWS_PRICE_ADDDEFAULTPHASES_TEXTBLOCK_PHASETITLE {
		  get {
			  if (Translations == null)
			  {
				  return @"Phase title:";
			  }
			  return Translations["IDS_VIEWS_PRICE_ADDDEFAULTPHASES_TEXTBLOCK_PHASETITLE"];
		}
}		public static string IDS_VIEWS_PRICE_ADDDEFAULTPHASES_WBCHILDWINDOW_CREATENEWDEFAULTPHASE {
		  get {
			  if (Translations == null)
			  {
				  return @"Create new default phase";
			  }
			  return Translations["IDS_VIEWS_PRICE_ADDDEFAULTPHASES_WBCHILDWINDOW_CREATENEWDEFAULTPHASE"];
		}
}		public static string IDS_VIEWS_PRICE_APPROVALPROMPT_BUTTON_KEEPCURRENTTITLE {
		  get {
			  if (Translations == null)
			  {
				  return @"Keep current title";
			  }
			  return Translations["IDS_VIEWS_PRICE_APPROVALPROMPT_BUTTON_KEEPCURRENTTITLE"];
		}
}		public static string IDS_VIEWS_PRICE_APPROVALPROMPT_CHILDWINDOW_APPROVALANDLOCKOFPRICEEST {
		  get {
			  if (Translations == null)
			  {
				  // The fallback says "price quote" while the key says PRICEEST. Displayed wording
				  // comes solely from this literal or the table entry, never from the key, so keys
				  // can stay fixed while visible text changes.
				  return @"Approval and locking of price quote";
			  }
			  return Translations["IDS_VIEWS_PRICE_APPROVALPROMPT_CHILDWINDOW_APPROVALANDLOCKOFPRICEEST"];
		}
}		public static string IDS_VIEWS_PRICE_APPROVALPROMPT_TEXTBLOCK_REPLACETITLEONPRICEESTIMA {
		  get {
			  if (Translations == null)
			  {
				  // The question mark is part of the returned caption. Callers showing it as a
				  // prompt get the punctuation from here or from the table, not from the view.
				  return @"Replace title on price quote?";
			  }
			  return Translations["IDS_VIEWS_PRICE_APPROVALPROMPT_TEXTBLOCK_REPLACETITLEONPRICEESTIMA"];
		}
}		public static string IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_CHECKBOX_DELETEEXISTINGMATERIALSLI {
		  get {
			  if (Translations == null)
			  {
				  return @"Delete existing materials lines";
			  }
			  return Translations["IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_CHECKBOX_DELETEEXISTINGMATERIALSLI"];
		}
}		public static string IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_CHECKBOX_RESETAMOUNTINTHEMATERIALS {
		  get {
			  if (Translations == null)
			  {
				  return @"Reset amount in the materials column";
			  }
			  return Translations["IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_CHECKBOX_RESETAMOUNTINTHEMATERIALS"];
		}
}		public static string IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_RADIOBUTTON_CREATENEWPHASEANDINSERTMA {
		  get {
			  if (Translations == null)
			  {
				  return @"Create new phase and insert materials lines";
			  }
			  return Translations["IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_RADIOBUTTON_CREATENEWPHASEANDINSERTMA"];
		}
}		public static string IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_RADIOBUTTON_INTHEFIELDMATERIALSONEXIS {
		  get {
			  if (Translations == null)
			  {
				  // Inside a verbatim literal each doubled quote character produces one quote.
				  // This getter therefore returns: In the field "Materials" on existing lines,
				  // with a single pair of quotation marks around Materials.
				  return @"In the field ""Materials"" on existing lines";
			  }
			  return Translations["IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_RADIOBUTTON_INTHEFIELDMATERIALSONEXIS"];
		}
}		public static string IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_RADIOBUTTON_ONNEWLINEINEXISTINGPHASES {
		  get {
			  if (Translations == null)
			  {
				  return @"On new line in existing phases";
			  }
			  return Translations["IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_RADIOBUTTON_ONNEWLINEINEXISTINGPHASES"];
		}
}		public static string IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_TEXTBLOCK_CALCULATEANDINSERTMATERIA {
		  get {
			  if (Translations == null)
			  {
				  // The heading fallback repeats the activity-lines button text word for word.
				  // Editing one literal does not update the other, because each getter holds its
				  // own copy.
				  return @"Calculate and insert material price";
			  }
			  return Translations["IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_TEXTBLOCK_CALCULATEANDINSERTMATERIA"];
		}
}		public static string IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_TEXTBLOCK_CALCULATEMATERIALSPRICEFO {
		  get {
			  if (Translations == null)
			  {
				  return @"Calculate materials price for the phase:";
			  }
			  return Translations["IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_TEXTBLOCK_CALCULATEMATERIALSPRICEFO"];
		}
}		public static string IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_TEXTBLOCK_CALCULATEPERCENTAGE {
		  get {
			  if (Translations == null)
			  {
				  return @"Calculate percentage";
			  }
			  return Translations["IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_TEXTBLOCK_CALCULATEPERCENTAGE"];
		}
}		public static string IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_TEXTBLOCK_INSERTACTIVITYPRICEON {
		  get {
			  if (Translations == null)
			  {
				  return @"Insert activity price on:";
			  }
			  return Translations["IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_TEXTBLOCK_INSERTACTIVITYPRICEON"];
		}
}		public static string IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_TEXTBLOCK_INSERTMATERIALSPRICEBYMET {
		  get {
			  if (Translations == null)
			  {
				  return @"Insert materials price by method:";
			  }
			  return Translations["IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_TEXTBLOCK_INSERTMATERIALSPRICEBYMET"];
		}
}		public static string IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_TEXTBLOCK_ROUNDAMOUNTTONEAREST {
		  get {
			  if (Translations == null)
			  {
				  // The fallback ends without a unit or value. Whatever follows "nearest" on
				  // screen must come from elsewhere in the view, since this getter returns only
				  // the phrase.
				  return @"Round amount to nearest";
			  }
			  return Translations["IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_TEXTBLOCK_ROUNDAMOUNTTONEAREST"];
		}
}		public static string IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_WBCHILDWINDOW_AUTOMATICMATERIALPRICECAL {
		  get {
			  if (Translations == null)
			  {
				  return @"Automatic material price calculation";
			  }
			  return Translations["IDS_VIEWS_PRICE_AUTOMATICMATERIALPRICECALCULATION_WBCHILDWINDOW_AUTOMATICMATERIALPRICECAL"];
		}
}		public static string IDS_VIEWS_PRICE_INCLUDECOMMENTS_BUTTON_CLOSE {
		  get {
			  if (Translations == null)
			  {
				  // The same "Close" text is used for the activity list button. Only the key
				  // differs, so a translation table can distinguish the two dialogs.
				  return @"Close";
			  }
			  return Translations["IDS_VIEWS_PRICE_INCLUDECOMMENTS_BUTTON_CLOSE"];
		}
}		public static string IDS_VIEWS_PRICE_INCLUDECOMMENTS_TEXTBLOCK_DOUBLECLICKONTHECOMMENTTO {
		  get {
			  if (Translations == null)
			  {
				  // The trailing colon and the hyphen in "Double-click" are both kept in the
				  // returned string exactly as written.
				  return @"Double-click on the comment to be inserted:";
			  }
			  return Translations["IDS_VIEWS_PRICE_INCLUDECOMMENTS_TEXTBLOCK_DOUBLECLICKONTHECOMMENTTO"];
		}
}		public static string IDS_VIEWS_PRICE_INCLUDECOMMENTS_WBCHILDWINDOW_INCLUDECOMMENTS {
		  get {
			  if (Translations == null)
			  {
				  return @"Include comments";
			  }
			  return Translations["IDS_VIEWS_PRICE_INCLUDECOMMENTS_WBCHILDWINDOW_INCLUDECOMMENTS"];
		}
}		public static string IDS_VIEWS_PRICE_INSERTADDRESS_CHILDWINDOW_INSERTADDRESSLABEL {
		  get {
			  if (Translations == null)
			  {
				  return @"Insert address label";
			  }
			  return Translations["IDS_VIEWS_PRICE_INSERTADDRESS_CHILDWINDOW_INSERTADDRESSLABEL"];
		}
}		public static string IDS_VIEWS_PRICE_INSERTADDRESS_TEXTBLOCK_SELECTDEBTOR {
		  get {
			  if (Translations == null)
			  {
				  return @"Select debtor:";
			  }
			  return Translations["IDS_VIEWS_PRICE_INSERTADDRESS_TEXTBLOCK_SELECTDEBTOR"];
		}
}		public static string IDS_VIEWS_PRICE_INSERTDEFAULTPHASES_BUTTON_REMOVE {
		  get {
			  if (Translations == null)
			  {
				  return @"Remove";
			  }
			  return Translations["IDS_VIEWS_PRICE_INSERTDEFAULTPHASES_BUTTON_REMOVE"];
		}
}		public static string IDS_VIEWS_PRICE_INSERTDEFAULTPHASES_TEXTBLOCK_ADDPHASES {
		  get {
			  if (Translations == null)
			  {
				  return @"Add phases";
			  }
			  return Translations["IDS_VIEWS_PRICE_INSERTDEFAULTPHASES_TEXTBLOCK_ADDPHASES"];
		}
}		public static string IDS_VIEWS_PRICE_INSERTDEFAULTPHASES_WBCHILDWINDOW_CLICKONPHASESTOINSERT {
		  get {
			  if (Translations == null)
			  {
				  return @"Click on phases to insert";
			  }
			  return Translations["IDS_VIEWS_PRICE_INSERTDEFAULTPHASES_WBCHILDWINDOW_CLICKONPHASESTOINSERT"];
		}
}		public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_BUTTON_REMOVEAPPROVER {
		  get {
			  if (Translations == null)
			  {
				  return @"Remove approver";
			  }
			  return Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_BUTTON_REMOVEAPPROVER"];
		}
}		public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_CHECKBOX_SHOWCANCELEDAPPROVALS {
		  get {
			  if (Translations == null)
			  {
				  // The fallback spells "cancelled" while the key segment spells CANCELED. Key
				  // spelling and display spelling are independent, so correcting either one alone
				  // changes nothing about the other.
				  return @"Show cancelled approvals";
			  }
			  return Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_CHECKBOX_SHOWCANCELEDAPPROVALS"];
		}
}		public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_ADDED {
		  get {
			  if (Translations == null)
			  {
				  return @"Added";
			  }
			  return Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_ADDED"];
		}
}		public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_ADJUSTMENT {
		  get {
			  if (Translations == null)
			  {
				  return @"Adjustment";
			  }
			  return Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_ADJUSTMENT"];
		}
}		public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_AMOUNT {
		  get {
			  if (Translations == null)
			  {
				  // This key differs from the activity-lines AMOUNT key only in its screen
				  // segment. Both return "Amount" without a translation table, and separate
				  // entries with one.
				  return @"Amount";
			  }
			  return Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_AMOUNT"];
		}
}		public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_APPROVALSTATUS {
		  get {
			  if (Translations == null)
			  {
				  return @"Approval status";
			  }
			  return Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_APPROVALSTATUS"];
		}
}		public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_APPROVER {
		  get {
			  if (Translations == null)
			  {
				  return @"Approver";
			  }
			  return Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_APPROVER"];
		}
}		public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_CM2 {
		  get {
			  if (Translations == null)
			  {
				  // The CM2 key returns the same "CM%" fallback as the activity-lines CM column,
				  // so untranslated screens show matching headers from two independent lookups.
				  return @"CM%";
			  }
			  return Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_CM2"];
		}
}		public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_GP {
		  get {
			  if (Translations == null)
			  {
				  return @"GP%";
			  }
			  return Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_GP"];
		}
}		public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_MAXCM {
		  get {
			  if (Translations == null)
			  {
				  // The caption is returned character for character, with no space before the
				  // percent sign. Layouts that size columns by text width see exactly this string.
				  return @"Max CM%";
			  }
			  return Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_MAXCM"];
		}
}		public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_MAXDOWNWARDADJUSTMENT {
		  get {
			  if (Translations == null)
			  {
				  return @"Max. downward adjustment";
			  }
			  return Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_MAXDOWNWARDADJUSTMENT"];
		}
}		public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_MAXUPWARDADJUSTMENT {
		  get {
			  if (Translations == null)
			  {
				  return @"Max. upward adjustment";
			  }
			  return Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_MAXUPWARDADJUSTMENT"];
		}
}		public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_MINCM {
		  get {
			  if (Translations == null)
			  {
				  // This fallback has a space before the percent sign, unlike the Max CM% caption.
				  // Because the literal is returned verbatim, the two headers render with
				  // different spacing unless a translation table supplies other text.
				  return @"Min CM %";
			  }
			  return Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_MINCM"];
		}
}		public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_ROLE {
		  get {
			  if (Translations == null)
			  {
				  return @"Role";
			  }
			  return Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_DATAGRIDTEXTCOLUMN_ROLE"];
		}
}		public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_TEXTBLOCK_CURRENTAPPROVALSTATUSINCO {
		  get {
			  if (Translations == null)
			  {
				  // The status wording is fixed text inside one caption. The getter never
				  // assembles it from parts, so any other status would need its own property or
				  // table entry.
				  return @"Current approval status: incomplete";
			  }
			  return Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_TEXTBLOCK_CURRENTAPPROVALSTATUSINCO"];
		}
}		public static string IDS_VIEWS_PRICE_JOBPRICE_BUTTON_APPROVEANDLOCKFOREDITING {
		  get {
			  if (Translations == null)
			  {
				  return @"Approve and lock for editing";
			  }
			  // The getter supplies only the button caption. It carries no approval or locking
			  // behaviour; choosing when to show this text belongs to the calling view.
			  return Translations["IDS_VIEWS_PRICE_JOBPRICE_BUTTON_APPROVEANDLOCKFOREDITING"];
		}
}		public static string IDS_VIEWS_PRICE_JOBPRICE_BUTTON_CANCELAPPROVAL {
		  get {
			  if (Translations == null)
			  {
				  return @"Cancel approval";
			  }
			  return Translations["IDS_VIEWS_PRICE_JOBPRICE_BUTTON_CANCELAPPROVAL"];
		}
}		public static string IDS_VIEWS_PRICE_JOBPRICE_BUTTON_COPYCURRENTPRICEESTIMATE {
		  get {
			  if (Translations == null)
			  {
				  return @"Copy current price quote";
			  }
			  // "Copy current price quote" comes back for the COPYCURRENTPRICEESTIMATE key. Quote
			  // and estimate wording differ between text and key by design of the literals, not by
			  // any conversion in the getter.
			  return Translations["IDS_VIEWS_PRICE_JOBPRICE_BUTTON_COPYCURRENTPRICEESTIMATE"];
		}
}		public static string IDS_VIEWS_PRICE_JOBPRICE_BUTTON_COPYDATA {
		  get {
			  if (Translations == null)
			  {
				  return @"Copy data";
			  }
			  return Translations["IDS_VIEWS_PRICE_JOBPRICE_BUTTON_COPYDATA"];
		}
}		public static string IDS_VIEWS_PRICE_JOBPRICE_BUTTON_CREATENEWPRICEESTIMATE {
		  get {
			  if (Translations == null)
			  {
				  return @"Create new price quote";
			  }
			  return Translations["IDS_VIEWS_PRICE_JOBPRICE_BUTTON_CREATENEWPRICEESTIMATE"];
		}
}		public static string IDS_VIEWS_PRICE_JOBPRICE_BUTTON_CREATEPRICEESTIMATE {
		  get {
			  if (Translations == null)
			  {
				  return @"Create price quote";
			  }
			  return Translations["IDS_VIEWS_PRICE_JOBPRICE_BUTTON_CREATEPRICEESTIMATE"];
		}
}		public static string IDS_VIEWS_PRICE_JOBPRICE_BUTTON_DELETECURRENTPRICEESTIMAT {
		  get {
			  if (Translations == null)
			  {
				  return @"Delete current price quote";
			  }
			  // This key ends in ESTIMAT, one letter short of the full word. The table entry must
			  // match that spelling for the lookup to find it.
			  return Translations["IDS_VIEWS_PRICE_JOBPRICE_BUTTON_DELETECURRENTPRICEESTIMAT"];
		}
}		public static string IDS_VIEWS_PRICE_JOBPRICE_BUTTON_LOCKED {
		  get {
			  if (Translations == null)
			  {
				  return @"Locked";
			  }
			  // The single-word fallback is returned unchanged. Translations looks it up under the
			  // BUTTON key just like the longer captions.
			  return Translations["IDS_VIEWS_PRICE_JOBPRICE_BUTTON_LOCKED"];
		}
}		public static string IDS_VIEWS_PRICE_JOBPRICE_BUTTON_NEXTITEM {
		  get {
			  if (Translations == null)
			  {
				  return @"Next item";
			  }
			  // The previous-item and next-item captions are separate properties with separate
			  // keys, so each direction can be translated independently.
			  return Translations["IDS_VIEWS_PRICE_JOBPRICE_BUTTON_NEXTITEM"];
		}
}		public static string IDS_VIEWS_PRICE_JOBPRICE_BUTTON_PREVIOUSITEM {
		  get {
			  if (Translations == null)
			  {
				  return @"Previous item";
			  }
			  return Translations["IDS_VIEWS_PRICE_JOBPRICE_BUTTON_PREVIOUSITEM"];
		}
}		public static string IDS_VIEWS_PRICE_JOBPRICE_BUTTON_SAVECURRENTDETAILEDDESCRI {
		  get {
			  if (Translations == null)
			  {
				  return @"Save current detailed description as template";
			  }
			  // The last key here ends at DESCRI. As with every getter in this file, the lookup
			  // uses the key unchanged, and the untranslated result is the full English sentence
			  // in the literal above.
			  return Translations["IDS_VIEWS_PRICE_JOBPRICE_BUTTON_SAVECURRENTDETAILEDDESCRI"];
		}
}	}
}
