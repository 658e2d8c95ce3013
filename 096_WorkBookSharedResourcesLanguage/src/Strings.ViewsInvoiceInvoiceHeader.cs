/*
 * Supplies user-interface text for home-page widgets and invoice views as static read-only
 * properties on the shared Strings partial class. Every getter here follows one path. While the
 * shared Translations member is null, it returns a built-in English literal. Once Translations is
 * set, it returns the entry indexed by a key spelled exactly like the property name. The literal
 * is therefore only a fallback, and what happens for a key absent from Translations depends on
 * that member's type, not on this code. No getter caches its result, so each read reflects
 * whatever Translations holds at that moment.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.SharedResources.Language
{
	public partial class Strings
	{
		/// <summary>
		/// Heads the home-widget group. Nothing is stored in the property, so a view that reads it
		/// gets whichever text source is active when the getter runs, not when the view was built.
		/// </summary>
		public static string IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_TEXTBLOCK_GROSSPROFITANALYSISBYDIME
		{
			get
			{
				// The null test is the only switch between the two sources. Null yields the
				// English literal below. Any non-null Translations, even one holding no entries,
				// takes the indexer branch instead and never falls back to the literal.
				if (Translations == null)
				{
					// The fallback text is shown only while no translation set is loaded. Editing
					// it changes nothing that the translated branch returns.
					return "Gross profit analysis - by dimension";
				}
				else
				{
					// The key string must stay identical to the property name, because that match
					// is what ties each property to its translated entry. Renaming the property
					// does not change this literal, so the two must be edited together.
					return Translations[ "IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_TEXTBLOCK_GROSSPROFITANALYSISBYDIME"];
				}
			}
		}

		/// <summary>
		/// Worked example of the two branches: with Translations null, a read yields exactly "Net
		/// profit". With Translations set, it yields
		/// Translations["IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_TEXTBLOCK_NETPROFIT"], whatever
		/// that holds.
		/// </summary>
		public static string IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_TEXTBLOCK_NETPROFIT
		{
			get
			{
				if (Translations == null)
				{
					return "Net profit";
				}
				else
				{
					return Translations[ "IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_TEXTBLOCK_NETPROFIT"];
				}
			}
		}

		/// <summary>
		/// Short label in the same gross-profit widget group. It follows the same null-then-index
		/// pattern, with "Period" as the fallback.
		/// </summary>
		public static string IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_TEXTBLOCK_PERIOD
		{
			get
			{
				if (Translations == null)
				{
					return "Period";
				}
				else
				{
					return Translations[ "IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_TEXTBLOCK_PERIOD"];
				}
			}
		}

		/// <summary>
		/// The fallback starts in lower case and carries no leading space, so it reads as a suffix.
		/// Any count or text placed before it has to supply the separating space itself.
		/// </summary>
		public static string IDS_VIEWS_HOME_WIDGETS_NEWESTBLOGWIDGET_TEXTBLOCK_COMMENTS
		{
			get
			{
				if (Translations == null)
				{
					return "comment(s)";
				}
				else
				{
					return Translations[ "IDS_VIEWS_HOME_WIDGETS_NEWESTBLOGWIDGET_TEXTBLOCK_COMMENTS"];
				}
			}
		}

		/// <summary>
		/// Widget heading. Its sibling below uses a longer sentence, and the two keys are
		/// translated independently.
		/// </summary>
		public static string IDS_VIEWS_HOME_WIDGETS_NEWESTBLOGWIDGET_TEXTBLOCK_NEWESTBLOGENTRIES
		{
			get
			{
				if (Translations == null)
				{
					return "Newest blog entries";
				}
				else
				{
					return Translations[ "IDS_VIEWS_HOME_WIDGETS_NEWESTBLOGWIDGET_TEXTBLOCK_NEWESTBLOGENTRIES"];
				}
			}
		}

		/// <summary>
		/// The fallback is a full sentence, while the key stops part-way through its words. Only
		/// the key literal in the else branch decides which entry is fetched, whatever the text
		/// says.
		/// </summary>
		public static string IDS_VIEWS_HOME_WIDGETS_NEWESTBLOGWIDGET_TEXTBLOCK_NEWESTENTRIESINYOURSUBSCR
		{
			get
			{
				if (Translations == null)
				{
					return "Newest entries in your subscribed blogs";
				}
				else
				{
					return Translations[ "IDS_VIEWS_HOME_WIDGETS_NEWESTBLOGWIDGET_TEXTBLOCK_NEWESTENTRIESINYOURSUBSCR"];
				}
			}
		}

		/// <summary>
		/// Notice board widget title, resolved through the same two-branch getter.
		/// </summary>
		public static string IDS_VIEWS_HOME_WIDGETS_NOTICEBOARD_TEXTBLOCK_NOTICEBOARD
		{
			get
			{
				if (Translations == null)
				{
					return "Notice board";
				}
				else
				{
					return Translations[ "IDS_VIEWS_HOME_WIDGETS_NOTICEBOARD_TEXTBLOCK_NOTICEBOARD"];
				}
			}
		}

		/// <summary>
		/// The 30 here is fixed text inside the literal, not a value computed by this getter.
		/// Showing a different span would mean changing this fallback and every translation of the
		/// key.
		/// </summary>
		public static string IDS_VIEWS_HOME_WIDGETS_TIMESTATISTIC_CHART_TIMEENTRYLAST30DAYS
		{
			get
			{
				if (Translations == null)
				{
					return "Time entry, last 30 days";
				}
				else
				{
					return Translations[ "IDS_VIEWS_HOME_WIDGETS_TIMESTATISTIC_CHART_TIMEENTRYLAST30DAYS"];
				}
			}
		}

		/// <summary>
		/// Chart legend text. Like the rest, it returns the literal only when Translations is null.
		/// </summary>
		public static string IDS_VIEWS_HOME_WIDGETS_TIMESTATISTIC_CHART_UTILISATIONTARGET
		{
			get
			{
				if (Translations == null)
				{
					return "Utilisation target";
				}
				else
				{
					return Translations[ "IDS_VIEWS_HOME_WIDGETS_TIMESTATISTIC_CHART_UTILISATIONTARGET"];
				}
			}
		}

		/// <summary>
		/// Repeats the fixed 30-day wording of the chart title above. The two keys are separate, so
		/// changing one leaves the other's text as it was.
		/// </summary>
		public static string IDS_VIEWS_HOME_WIDGETS_TIMESTATISTIC_TEXTBLOCK_TIMEUTILISATIONCHARTBASED
		{
			get
			{
				if (Translations == null)
				{
					return "Time utilisation chart - based on the last 30 days of time entry";
				}
				else
				{
					return Translations[ "IDS_VIEWS_HOME_WIDGETS_TIMESTATISTIC_TEXTBLOCK_TIMEUTILISATIONCHARTBASED"];
				}
			}
		}
		/// <summary>
		/// Last of the home-widget strings. Invoice view strings follow, with keys grouped by view
		/// name.
		/// </summary>
		public static string IDS_VIEWS_HOME_WIDGETS_TODOLISTSUMMARY_TEXTBLOCK_TODOLISTSUMMARY
		{
			get
			{
				if (Translations == null)
				{
					return "To-do list summary";
				}
				else
				{
					return Translations[ "IDS_VIEWS_HOME_WIDGETS_TODOLISTSUMMARY_TEXTBLOCK_TODOLISTSUMMARY"];
				}
			}
		}

		/// <summary>
		/// First of several Close captions. This key and the ADDDEBTORPOPUP, ADDPHASESPOPUP and
		/// CONSOLIDATEDINVOICEDLG Close keys share the fallback "Close" but are distinct entries.
		/// Each can be translated differently, and editing one literal leaves the others untouched.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_ADDCOMMENTSPOPUP_BUTTON_CLOSE
		{
			get
			{
				if (Translations == null)
				{
					return "Close";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_ADDCOMMENTSPOPUP_BUTTON_CLOSE"];
				}
			}
		}

		/// <summary>
		/// The fallback ends with a colon, marking it as a lead-in label. A translation for this
		/// key decides its own punctuation.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_ADDCOMMENTSPOPUP_TEXTBLOCK_CLICKONCOMMENTSTOINSERT
		{
			get
			{
				if (Translations == null)
				{
					return "Click on comments to insert:";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_ADDCOMMENTSPOPUP_TEXTBLOCK_CLICKONCOMMENTSTOINSERT"];
				}
			}
		}

		/// <summary>
		/// Caption of the add-comments child window, as the WBCHILDWINDOW segment of the key groups
		/// it.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_ADDCOMMENTSPOPUP_WBCHILDWINDOW_ADDCOMMENTS
		{
			get
			{
				if (Translations == null)
				{
					return "Add comments";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_ADDCOMMENTSPOPUP_WBCHILDWINDOW_ADDCOMMENTS"];
				}
			}
		}

		/// <summary>
		/// Opens the debtor popup group, whose keys all begin with
		/// IDS_VIEWS_INVOICE_ADDDEBTORPOPUP.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_BUTTON_CLEARFILTER
		{
			get
			{
				if (Translations == null)
				{
					return "Clear filter";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_BUTTON_CLEARFILTER"];
				}
			}
		}

		public static string IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_BUTTON_CLOSE
		{
			get
			{
				if (Translations == null)
				{
					return "Close";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_BUTTON_CLOSE"];
				}
			}
		}

		/// <summary>
		/// The hyphen inside the fallback is plain text in the literal and has no special meaning
		/// to the lookup.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_BUTTON_OKINSERTDEBTOR
		{
			get
			{
				if (Translations == null)
				{
					return "OK - insert debtor";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_BUTTON_OKINSERTDEBTOR"];
				}
			}
		}

		/// <summary>
		/// Column header. Grid column captions use the DATAGRIDTEMPLATECOLUMN segment in their
		/// keys.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_DATAGRIDTEMPLATECOLUMN_NUMBER
		{
			get
			{
				if (Translations == null)
				{
					return "Number";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_DATAGRIDTEMPLATECOLUMN_NUMBER"];
				}
			}
		}

		/// <summary>
		/// Second debtor grid column header. It follows the same null check.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_DATAGRIDTEMPLATECOLUMN_PRIMARYCONTACT
		{
			get
			{
				if (Translations == null)
				{
					return "Primary contact";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_DATAGRIDTEMPLATECOLUMN_PRIMARYCONTACT"];
				}
			}
		}

		/// <summary>
		/// The fallback ends with a space after the colon, so text placed directly after it stays
		/// separated. A translation must carry the same trailing space to keep that spacing.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_TEXTBLOCK_ADDNEWORADDITIONALDEBTORS
		{
			get
			{
				if (Translations == null)
				{
					return "Add new or additional debtors to customer: ";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_TEXTBLOCK_ADDNEWORADDITIONALDEBTORS"];
				}
			}
		}

		/// <summary>
		/// Short label. Unlike its neighbours, the fallback has no colon.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_TEXTBLOCK_SELECTDEBTOR
		{
			get
			{
				if (Translations == null)
				{
					return "Select debtor";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_TEXTBLOCK_SELECTDEBTOR"];
				}
			}
		}

		/// <summary>
		/// Label ending in a colon with no trailing space, unlike the customer label above. Any
		/// value shown next to it is not spaced by this string.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_TEXTBLOCK_SHOWDEBTORFORCOMPANY
		{
			get
			{
				if (Translations == null)
				{
					return "Show debtor for company:";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_TEXTBLOCK_SHOWDEBTORFORCOMPANY"];
				}
			}
		}

		/// <summary>
		/// The property name ends in ADDNEWDEBTOR, while the fallback reads "Add debtor to current
		/// invoice". Name and text need not agree, because only the key string decides which
		/// translation is returned.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_WBCHILDWINDOW_ADDNEWDEBTOR
		{
			get
			{
				if (Translations == null)
				{
					return "Add debtor to current invoice";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_WBCHILDWINDOW_ADDNEWDEBTOR"];
				}
			}
		}

		/// <summary>
		/// Phases popup strings mirror the comments popup group: a Close button, a click-to-insert
		/// lead-in and a window caption.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_ADDPHASESPOPUP_BUTTON_CLOSE
		{
			get
			{
				if (Translations == null)
				{
					return "Close";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_ADDPHASESPOPUP_BUTTON_CLOSE"];
				}
			}
		}

		/// <summary>
		/// Lead-in label with a trailing colon, parallel to the comments popup's "Click on comments
		/// to insert:".
		/// </summary>
		public static string IDS_VIEWS_INVOICE_ADDPHASESPOPUP_TEXTBLOCK_CLICKONPHASESTOINSERT
		{
			get
			{
				if (Translations == null)
				{
					return "Click on phases to insert:";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_ADDPHASESPOPUP_TEXTBLOCK_CLICKONPHASESTOINSERT"];
				}
			}
		}

		/// <summary>
		/// Child-window caption for the phases popup.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_ADDPHASESPOPUP_WBCHILDWINDOW_ADDPHASES
		{
			get
			{
				if (Translations == null)
				{
					return "Add phases";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_ADDPHASESPOPUP_WBCHILDWINDOW_ADDPHASES"];
				}
			}
		}

		/// <summary>
		/// Reads "Delete current row", while the consolidated-invoice key further down reads
		/// "Delete current line". These are separate keys with different wording.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_COMMENTINVOICE_BUTTON_DELETECURRENTROW
		{
			get
			{
				if (Translations == null)
				{
					return "Delete current row";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_COMMENTINVOICE_BUTTON_DELETECURRENTROW"];
				}
			}
		}

		/// <summary>
		/// Button caption. The getter returns it unchanged with no formatting applied.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_COMMENTINVOICE_BUTTON_INSERTSTANDARDCOMMENTS
		{
			get
			{
				if (Translations == null)
				{
					return "Insert standard comments";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_COMMENTINVOICE_BUTTON_INSERTSTANDARDCOMMENTS"];
				}
			}
		}

		/// <summary>
		/// Checkbox column header. The key segment CUSTOMDATAGRIDCHECKBOXCOLUMN distinguishes it
		/// from the template columns that follow.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_COMMENTINVOICE_CUSTOMDATAGRIDCHECKBOXCOLUMN_SHOW
		{
			get
			{
				if (Translations == null)
				{
					return "Show";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_COMMENTINVOICE_CUSTOMDATAGRIDCHECKBOXCOLUMN_SHOW"];
				}
			}
		}

		/// <summary>
		/// The fallback includes a trailing period as part of an abbreviated header.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_COMMENTINVOICE_DATAGRIDTEMPLATECOLUMN_NO
		{
			get
			{
				if (Translations == null)
				{
					return "No.";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_COMMENTINVOICE_DATAGRIDTEMPLATECOLUMN_NO"];
				}
			}
		}

		/// <summary>
		/// Comment grid column header using the same pattern.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_COMMENTINVOICE_DATAGRIDTEMPLATECOLUMN_SUBJECT
		{
			get
			{
				if (Translations == null)
				{
					return "Subject";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_COMMENTINVOICE_DATAGRIDTEMPLATECOLUMN_SUBJECT"];
				}
			}
		}

		/// <summary>
		/// Last comment grid column header.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_COMMENTINVOICE_DATAGRIDTEMPLATECOLUMN_TEXT
		{
			get
			{
				if (Translations == null)
				{
					return "Text";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_COMMENTINVOICE_DATAGRIDTEMPLATECOLUMN_TEXT"];
				}
			}
		}

		/// <summary>
		/// Opens the consolidated-invoice group. Button captions come first, then grid column
		/// headers and text blocks.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_BUTTON_DELETECURRENTLINE
		{
			get
			{
				if (Translations == null)
				{
					return "Delete current line";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_BUTTON_DELETECURRENTLINE"];
				}
			}
		}

		/// <summary>
		/// Long button caption, returned verbatim when no translation set is loaded.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_BUTTON_INSERTJOBSTOCURRENTCONSOL
		{
			get
			{
				if (Translations == null)
				{
					return "Insert jobs to current consolidated invoice";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_BUTTON_INSERTJOBSTOCURRENTCONSOL"];
				}
			}
		}

		/// <summary>
		/// Same null-then-index pattern. The fallback is the literal "RemoveMe".
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_BUTTON_REMOVEME
		{
			get
			{
				if (Translations == null)
				{
					return "RemoveMe";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_BUTTON_REMOVEME"];
				}
			}
		}

		/// <summary>
		/// Shares its fallback text with
		/// IDS_VIEWS_INVOICE_INSERTSUBINVOICE_WBCHILDWINDOW_TRANSFERDATAAMOUNTSTOCONS further down.
		/// The two are distinct keys, so a translation set can give the button and the window
		/// different wording.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_BUTTON_TRANSFERDATAAMOUNTSTOCONS
		{
			get
			{
				if (Translations == null)
				{
					return "Transfer data/amounts to consolidated invoice";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_BUTTON_TRANSFERDATAAMOUNTSTOCONS"];
				}
			}
		}

		/// <summary>
		/// Button caption. The hyphen in "sub-invoices" matches the spelling used by the other
		/// sub-invoice strings in this group.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_BUTTON_UPDATESUBINVOICESWITHAMOU
		{
			get
			{
				if (Translations == null)
				{
					return "Update sub-invoices with amounts";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_BUTTON_UPDATESUBINVOICESWITHAMOU"];
				}
			}
		}
		/// <summary>
		/// Start of the consolidated-invoice grid headers, keyed with DATAGRIDTEXTCOLUMN.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_DATAGRIDTEXTCOLUMN_DIFFERENCE
		{
			get
			{
				if (Translations == null)
				{
					return "Difference";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_DATAGRIDTEXTCOLUMN_DIFFERENCE"];
				}
			}
		}

		/// <summary>
		/// Says "Expenditures total", while the dialog key further down says "Expenditures". They
		/// are separate entries with separate fallbacks.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_DATAGRIDTEXTCOLUMN_EXPENDITURESTOTAL
		{
			get
			{
				if (Translations == null)
				{
					return "Expenditures total";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_DATAGRIDTEXTCOLUMN_EXPENDITURESTOTAL"];
				}
			}
		}

		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_DATAGRIDTEXTCOLUMN_EXTRA
		{
			get
			{
				if (Translations == null)
				{
					return "Extra";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_DATAGRIDTEXTCOLUMN_EXTRA"];
				}
			}
		}

		/// <summary>
		/// The fallback has no colon here, whereas the copy-invoice key below reads "Invoice
		/// type:". Because formatting differs, they stay separate keys.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_DATAGRIDTEXTCOLUMN_INVOICETYPE
		{
			get
			{
				if (Translations == null)
				{
					return "Invoice type";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_DATAGRIDTEXTCOLUMN_INVOICETYPE"];
				}
			}
		}

		/// <summary>
		/// Grid header with the same lookup behaviour.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_DATAGRIDTEXTCOLUMN_MATERIAL
		{
			get
			{
				if (Translations == null)
				{
					return "Material";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_DATAGRIDTEXTCOLUMN_MATERIAL"];
				}
			}
		}

		/// <summary>
		/// Text-block label with no trailing colon.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_TEXTBLOCK_INVOICEID
		{
			get
			{
				if (Translations == null)
				{
					return "Invoice ID";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_TEXTBLOCK_INVOICEID"];
				}
			}
		}

		/// <summary>
		/// Total label in the consolidated-invoice view.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_TEXTBLOCK_INVOICETOTAL
		{
			get
			{
				if (Translations == null)
				{
					return "Invoice total";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_TEXTBLOCK_INVOICETOTAL"];
				}
			}
		}

		/// <summary>
		/// The fallback "Approve all selected" covers only part of what the key's words suggest.
		/// Only the key literal decides what a loaded translation set supplies.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_BUTTON_APPROVEALLORAPPROVESELECT
		{
			get
			{
				if (Translations == null)
				{
					return "Approve all selected";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_BUTTON_APPROVEALLORAPPROVESELECT"];
				}
			}
		}

		/// <summary>
		/// Dialog Close button, independent of the other Close keys.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_BUTTON_CLOSE
		{
			get
			{
				if (Translations == null)
				{
					return "Close";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_BUTTON_CLOSE"];
				}
			}
		}

		/// <summary>
		/// Dialog grid header, distinct from the "Expenditures total" key above.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_DATAGRIDTEXTCOLUMN_EXPENDITURES
		{
			get
			{
				if (Translations == null)
				{
					return "Expenditures";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_DATAGRIDTEXTCOLUMN_EXPENDITURES"];
				}
			}
		}

		/// <summary>
		/// Label in the consolidated-invoice dialog. It goes through the same indexer path once
		/// Translations is set.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_TEXTBLOCK_APPROVEDPRICEAMOUNT
		{
			get
			{
				if (Translations == null)
				{
					return "Approved price amount";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_TEXTBLOCK_APPROVEDPRICEAMOUNT"];
				}
			}
		}

		/// <summary>
		/// Status label, returned as-is from whichever source is active.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_TEXTBLOCK_JOBSTATUS
		{
			get
			{
				if (Translations == null)
				{
					return "Job status";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_TEXTBLOCK_JOBSTATUS"];
				}
			}
		}

		/// <summary>
		/// A full sentence as fallback, while the key cuts off part-way through the wording. Lookup
		/// depends on the key alone.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_TEXTBLOCK_SELECTDATASOURCETOUSEWHEN
		{
			get
			{
				if (Translations == null)
				{
					return "Select data source to use when creating a sub-invoice";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_TEXTBLOCK_SELECTDATASOURCETOUSEWHEN"];
				}
			}
		}

		/// <summary>
		/// Short dialog label.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_TEXTBLOCK_SELECTJOB
		{
			get
			{
				if (Translations == null)
				{
					return "Select job";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_TEXTBLOCK_SELECTJOB"];
				}
			}
		}

		/// <summary>
		/// One of two data-source options paired with the expenditures option below. Each is its
		/// own entry.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_TEXTBLOCK_USEAPPROVEDPRICEQUOTEONJO
		{
			get
			{
				if (Translations == null)
				{
					return "Use approved price quote on job";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_TEXTBLOCK_USEAPPROVEDPRICEQUOTEONJO"];
				}
			}
		}

		/// <summary>
		/// Second data-source option text.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_TEXTBLOCK_USEEXPENDITURESONJOB
		{
			get
			{
				if (Translations == null)
				{
					return "Use expenditures on job";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_TEXTBLOCK_USEEXPENDITURESONJOB"];
				}
			}
		}

		/// <summary>
		/// Dialog window caption, the longest key in the consolidated dialog group.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_WBCHILDWINDOW_SELECTJOBSFORCONSOLIDATED
		{
			get
			{
				if (Translations == null)
				{
					return "Select jobs for consolidated invoice";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_WBCHILDWINDOW_SELECTJOBSFORCONSOLIDATED"];
				}
			}
		}

		/// <summary>
		/// The apostrophe in "job's" is an ordinary character inside the C# string literal and
		/// needs no escaping.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_COPYINVOICE_CHECKBOX_UPDATEPRICESBASEDONTHEJOB
		{
			get
			{
				if (Translations == null)
				{
					return "Update prices based on the job's pricelist";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_COPYINVOICE_CHECKBOX_UPDATEPRICESBASEDONTHEJOB"];
				}
			}
		}

		/// <summary>
		/// Heading for the copy-invoice view.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_COPYINVOICE_TEXTBLOCK_COPYCURRENTINVOICE
		{
			get
			{
				if (Translations == null)
				{
					return "Copy current invoice";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_COPYINVOICE_TEXTBLOCK_COPYCURRENTINVOICE"];
				}
			}
		}

		/// <summary>
		/// The colon is part of this fallback, unlike the consolidated grid header with the same
		/// words.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_COPYINVOICE_TEXTBLOCK_INVOICETYPE
		{
			get
			{
				if (Translations == null)
				{
					return "Invoice type:";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_COPYINVOICE_TEXTBLOCK_INVOICETYPE"];
				}
			}
		}

		/// <summary>
		/// First of three radio options describing how sub-invoices are copied. Each option's text
		/// comes from its own key.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RADIOBUTTON_ADDPRICELINESONETOONENOGR
		{
			get
			{
				if (Translations == null)
				{
					return "Add price lines one-to-one (no grouping), on one phase";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RADIOBUTTON_ADDPRICELINESONETOONENOGR"];
				}
			}
		}

		/// <summary>
		/// Second radio option.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RADIOBUTTON_GROUPACTIVITIESANDINSERTS
		{
			get
			{
				if (Translations == null)
				{
					return "Group activities and insert summarised lines on a phase";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RADIOBUTTON_GROUPACTIVITIESANDINSERTS"];
				}
			}
		}

		/// <summary>
		/// Third radio option.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RADIOBUTTON_INSERTSUBINVOICESASAPHASE
		{
			get
			{
				if (Translations == null)
				{
					return "Insert sub-invoices as a phase with related price lines";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RADIOBUTTON_INSERTSUBINVOICESASAPHASE"];
				}
			}
		}

		/// <summary>
		/// Opens the RUN-keyed strings. The fallbacks that follow are sentence pieces rather than
		/// complete messages.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RUN_ALERT
		{
			get
			{
				if (Translations == null)
				{
					return "Alert!";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RUN_ALERT"];
				}
			}
		}

		/// <summary>
		/// The fallback ends with "consolidated " and a trailing space, so it is a fragment.
		/// Followed by IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RUN_INVOICE it reads "Choose method for
		/// copying of sub-invoices to the consolidated invoice.".
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RUN_CHOOSEMETHODFORCOPYINGOFS
		{
			get
			{
				if (Translations == null)
				{
					return "Choose method for copying of sub-invoices to the consolidated ";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RUN_CHOOSEMETHODFORCOPYINGOFS"];
				}
			}
		}

		/// <summary>
		/// A fragment ending in "will be" with no trailing space. Joined with
		/// IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RUN_REPLACEDWITHNEWRECORDS, a separating space has to
		/// come from outside these two strings.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RUN_EXISTINGPHASESANDLINESONT
		{
			get
			{
				if (Translations == null)
				{
					return "Existing phases and lines on the consolidated invoice will be";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RUN_EXISTINGPHASESANDLINESONT"];
				}
			}
		}

		/// <summary>
		/// Lower-case "invoice." is the closing piece of the sentence started by the
		/// CHOOSEMETHODFORCOPYINGOFS fallback.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RUN_INVOICE
		{
			get
			{
				if (Translations == null)
				{
					return "invoice.";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RUN_INVOICE"];
				}
			}
		}

		/// <summary>
		/// Lower-case closing piece of the sentence started by the EXISTINGPHASESANDLINESONT
		/// fallback.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RUN_REPLACEDWITHNEWRECORDS
		{
			get
			{
				if (Translations == null)
				{
					return "replaced with new records.";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INSERTSUBINVOICE_RUN_REPLACEDWITHNEWRECORDS"];
				}
			}
		}

		/// <summary>
		/// Window caption whose fallback equals the consolidated-invoice button text. The separate
		/// key lets the two diverge under translation.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INSERTSUBINVOICE_WBCHILDWINDOW_TRANSFERDATAAMOUNTSTOCONS
		{
			get
			{
				if (Translations == null)
				{
					return "Transfer data/amounts to consolidated invoice";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INSERTSUBINVOICE_WBCHILDWINDOW_TRANSFERDATAAMOUNTSTOCONS"];
				}
			}
		}

		/// <summary>
		/// Opens the invoice-header group. Checkbox captions come first, then radio buttons, then
		/// text-block labels.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_INDENTACTIVITYLINES
		{
			get
			{
				if (Translations == null)
				{
					return "Indent activity lines";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_INDENTACTIVITYLINES"];
				}
			}
		}

		/// <summary>
		/// Checkbox caption returned unchanged from the active source.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_SHOWACTIVITYPRICE
		{
			get
			{
				if (Translations == null)
				{
					return "Show activity price";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_SHOWACTIVITYPRICE"];
				}
			}
		}

		/// <summary>
		/// Checkbox caption in the same group.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_SHOWDECIMALSONINVOICE
		{
			get
			{
				if (Translations == null)
				{
					return "Show decimals on invoice";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_SHOWDECIMALSONINVOICE"];
				}
			}
		}

		/// <summary>
		/// "no." in the fallback is literal text, not a placeholder filled in by this getter.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_SHOWNOOFHOURSONACTIVITY
		{
			get
			{
				if (Translations == null)
				{
					return "Show no. of hours on activity";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_SHOWNOOFHOURSONACTIVITY"];
				}
			}
		}

		/// <summary>
		/// Checkbox caption for phase pricing.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_SHOWPHASEPRICE
		{
			get
			{
				if (Translations == null)
				{
					return "Show phase price";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_SHOWPHASEPRICE"];
				}
			}
		}

		/// <summary>
		/// Checkbox caption.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_SHOWPHASES
		{
			get
			{
				if (Translations == null)
				{
					return "Show phases";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_SHOWPHASES"];
				}
			}
		}

		/// <summary>
		/// The fallback capitalises "Activities", unlike the other captions here. The literal is
		/// returned exactly as written.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_UNDERLINEACTIVITIES
		{
			get
			{
				if (Translations == null)
				{
					return "Underline Activities";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_UNDERLINEACTIVITIES"];
				}
			}
		}

		/// <summary>
		/// First of three activity-display radio options. Each resolves through its own key.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_RADIOBUTTON_HIDEALLACTIVITIES
		{
			get
			{
				if (Translations == null)
				{
					return "Hide all activities";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_RADIOBUTTON_HIDEALLACTIVITIES"];
				}
			}
		}

		/// <summary>
		/// Second activity-display radio option.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_RADIOBUTTON_ONLYSHOWACTIVITIES
		{
			get
			{
				if (Translations == null)
				{
					return "Only show activities";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_RADIOBUTTON_ONLYSHOWACTIVITIES"];
				}
			}
		}

		/// <summary>
		/// Third activity-display radio option.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_RADIOBUTTON_SHOWALLACTIVITIES
		{
			get
			{
				if (Translations == null)
				{
					return "Show all activities";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_RADIOBUTTON_SHOWALLACTIVITIES"];
				}
			}
		}

		/// <summary>
		/// Label heading the activity-line options.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_ACTIVITYLINES
		{
			get
			{
				if (Translations == null)
				{
					return "Activity lines";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_ACTIVITYLINES"];
				}
			}
		}

		/// <summary>
		/// Label with a trailing colon and no trailing space.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_CUSTOMERACCOUNTNUMBER
		{
			get
			{
				if (Translations == null)
				{
					return "Customer account number:";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_CUSTOMERACCOUNTNUMBER"];
				}
			}
		}

		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_CUSTOMERPONUMBER
		{
			get
			{
				if (Translations == null)
				{
					// The fallback places a space before the colon. The getter returns the literal
					// exactly, so any spacing change has to be made in the string itself.
					return "Customer PO number :";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_CUSTOMERPONUMBER"];
				}
			}
		}

		/// <summary>
		/// Address heading with no trailing colon, unlike the neighbouring labels.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_DELIVERYADDRESSDEBTOR
		{
			get
			{
				if (Translations == null)
				{
					return "Delivery address, debtor";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_DELIVERYADDRESSDEBTOR"];
				}
			}
		}

		/// <summary>
		/// Due-date label with a colon.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_DUEDATE
		{
			get
			{
				if (Translations == null)
				{
					return "Due date:";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_DUEDATE"];
				}
			}
		}

		/// <summary>
		/// Last property in this part of Strings. Its getter follows the same two-branch path as
		/// all those above.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_EANLOCATIONNO
		{
			get
			{
				// As everywhere here, a null Translations selects the English label and any other
				// value sends the read through the indexer.
				if (Translations == null)
				{
					return "EAN location no:";
				}
				else
				{
					return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_EANLOCATIONNO"];
				}
			}
		}

	}
}
