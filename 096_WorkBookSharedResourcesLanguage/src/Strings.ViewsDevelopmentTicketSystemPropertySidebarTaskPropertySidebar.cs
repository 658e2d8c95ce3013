/*
 * Supplies user-interface text for ticket-system, finance-administration, sidebar and error-window
 * screens as static read-only string properties of the partial Strings class. Every getter takes
 * the same two-step path: if Translations is null it returns a built-in English text, otherwise it
 * indexes Translations with a key spelled exactly like the property name. No value is cached, so
 * each read consults Translations afresh and a change to it shows up on the next read. No call
 * order is needed, because reads made while Translations is null get the English fallback.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.Generic;


namespace WorkBook.SharedResources.Language {
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public partial class Strings {
		

		

		 /// <summary>
		 /// The key literal matches the property name character for character. Because the key is a
		 /// plain string, the compiler will not flag a mismatch, so a rename has to change the
		 /// property, the key and the translation entry together.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_TIMEENTRY 
		{
			get 
			{ 
				
				// Null is the only condition tested, and it is tested on every read. The English
				// text is returned until Translations is assigned, and the keyed lookup is used
				// from then on.
				if (Translations == null)
				{
					return "Time entry";
				}

				// Reached only when Translations is non-null; whatever the lookup yields for this
				// key is returned as-is, with no trimming, formatting or fallback to the English
				// text.
				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_TIMEENTRY"];
			}
		}
		
		 /// <summary>
		 /// The lookup matches the key text, not the English fallback. The fallback can be reworded
		 /// freely, but the key must stay exactly as written to keep hitting its translation entry.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_RECIEVED 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Received";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_RECIEVED"];
			}
		}
		
		 /// <summary>
		 /// Same two-step getter; with Translations null a read returns "Origin", and with it set,
		 /// the entry under this key.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_ORIGIN 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Origin";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_ORIGIN"];
			}
		}
		
		 /// <summary>
		 /// This English text is shared with the finance grid column further down, but each has its
		 /// own key, so translators can word the two places differently.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_STATUS 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Status";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_STATUS"];
			}
		}
		
		 /// <summary>
		 /// Fallback is a single word with no colon, unlike the ID and Task labels below, which
		 /// carry their colon inside the text.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_PRIORITY 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Priority";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_PRIORITY"];
			}
		}
		
		 /// <summary>
		 /// Column header text; with Translations null a read returns "Latest journal entry",
		 /// otherwise the table entry for this key.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_WBTEXTCOLUMN_LATESTJOURNALENTRY 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Latest journal entry";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_WBTEXTCOLUMN_LATESTJOURNALENTRY"];
			}
		}
		
		 /// <summary>
		 /// Same English text as the Basic task settings tab item further down, yet stored under a
		 /// separate key, so the control heading and the tab title can be translated independently.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_BASICTASKSETTINGS 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Basic task settings";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_BASICTASKSETTINGS"];
			}
		}
		
		 /// <summary>
		 /// The colon is part of the returned text, so a translation without a colon yields a label
		 /// without one; nothing here appends punctuation.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_ID 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "ID:";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_ID"];
			}
		}
		
		 /// <summary>
		 /// Like the ID label, the trailing colon lives in the string itself, so translators
		 /// control it per language.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_TASK 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Task:";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_TASK"];
			}
		}
		
		 /// <summary>
		 /// Lookup key includes TEXTBOX while the neighbours use TEXTBLOCK, so the translation
		 /// entry must carry this exact segment.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBOX_SUPPORT 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Support";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBOX_SUPPORT"];
			}
		}
		
		 /// <summary>
		 /// The fallback is fixed address-like text, not data from a customer record; every read
		 /// returns that same literal while Translations is null.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_JDCOMPANYNAMECOM 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "jd@company.example";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_JDCOMPANYNAMECOM"];
			}
		}
		
		 /// <summary>
		 /// Shares its English text with the Customer profile tab item below under a different key,
		 /// so one can change without the other.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERPROFILEINFOCTRL_TEXTBLOCK_CUSTOMERPROFILE 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Customer profile";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERPROFILEINFOCTRL_TEXTBLOCK_CUSTOMERPROFILE"];
			}
		}
		
		 /// <summary>
		 /// The fallback is fixed person-name text. Nothing here reads a real user or task, so
		 /// every read returns the same literal while Translations is null.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_JOURNALCTRL_TEXTBLOCK_JENSJENSEN 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Sam Carter";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_JOURNALCTRL_TEXTBLOCK_JENSJENSEN"];
			}
		}
		
		 /// <summary>
		 /// The long sentence is returned verbatim, punctuation included; nothing here wraps,
		 /// shortens or escapes it, so fitting it on screen is left to the control that shows it.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_JOURNALCTRL_TEXTBLOCK_ITALKEDWITHTHECUSTOMERABO 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "I talked with the customer about this issue, to get more info, he said he sould send me an e-mail, but i did not get it, Chris, can you call him tomorrow?";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_JOURNALCTRL_TEXTBLOCK_ITALKEDWITHTHECUSTOMERABO"];
			}
		}
		
		 /// <summary>
		 /// Same English word as the Journal tab item below, but a separate key keeps the heading
		 /// and the tab independent.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_JOURNALCTRL_TEXTBLOCK_JOURNAL 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Journal";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_JOURNALCTRL_TEXTBLOCK_JOURNAL"];
			}
		}
		
		 /// <summary>
		 /// Button caption; a read with Translations set returns the entry under this key even if
		 /// it is longer than the English word.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_JOURNALCTRL_BUTTON_SEND 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Send";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_JOURNALCTRL_BUTTON_SEND"];
			}
		}
		
		 /// <summary>
		 /// Header for the sidebar that hosts the tab items that follow; each tab title has its own
		 /// key.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKPROPERTYSIDEBAR_SIDEBARHEADER_TASKPROPERTIES 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Task properties";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKPROPERTYSIDEBAR_SIDEBARHEADER_TASKPROPERTIES"];
			}
		}
		
		 /// <summary>
		 /// Duplicate of the Basic task settings heading text under a TABITEM key; changing one
		 /// entry in the table leaves the other untouched.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKPROPERTYSIDEBAR_TABITEM_BASICTASKSETTINGS 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Basic task settings";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKPROPERTYSIDEBAR_TABITEM_BASICTASKSETTINGS"];
			}
		}
		
		 /// <summary>
		 /// Tab title; with Translations null a read returns "Customer information".
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKPROPERTYSIDEBAR_TABITEM_CUSTOMERINFORMATION 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Customer information";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKPROPERTYSIDEBAR_TABITEM_CUSTOMERINFORMATION"];
			}
		}
		
		 /// <summary>
		 /// Separate key from the profile control heading above, even though both fall back to
		 /// "Customer profile".
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKPROPERTYSIDEBAR_TABITEM_CUSTOMERPROFILE 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Customer profile";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKPROPERTYSIDEBAR_TABITEM_CUSTOMERPROFILE"];
			}
		}
		
		 /// <summary>
		 /// Tab-title twin of the Journal heading above, resolved through its own key.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKPROPERTYSIDEBAR_TABITEM_JOURNAL 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Journal";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKPROPERTYSIDEBAR_TABITEM_JOURNAL"];
			}
		}
		
		 /// <summary>
		 /// Last of the sidebar tab titles; the same null check guards its lookup.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKPROPERTYSIDEBAR_TABITEM_TASKPREVIEWER 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Task previewer";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKPROPERTYSIDEBAR_TABITEM_TASKPREVIEWER"];
			}
		}
		
		 /// <summary>
		 /// Identical English text to the Export to CSV button in the daily approved view, each
		 /// under its own key, so the two buttons can be translated apart.
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_BUTTON_EXPORTTOCSV 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Export to CSV";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_BUTTON_EXPORTTOCSV"];
			}
		}
		
		 /// <summary>
		 /// The slash is ordinary text in the caption; no path or format handling is applied to it.
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_WBCHILDWINDOW_CREATECOPYREVERSEVOUCHER 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Create copy/reverse voucher";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_WBCHILDWINDOW_CREATECOPYREVERSEVOUCHER"];
			}
		}
		 /// <summary>
		 /// Trailing colon is part of the returned label, as with the other field captions.
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_TEXTBLOCK_JOURNALNUMBER 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Journal number:";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_TEXTBLOCK_JOURNALNUMBER"];
			}
		}
		
		 /// <summary>
		 /// Second Export to CSV caption; see the finance journal entry property above for the
		 /// shared-text, separate-key arrangement.
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_EXPORTTOCSV 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Export to CSV";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_EXPORTTOCSV"];
			}
		}
		
		 /// <summary>
		 /// Tab title for the daily approved view; a read with Translations null returns "Invoice
		 /// details".
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_TABITEM_INVOICEDETAILS 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Invoice details";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_TABITEM_INVOICEDETAILS"];
			}
		}
		
		 /// <summary>
		 /// Key and fallback are used exactly as written; the lookup succeeds only if the table
		 /// entry uses this same key spelling.
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_TABITEM_EXPENDITURS 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Expenditurs";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_TABITEM_EXPENDITURS"];
			}
		}
		
		 /// <summary>
		 /// Caption for the basic debtor settings view; same null-then-lookup path as every getter
		 /// here.
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_SALESTAX 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Sales tax";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_SALESTAX"];
			}
		}
		
		 /// <summary>
		 /// Button caption; with Translations null a read returns "Upload voucher".
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_UPLOADVOUCHER 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Upload voucher";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_UPLOADVOUCHER"];
			}
		}
		
		 /// <summary>
		 /// Field caption inside the new-entry message box; it has no colon, unlike the journal
		 /// number label.
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_TEXTBLOCK_VOUCHERFILE 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Voucher file";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_TEXTBLOCK_VOUCHERFILE"];
			}
		}
		
		 /// <summary>
		 /// Button caption beside the voucher file field; it resolves through its own key.
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_BUTTON_ATTACHVOUCHERFILE 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Attach voucher file";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_BUTTON_ATTACHVOUCHERFILE"];
			}
		}
		
		 /// <summary>
		 /// Worked case: with Translations null a read returns "Posting date " including its
		 /// trailing space, so the header text is one character longer than the visible words.
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_WBTEXTCOLUMN_POSTINGDATE 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Posting date ";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_WBTEXTCOLUMN_POSTINGDATE"];
			}
		}
		
		 /// <summary>
		 /// Grid column header sharing its English text with the task list Status label above; the
		 /// keys differ, so each is translated on its own.
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_STATUS 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Status";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_STATUS"];
			}
		}
		
		 /// <summary>
		 /// Column header; with Translations null a read returns "Type".
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_TYPE 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Type";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_TYPE"];
			}
		}
		
		 /// <summary>
		 /// Column header; with Translations null a read returns "Source".
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_SOURCE 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Source";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_SOURCE"];
			}
		}
		
		 /// <summary>
		 /// Checkbox column header in the accounting period control; the lookup uses the full key,
		 /// CUSTOMDATAGRIDCHECKBOXCOLUMN segment included.
		 /// </summary>
		 public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWPERSONALEXPENSE 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Allow personal expense";
				}

				return Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWPERSONALEXPENSE"];
			}
		}
		
		 /// <summary>
		 /// Second checkbox column header; same null check and keyed lookup.
		 /// </summary>
		 public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWPURCHASEORDERS 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Allow purchase orders";
				}

				return Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWPURCHASEORDERS"];
			}
		}
		
		 /// <summary>
		 /// Third checkbox column header; returned as written when Translations is null.
		 /// </summary>
		 public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWMILLAGE 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Allow millage";
				}

				return Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWMILLAGE"];
			}
		}
		
		 /// <summary>
		 /// Worked case: with Translations null a read returns "Search :", a space before the colon
		 /// included, exactly as written.
		 /// </summary>
		 public static string IDS_CONTROLS_SIDEBARS_TOPBAR_LINGLOGSIDEBAR_TEXTBLOCK_SEARCH 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Search :";
				}

				return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_LINGLOGSIDEBAR_TEXTBLOCK_SEARCH"];
			}
		}
		
		 /// <summary>
		 /// Checkbox caption in the job financial settings control; the longer key ties it to that
		 /// control only.
		 /// </summary>
		 public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_ALLOWPERSONALEXPENSEENTRY 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Allow personal expense entry";
				}

				return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_ALLOWPERSONALEXPENSEENTRY"];
			}
		}
		
		 /// <summary>
		 /// Caption including its colon; with Translations null a read returns "Fixed look up
		 /// date:".
		 /// </summary>
		 public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_FIXEDLOOKUPDATE 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Fixed look up date:";
				}

				return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_FIXEDLOOKUPDATE"];
			}
		}
		
		 /// <summary>
		 /// The key is cut short of the full caption text, so it cannot be rebuilt from the English
		 /// words; copy it from here when adding the table entry.
		 /// </summary>
		 public static string IDS_ERRORWINDOW_BUTTON_COPYERRORMESSAGETOCLIPBOA 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Copy error message to clipboard";
				}

				return Translations["IDS_ERRORWINDOW_BUTTON_COPYERRORMESSAGETOCLIPBOA"];
			}
		}
		
		 /// <summary>
		 /// Button caption returned as written when Translations is null.
		 /// </summary>
		 public static string IDS_ERRORWINDOW_BUTTON_RESTARTWB 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Restart WB";
				}

				return Translations["IDS_ERRORWINDOW_BUTTON_RESTARTWB"];
			}
		}
		
		 /// <summary>
		 /// Window title for the detailed resource dialog; the key carries WBCHILDWINDOW as
		 /// written.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_ADDRESOURCEDLG_WBCHILDWINDOW_DETAILEDADDOFRESOURCES 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Detailed add of resources";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_ADDRESOURCEDLG_WBCHILDWINDOW_DETAILEDADDOFRESOURCES"];
			}
		}
		
		 /// <summary>
		 /// Column header; with Translations null a read returns "Name".
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_ADDRESOURCEDLG_WBTEXTCOLUMN_NAME 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Name";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_ADDRESOURCEDLG_WBTEXTCOLUMN_NAME"];
			}
		}
		
		 /// <summary>
		 /// Short header fallback; the longer Capacity label below has its own key, so each can be
		 /// translated to fit its space.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_ADDRESOURCEDLG_WBTEXTCOLUMN_CAP 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Cap.";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_ADDRESOURCEDLG_WBTEXTCOLUMN_CAP"];
			}
		}
		
		 /// <summary>
		 /// Label with colon, paired with the short column header above under a different key.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_ADDRESOURCEDLG_TEXTBLOCK_CAPACITY 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Capacity:";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_ADDRESOURCEDLG_TEXTBLOCK_CAPACITY"];
			}
		}
		 /// <summary>
		 /// Label with colon; with Translations null a read returns "Booked:".
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_ADDRESOURCEDLG_TEXTBLOCK_BOOKED 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Booked:";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_ADDRESOURCEDLG_TEXTBLOCK_BOOKED"];
			}
		}
		
		 /// <summary>
		 /// The key carries TEXTBOX and its own spelling; the fallback text is independent of it
		 /// and can be edited without touching the lookup.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_ADDRESOURCEDLG_TEXTBOX_QULIFICATIONS 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Qualifications:";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_ADDRESOURCEDLG_TEXTBOX_QULIFICATIONS"];
			}
		}
		
		 /// <summary>
		 /// Dialog button caption; with Translations null a read returns "OK".
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_ADDRESOURCEDLG_BUTTON_OK 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "OK";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_ADDRESOURCEDLG_BUTTON_OK"];
			}
		}
		
		 /// <summary>
		 /// Heading for the inbox view; same null-then-lookup path.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_TEXTBLOCK_INBOX 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Inbox";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_TEXTBLOCK_INBOX"];
			}
		}
		
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_TREEVIEWITEM_LOLOLOLOLOL 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_TREEVIEWITEM_LOLOLOLOLOL"];
			}
		}
		
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_TREEVIEWITEM_HAHAHASHDHADHAHHA 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_TREEVIEWITEM_HAHAHASHDHADHAHHA"];
			}
		}
		
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_TREEVIEWITEM_AHDJHAJHA 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_TREEVIEWITEM_AHDJHAJHA"];
			}
		}
		
		 /// <summary>
		 /// First of the inbox action buttons; each action below has its own key and fallback.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_COMPOSEANEWEMAIL 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Compose a new e-mail";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_COMPOSEANEWEMAIL"];
			}
		}
		
		 /// <summary>
		 /// Button caption; with Translations null a read returns "Reply selected email".
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_REPLYSELECTEDEMAIL 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Reply selected email";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_REPLYSELECTEDEMAIL"];
			}
		}
		
		 /// <summary>
		 /// Button caption resolved through its own key like the other inbox actions.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_REPLYTOALLINSELECTEDEMAIL 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Reply to all in selected email";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_REPLYTOALLINSELECTEDEMAIL"];
			}
		}
		
		 /// <summary>
		 /// Key spelling differs from the caption words, so the table entry must use the key
		 /// exactly as written here.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_FORWARDSELECETEDEMAIL 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Forward selected email";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_FORWARDSELECETEDEMAIL"];
			}
		}
		
		 /// <summary>
		 /// Button caption; with Translations null a read returns "Move selected email".
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_MOVESELECTEDEMAIL 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Move selected email";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_MOVESELECTEDEMAIL"];
			}
		}
		
		 /// <summary>
		 /// Button caption; with Translations null a read returns "Delete selected email".
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_DELETESELECTEDEMAIL 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Delete selected email";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_DELETESELECTEDEMAIL"];
			}
		}
		
		 /// <summary>
		 /// The key is cut short of the caption, as with the ticket variant below; copy it verbatim
		 /// rather than deriving it from the text.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_CREATETASKFROMSELECTEDEMA 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Create task from selected email";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_CREATETASKFROMSELECTEDEMA"];
			}
		}
		
		 /// <summary>
		 /// Truncated key like the task variant above; the returned fallback still carries the full
		 /// caption.
		 /// </summary>
		 public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_CREATETICKETFROMSELECTEDE 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Create ticket from selected email";
				}

				return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_CREATETICKETFROMSELECTEDE"];
			}
		}
		
		 /// <summary>
		 /// Grid column header for purchase order management; with Translations null a read returns
		 /// "Settle voucher".
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_PURCHASEORDERMANAGEMENT_DATAGRIDTEXTCOLUMN_SETTLEVOUCHER 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Settle voucher";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_PURCHASEORDERMANAGEMENT_DATAGRIDTEXTCOLUMN_SETTLEVOUCHER"];
			}
		}
		
		 /// <summary>
		 /// Button caption in the bank reconciliation view; the key repeats BANKRECONCILIATION
		 /// twice and must stay that way to match its entry.
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_UNCONSOLIDATE 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Unconsolidate";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_BUTTON_UNCONSOLIDATE"];
			}
		}
		
		 /// <summary>
		 /// Column header; the trailing period is part of the returned text.
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBTEXTCOLUMN_RECONCILIATIONNO 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Reconciliation no.";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBTEXTCOLUMN_RECONCILIATIONNO"];
			}
		}
		
		 /// <summary>
		 /// Header for a date-picker column; the text is the same kind of string as the other
		 /// headers, with no date formatting here.
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBDATEPICKERCOLUMN_RECONCILIATIONDATE 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Reconciliation date";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBDATEPICKERCOLUMN_RECONCILIATIONDATE"];
			}
		}
		
		 /// <summary>
		 /// Column header whose trailing period is kept in the returned text.
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBTEXTCOLUMN_DOCUMENTREF 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Document ref.";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBTEXTCOLUMN_DOCUMENTREF"];
			}
		}
		
		 /// <summary>
		 /// Column header; with Translations null a read returns "Check number".
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBTEXTCOLUMN_CHECKNUMBER 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Check number";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBTEXTCOLUMN_CHECKNUMBER"];
			}
		}
		
		 /// <summary>
		 /// Label ending in a colon; like every getter here it checks Translations on each read and
		 /// never caches the result.
		 /// </summary>
		 public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_OUTSTANDINGCHECKS 
		{
			get 
			{ 
				
				if (Translations == null)
				{
					return "Outstanding checks:";
				}

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_OUTSTANDINGCHECKS"];
			}
		}
	
	}
}
