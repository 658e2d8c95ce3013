/*
 * Supplies display texts for setup screens (mileage, subsistence, tax, price lists), time and
 * expense entry, to-do approval, finance journals, control menus and task sidebars as static
 * read-only properties of the partial Strings class. Every getter makes the same choice on the
 * shared static Translations member: while it is null, the getter returns a fixed English text,
 * otherwise it returns the entry stored under a key literal written inside that getter. No call
 * order is needed: reading before Translations is assigned simply yields English. Nothing is
 * cached, so each read consults Translations again and replacing it changes what later reads
 * return.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.SharedResources.Language 
{
   public partial class Strings
   {
      /// <summary>
      /// Heading text for the mileage settings screen, and the pattern every property below
      /// repeats. With Translations null, a read returns "Mileage settings". After Translations is
      /// assigned, the same read returns
      /// Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGESETTING_TEXTBLOCK_MILEAGESETTINGS"]
      /// instead. The English text is never consulted again while Translations stays set.
      /// </summary>
      public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGESETTING_TEXTBLOCK_MILEAGESETTINGS 
      {
         // There is no backing field, so the getter computes its result on every read. A caller
         // that stores the returned string keeps the old language after Translations changes, and
         // must read the property again to get the new text.
         get 
         {
            // Null is the only test made. An assigned Translations that holds no entry for this
            // key still takes the else branch, so the English text is not a per-key fallback. What
            // a missing key produces depends entirely on the indexer of Translations' type.
            if(Translations == null)
            {
				// The English default is returned as a literal, so every read in untranslated mode
				// yields the same text and allocates nothing new.
				return "Mileage settings";
            } 
            else 
            {
				// The key is a string literal, not derived from the property's name. Renaming the
				// property therefore leaves the lookup unchanged, and editing the literal is what
				// breaks the link to the translation entry. Whatever the indexer returns,
				// including null, is passed to the caller unchanged.
				return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGESETTING_TEXTBLOCK_MILEAGESETTINGS"];
            }
		}
      }
		
      /// <summary>
      /// Tab header text for the standard mileage list. It follows the same null test, so before
      /// translations load it shows "Standard mileage list".
      /// </summary>
      public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGESETTING_TABITEM_STANDARDMILEAGELIST 
      {
         get 
         {
            if(Translations == null)
            {
				return "Standard mileage list";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGESETTING_TABITEM_STANDARDMILEAGELIST"];
            }
		}
      }
		
      /// <summary>
      /// Tab header text for the customer defined mileage price list. Its English text is longer
      /// than the key suggests, and only the English text is shown when Translations is null.
      /// </summary>
      public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGESETTING_TABITEM_CUSTOMERDEFINEDMILEAGEPRI 
      {
         get 
         {
            if(Translations == null)
            {
				return "Customer defined mileage price list";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGESETTING_TABITEM_CUSTOMERDEFINEDMILEAGEPRI"];
            }
		}
      }
		
      /// <summary>
      /// Title text for the new-mileage child window. Like every getter here, it is read fresh on
      /// each call, so a window opened after a language change shows the new text.
      /// </summary>
      public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_NEWMILEAGELISTDLG_WBCHILDWINDOW_NEWMILEAGE 
      {
         get 
         {
            if(Translations == null)
            {
				return "New mileage";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_NEWMILEAGELISTDLG_WBCHILDWINDOW_NEWMILEAGE"];
            }
		}
      }
		
      /// <summary>
      /// "Currency" is also the English default of several other properties in this class. Each
      /// keeps its own key, so a translation can word the label differently on each screen, while
      /// untranslated they all read the same.
      /// </summary>
      public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_NEWMILEAGELISTDLG_TEXTBLOCK_CURRENCY 
      {
         get 
         {
            if(Translations == null)
            {
				return "Currency";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_NEWMILEAGELISTDLG_TEXTBLOCK_CURRENCY"];
            }
		}
      }
		
      /// <summary>
      /// Activity label for the new mileage list dialog. It has its own key, separate from the
      /// subsistence dialog's Activity label further down.
      /// </summary>
      public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_NEWMILEAGELISTDLG_TEXTBLOCK_ACTIVITY 
      {
         get 
         {
            if(Translations == null)
            {
				return "Activity";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_NEWMILEAGELISTDLG_TEXTBLOCK_ACTIVITY"];
            }
		}
      }
		
      /// <summary>
      /// Title text for the dialog that creates a mileage rate group.
      /// </summary>
      public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_NEWMILEAGERATEDLG_WBCHILDWINDOW_NEWMILEAGERATEGROUP 
      {
         get 
         {
            if(Translations == null)
            {
				return "New mileage rate group";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_NEWMILEAGERATEDLG_WBCHILDWINDOW_NEWMILEAGERATEGROUP"];
            }
		}
      }
		
      /// <summary>
      /// A second "Currency" label, this one in the rate group dialog. Changing the English literal
      /// here does not affect the list dialog's label above, because each getter holds its own
      /// copy.
      /// </summary>
      public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_NEWMILEAGERATEDLG_TEXTBLOCK_CURRENCY 
      {
         get 
         {
            if(Translations == null)
            {
				return "Currency";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_NEWMILEAGERATEDLG_TEXTBLOCK_CURRENCY"];
            }
		}
      }
		
      /// <summary>
      /// Checkbox column header text "Approval" for absence codes. It sits among the mileage and
      /// subsistence entries but follows the same null check.
      /// </summary>
      public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_WBCHECKBOXCOLUMN_APPROVAL 
      {
         get 
         {
            if(Translations == null)
            {
				return "Approval";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_WBCHECKBOXCOLUMN_APPROVAL"];
            }
		}
      }
		
      /// <summary>
      /// Decimal column header text for the price list setup, shown as "IC Sale" without
      /// translations.
      /// </summary>
      public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTSETUP_WBDECIMALCOLUMN_ICSALE 
      {
         get 
         {
            if(Translations == null)
            {
				return "IC Sale";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTSETUP_WBDECIMALCOLUMN_ICSALE"];
            }
		}
      }
		
      /// <summary>
      /// Title text for the new subsistence child window. Its English default is capitalised "New
      /// Subsistence", unlike the mileage counterpart "New mileage".
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_NEWSUBSISTENCELISTDLG_WBCHILDWINDOW_NEWSUBSISTENCE 
      {
         get 
         {
            if(Translations == null)
            {
				return "New Subsistence";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_NEWSUBSISTENCELISTDLG_WBCHILDWINDOW_NEWSUBSISTENCE"];
            }
		}
      }
		
      /// <summary>
      /// Currency label for the new subsistence list dialog. It is independent of the mileage
      /// Currency keys even though the default text is identical.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_NEWSUBSISTENCELISTDLG_TEXTBLOCK_CURRENCY 
      {
         get 
         {
            if(Translations == null)
            {
				return "Currency";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_NEWSUBSISTENCELISTDLG_TEXTBLOCK_CURRENCY"];
            }
		}
      }
		
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_NEWSUBSISTENCELISTDLG_TEXTBLOCK_ACTIVITY 
      {
         get 
         {
            if(Translations == null)
            {
				return "Activity";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_NEWSUBSISTENCELISTDLG_TEXTBLOCK_ACTIVITY"];
            }
		}
      }
		
      /// <summary>
      /// "Calculator unit" label in the new subsistence list dialog. The same English text appears
      /// under two further keys for list and price grid columns.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_NEWSUBSISTENCELISTDLG_TEXTBLOCK_CALCULATORUNIT 
      {
         get 
         {
            if(Translations == null)
            {
				return "Calculator unit";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_NEWSUBSISTENCELISTDLG_TEXTBLOCK_CALCULATORUNIT"];
            }
		}
      }
		
      /// <summary>
      /// "Unit rate" label for the dialog. The price grid column with the same default text later
      /// in the class uses a different key.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_NEWSUBSISTENCELISTDLG_TEXTBLOCK_UNITRATE 
      {
         get 
         {
            if(Translations == null)
            {
				return "Unit rate";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_NEWSUBSISTENCELISTDLG_TEXTBLOCK_UNITRATE"];
            }
		}
      }
		
      /// <summary>
      /// Title text for the dialog that creates a subsistence rate group.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_NEWSUBSISTENCERATEDLG_WBCHILDWINDOW_NEWSUBSISTENCERATEGROUP 
      {
         get 
         {
            if(Translations == null)
            {
				return "New subsistence rate group";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_NEWSUBSISTENCERATEDLG_WBCHILDWINDOW_NEWSUBSISTENCERATEGROUP"];
            }
		}
      }
		
      /// <summary>
      /// Currency label inside the subsistence rate group dialog. This is the fourth separate key
      /// defaulting to "Currency" so far.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_NEWSUBSISTENCERATEDLG_TEXTBLOCK_CURRENCY 
      {
         get 
         {
            if(Translations == null)
            {
				return "Currency";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_NEWSUBSISTENCERATEDLG_TEXTBLOCK_CURRENCY"];
            }
		}
      }
		
      /// <summary>
      /// Button caption with the English default "Create new subsistence". The key literal is what
      /// a translation set must contain; the caption text itself plays no part in the lookup.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCELIST_BUTTON_CREATENEWMILEAGE 
      {
         get 
         {
            if(Translations == null)
            {
				return "Create new subsistence";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCELIST_BUTTON_CREATENEWMILEAGE"];
            }
		}
      }
		
      /// <summary>
      /// Autocomplete column header for currency in the subsistence list grid.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCELIST_WBAUTOCOMPLETECOLUMN_CURRENCY 
      {
         get 
         {
            if(Translations == null)
            {
				return "Currency";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCELIST_WBAUTOCOMPLETECOLUMN_CURRENCY"];
            }
		}
      }
		
      /// <summary>
      /// Autocomplete column header for the calculator unit in the subsistence list grid.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCELIST_WBAUTOCOMPLETECOLUMN_CALCULATORUNIT 
      {
         get 
         {
            if(Translations == null)
            {
				return "Calculator unit";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCELIST_WBAUTOCOMPLETECOLUMN_CALCULATORUNIT"];
            }
		}
      }
		
      /// <summary>
      /// Decimal column header "Cost" for the subsistence list. The price grid below has its own
      /// "Cost" key.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCELIST_WBDECIMALCOLUMN_COST 
      {
         get 
         {
            if(Translations == null)
            {
				return "Cost";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCELIST_WBDECIMALCOLUMN_COST"];
            }
		}
      }
		
      /// <summary>
      /// Decimal column header "Sale" in the subsistence list grid.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCELIST_WBDECIMALCOLUMN_SALE 
      {
         get 
         {
            if(Translations == null)
            {
				return "Sale";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCELIST_WBDECIMALCOLUMN_SALE"];
            }
		}
      }
		
      /// <summary>
      /// Autocomplete column header for activity in the subsistence list grid.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCELIST_WBAUTOCOMPLETECOLUMN_ACTIVITY 
      {
         get 
         {
            if(Translations == null)
            {
				return "Activity";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCELIST_WBAUTOCOMPLETECOLUMN_ACTIVITY"];
            }
		}
      }
		
      /// <summary>
      /// Heading text "Subsistence Lists" on the subsistence price screen.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_TEXTBLOCK_SUBSISTENCELISTS 
      {
         get 
         {
            if(Translations == null)
            {
				return "Subsistence Lists";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_TEXTBLOCK_SUBSISTENCELISTS"];
            }
		}
      }
		
      /// <summary>
      /// Heading text for the grid that lists subsistence entries tied to the currently selected
      /// subsistence list. The selection logic is not in this class; only the wording is.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_TEXTBLOCK_SUBSISTENCERELATEDTOSELEC 
      {
         get 
         {
            if(Translations == null)
            {
				return "Subsistence related to selected Subsistence list";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_TEXTBLOCK_SUBSISTENCERELATEDTOSELEC"];
            }
		}
      }
		
      /// <summary>
      /// Text column header for the subsistence identifier.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBTEXTCOLUMN_SUBSISTENCEID 
      {
         get 
         {
            if(Translations == null)
            {
				return "Subsistence Id";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBTEXTCOLUMN_SUBSISTENCEID"];
            }
		}
      }
		
      /// <summary>
      /// Text column header for the subsistence name.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBTEXTCOLUMN_SUBSISTENCENAME 
      {
         get 
         {
            if(Translations == null)
            {
				return "Subsistence name";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBTEXTCOLUMN_SUBSISTENCENAME"];
            }
		}
      }
		
      /// <summary>
      /// Currency column in the subsistence price grid, again a distinct key from the list grid's
      /// currency column.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBAUTOCOMPLETECOLUMN_CURRENCY 
      {
         get 
         {
            if(Translations == null)
            {
				return "Currency";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBAUTOCOMPLETECOLUMN_CURRENCY"];
            }
		}
      }
		
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBAUTOCOMPLETECOLUMN_CALCULATORUNIT 
      {
         get 
         {
            if(Translations == null)
            {
				return "Calculator unit";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBAUTOCOMPLETECOLUMN_CALCULATORUNIT"];
            }
		}
      }
		
      /// <summary>
      /// "Default cost" is a separate header from the plain "Cost" column two properties below. The
      /// two should not be merged, since each key can be translated differently.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBDECIMALCOLUMN_DEFAULTCOST 
      {
         get 
         {
            if(Translations == null)
            {
				return "Default cost";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBDECIMALCOLUMN_DEFAULTCOST"];
            }
		}
      }
		
      /// <summary>
      /// "Cost" column in the price grid. It has the same English default as the subsistence list's
      /// Cost column but looks up a different key.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBDECIMALCOLUMN_COST 
      {
         get 
         {
            if(Translations == null)
            {
				return "Cost";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBDECIMALCOLUMN_COST"];
            }
		}
      }
		
      /// <summary>
      /// "Unit rate" column in the price grid. Without translations it matches the dialog's label
      /// text exactly.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBDECIMALCOLUMN_UNITRATE 
      {
         get 
         {
            if(Translations == null)
            {
				return "Unit rate";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBDECIMALCOLUMN_UNITRATE"];
            }
		}
      }
		
      /// <summary>
      /// "Unit rate sale" column header, paired with the unit rate column above.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBDECIMALCOLUMN_UNITRATESALE 
      {
         get 
         {
            if(Translations == null)
            {
				return "Unit rate sale";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBDECIMALCOLUMN_UNITRATESALE"];
            }
		}
      }
		
      /// <summary>
      /// Text column header for help text in the price grid.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBTEXTCOLUMN_HELPTEXT 
      {
         get 
         {
            if(Translations == null)
            {
				return "Help text";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBTEXTCOLUMN_HELPTEXT"];
            }
		}
      }
		
      /// <summary>
      /// Activity column in the price grid.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBAUTOCOMPLETECOLUMN_ACTIVITY 
      {
         get 
         {
            if(Translations == null)
            {
				return "Activity";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBAUTOCOMPLETECOLUMN_ACTIVITY"];
            }
		}
      }
		
      /// <summary>
      /// Checkbox column header "Do not use". Only the header wording comes from here; the checkbox
      /// value is bound elsewhere.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBCHECKBOXCOLUMN_DONOTUSE 
      {
         get 
         {
            if(Translations == null)
            {
				return "Do not use";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBCHECKBOXCOLUMN_DONOTUSE"];
            }
		}
      }
		
      /// <summary>
      /// Heading text for the subsistence allowance settings screen.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCESETTING_TEXTBLOCK_SUBSISTENCEALLOWANCESETTI 
      {
         get 
         {
            if(Translations == null)
            {
				return "Subsistence allowance settings";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCESETTING_TEXTBLOCK_SUBSISTENCEALLOWANCESETTI"];
            }
		}
      }
		
      /// <summary>
      /// Tab header text for the standard subsistence list.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCESETTING_TABITEM_STANDARDSUBSISTENCELIST 
      {
         get 
         {
            if(Translations == null)
            {
				return "Standard subsistence list";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCESETTING_TABITEM_STANDARDSUBSISTENCELIST"];
            }
		}
      }
		
      /// <summary>
      /// Tab header text for the customer defined subsistence price list.
      /// </summary>
      public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCESETTING_TABITEM_CUSTOMERDEFINEDSUBSISTENC 
      {
         get 
         {
            if(Translations == null)
            {
				return "Customer defined subsistence price list";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCESETTING_TABITEM_CUSTOMERDEFINEDSUBSISTENC"];
            }
		}
      }
		
      /// <summary>
      /// Caption for the sales tax checkbox that hides inactive tax codes.
      /// </summary>
      public static string IDS_VIEWS_SETUP_TAX_SALESTAX_CHECKBOX_HIDEINACTIVETAXCODES 
      {
         get 
         {
            if(Translations == null)
            {
				return "Hide inactive tax codes";
            } 
            else 
            {
				return Translations["IDS_VIEWS_SETUP_TAX_SALESTAX_CHECKBOX_HIDEINACTIVETAXCODES"];
            }
		}
      }
		
      /// <summary>
      /// Column header "Voucher number" for disbursements in personal time and expense entry.
      /// </summary>
      public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_WBDECIMALCOLUMN_VOUCHERNUMBER 
      {
         get 
         {
            if(Translations == null)
            {
				return "Voucher number";
            } 
            else 
            {
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_WBDECIMALCOLUMN_VOUCHERNUMBER"];
            }
		}
      }
		
      /// <summary>
      /// First of three revoke-approval button captions. They differ in scope (post, day and week),
      /// and each has its own key, so translations can phrase each one separately.
      /// </summary>
      public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_REVOKEAPPROVALONSELECEDPO 
      {
         get 
         {
            if(Translations == null)
            {
				return "Revoke approval on seleced post";
            } 
            else 
            {
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_REVOKEAPPROVALONSELECEDPO"];
            }
		}
      }
		
      /// <summary>
      /// Revoke caption for the selected-day scope.
      /// </summary>
      public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_REVOKEAPPROVALONSELECEDDA 
      {
         get 
         {
            if(Translations == null)
            {
				return "Revoke approval on seleced day";
            } 
            else 
            {
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_REVOKEAPPROVALONSELECEDDA"];
            }
		}
      }
		
      /// <summary>
      /// Revoke caption for the week scope.
      /// </summary>
      public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_REVOKEWEEKAPPROVAL 
      {
         get 
         {
            if(Translations == null)
            {
				return "Revoke week approval";
            } 
            else 
            {
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_REVOKEWEEKAPPROVAL"];
            }
		}
      }
		
      /// <summary>
      /// The colon is part of the returned text. A caller that places a value after it should not
      /// add another, and a translation supplies its own punctuation.
      /// </summary>
      public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_TEXTBLOCK_TOTAL 
      {
         get 
         {
            if(Translations == null)
            {
				return "Total:";
            } 
            else 
            {
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_TEXTBLOCK_TOTAL"];
            }
		}
      }
		
      /// <summary>
      /// Heading text for task settings inside the task list content of the to-do book.
      /// </summary>
      public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLISTCONTENT_TASKSETTINGS_TEXTBLOCK_TASKSETTINGS 
      {
         get 
         {
            if(Translations == null)
            {
				return "Task settings";
            } 
            else 
            {
				return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLISTCONTENT_TASKSETTINGS_TEXTBLOCK_TASKSETTINGS"];
            }
		}
      }
		
      /// <summary>
      /// Tooltip for a personal expense with no receipt file. It pairs with the next property, and
      /// the choice between the two is made by the caller, not here.
      /// </summary>
      public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_TOOLTIP_RECEIPTFILEISMISSING 
      {
         get 
         {
            if(Translations == null)
            {
				return "The receipt file is missing";
            } 
            else 
            {
				return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_TOOLTIP_RECEIPTFILEISMISSING"];
            }
		}
      }
		
      /// <summary>
      /// Tooltip for a personal expense whose receipt file is attached.
      /// </summary>
      public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_TOOLTIP_RECEIPTFILEISADDED 
      {
         get 
         {
            if(Translations == null)
            {
				return "The receipt file is added";
            } 
            else 
            {
				return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_TOOLTIP_RECEIPTFILEISADDED"];
            }
		}
      }
		
      /// <summary>
      /// Message text for a duplicate invoice number. This property only supplies wording; no
      /// duplicate check happens in this class.
      /// </summary>
      public static string IDS_DUPLICATEDINVOICENO 
      {
         get 
         {
            if(Translations == null)
            {
				return "Invoice number already exists";
            } 
            else 
            {
				return Translations["IDS_DUPLICATEDINVOICENO"];
            }
		}
      }
		
      /// <summary>
      /// Message text shown when a task's start and end dates fail the date-order check.
      /// </summary>
      public static string IDS_SCHEDULING_EMPTASKLIST_STARTENDDATECHECK 
      {
         get 
         {
            if(Translations == null)
            {
				return "The end date should be greater then start date";
            } 
            else 
            {
				return Translations["IDS_SCHEDULING_EMPTASKLIST_STARTENDDATECHECK"];
            }
		}
      }
		
      /// <summary>
      /// Decimal column header "VAT/Tax" in finance journal entry. The slash is part of the literal
      /// text.
      /// </summary>
      public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDECIMALCOLUMN_VATTAX 
      {
         get 
         {
            if(Translations == null)
            {
				return "VAT/Tax";
            } 
            else 
            {
				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDECIMALCOLUMN_VATTAX"];
            }
		}
      }
		
      /// <summary>
      /// Message text confirming that a journal was finalized.
      /// </summary>
      public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_MESSAGE_JOURNALFINALIZED 
      {
         get 
         {
            if(Translations == null)
            {
				return "Journal finalized";
            } 
            else 
            {
				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_MESSAGE_JOURNALFINALIZED"];
            }
		}
      }
		
      /// <summary>
      /// Text phrased as a question, suitable for a yes/no confirmation. The buttons and the result
      /// handling belong to the caller.
      /// </summary>
      public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_MESSAGE_AREYOUSUREYOUWISHTOAPPROVETHIS 
      {
         get 
         {
            if(Translations == null)
            {
				return "Are you sure you wish to approve this?";
            } 
            else 
            {
				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_MESSAGE_AREYOUSUREYOUWISHTOAPPROVETHIS"];
            }
		}
      }
		
      /// <summary>
      /// Message text for a portal user login name that is already taken.
      /// </summary>
      public static string IDS_SETUP_PORTAL_ACCESSUSER_USERLOGIN_EXISTS 
      {
         get 
         {
            if(Translations == null)
            {
				return "The user login name already exist, please choose another one";
            } 
            else 
            {
				return Translations["IDS_SETUP_PORTAL_ACCESSUSER_USERLOGIN_EXISTS"];
            }
		}
      }
		
      /// <summary>
      /// Title text for the chart of accounts list.
      /// </summary>
      public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_TITLE_CHARTOFACCOUNTS 
      {
         get 
         {
            if(Translations == null)
            {
				return "Chart of accounts";
            } 
            else 
            {
				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_TITLE_CHARTOFACCOUNTS"];
            }
		}
      }
		
      /// <summary>
      /// Button caption for the export control. The text returned is the literal below or the
      /// translation, whatever the key name suggests.
      /// </summary>
      public static string IDS_CONTROLS_WBEXPORT_BUTTON_EXPORTDATATOEXCEL 
      {
         get 
         {
            if(Translations == null)
            {
				return "Export data to csv file";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_WBEXPORT_BUTTON_EXPORTDATATOEXCEL"];
            }
		}
      }
		
      public static string IDS_CONTROLS_COMMENTCONTROLS_COMMENTITEMCTRL_TEXTBLOCK_ALLANTIMHANSEN 
      {
         get 
         {
            if(Translations == null)
            {
				return "John Sample";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_COMMENTCONTROLS_COMMENTITEMCTRL_TEXTBLOCK_JOHNSAMPLE"];
            }
		}
      }
		
      /// <summary>
      /// A long default string, returned whole. Wrapping or trimming is up to the displaying
      /// control.
      /// </summary>
      public static string IDS_CONTROLS_COMMENTCONTROLS_COMMENTITEMCTRL_TEXTBLOCK_LOREMIPSUMDOLORSITAMETCON 
      {
         get 
         {
            if(Translations == null)
            {
				return "Lorem ipsum dolor sit amet, consectetur adipiscing elit. Cras vel lobortis lectus. In luctus lorem et arcu auctor consectetur. Vestibulum sagittis interdum massa sed posuere.";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_COMMENTCONTROLS_COMMENTITEMCTRL_TEXTBLOCK_LOREMIPSUMDOLORSITAMETCON"];
            }
		}
      }
		
      /// <summary>
      /// Tab item text "Task center" in the main menu. The menu title below has the same English
      /// default under a separate key.
      /// </summary>
      public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_TASKCENTER 
      {
         get 
         {
            if(Translations == null)
            {
				return "Task center";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_TASKCENTER"];
            }
		}
      }
		
      /// <summary>
      /// Menu title text for the task center, independent of the tab item's key.
      /// </summary>
      public static string IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_TASKCENTER 
      {
         get 
         {
            if(Translations == null)
            {
				return "Task center";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_TASKCENTER"];
            }
		}
      }
		
      /// <summary>
      /// Button caption for the resource filter's search area.
      /// </summary>
      public static string IDS_CONTROLS_MENU_RESSOURCEFILTER_BUTTON_SEARCHAREA 
      {
         get 
         {
            if(Translations == null)
            {
				return "Search area";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_MENU_RESSOURCEFILTER_BUTTON_SEARCHAREA"];
            }
		}
      }
		
      /// <summary>
      /// Label "Search:" with its colon included, like the "Total:" label above.
      /// </summary>
      public static string IDS_CONTROLS_MENU_RESSOURCEFILTER_TEXTBLOCK_SEARCH 
      {
         get 
         {
            if(Translations == null)
            {
				return "Search:";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_MENU_RESSOURCEFILTER_TEXTBLOCK_SEARCH"];
            }
		}
      }
		
      /// <summary>
      /// Heading text for the comments block in the task comment control. The sidebar's Comments
      /// tab further down uses a different key.
      /// </summary>
      public static string IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKCOMMENTCTRL_TEXTBLOCK_COMMENTS 
      {
         get 
         {
            if(Translations == null)
            {
				return "Comments";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKCOMMENTCTRL_TEXTBLOCK_COMMENTS"];
            }
		}
      }
		
      /// <summary>
      /// Heading text for the resources block in the task resource control.
      /// </summary>
      public static string IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKRESOURCECTRL_TEXTBLOCK_RESOURCES 
      {
         get 
         {
            if(Translations == null)
            {
				return "Resources";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKRESOURCECTRL_TEXTBLOCK_RESOURCES"];
            }
		}
      }
		
      /// <summary>
      /// Text column header for a resource name in the task resource grid.
      /// </summary>
      public static string IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKRESOURCECTRL_WBTEXTCOLUMN_RESOURCE 
      {
         get 
         {
            if(Translations == null)
            {
				return "Resource";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKRESOURCECTRL_WBTEXTCOLUMN_RESOURCE"];
            }
		}
      }
		
      /// <summary>
      /// Header text for the button-checkbox column that marks manual planning.
      /// </summary>
      public static string IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKRESOURCECTRL_WBBUTTONCHECKBOXCOLUMN_MANUALPLANNING 
      {
         get 
         {
            if(Translations == null)
            {
				return "Manual planning";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKRESOURCECTRL_WBBUTTONCHECKBOXCOLUMN_MANUALPLANNING"];
            }
		}
      }
		
      /// <summary>
      /// Header text for the date-picker column in the task resource grid.
      /// </summary>
      public static string IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKRESOURCECTRL_WBDATEPICKERCOLUMN_DATE 
      {
         get 
         {
            if(Translations == null)
            {
				return "Date";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKRESOURCECTRL_WBDATEPICKERCOLUMN_DATE"];
            }
		}
      }
		
      /// <summary>
      /// Decimal column header "Max booking" in the task resource grid.
      /// </summary>
      public static string IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKRESOURCECTRL_WBDECIMALCOLUMN_MAXBOOKING 
      {
         get 
         {
            if(Translations == null)
            {
				return "Max booking";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKRESOURCECTRL_WBDECIMALCOLUMN_MAXBOOKING"];
            }
		}
      }
		
      /// <summary>
      /// Tab header text telling the user that the task properties are read only. Only the wording
      /// comes from here; making the tab read-only is not done in this class.
      /// </summary>
      public static string IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKSTANDARDPROPERTYSIDEBAR_TABITEM_TASKPROPERTIESREADONLY 
      {
         get 
         {
            if(Translations == null)
            {
				return "Task properties, Read only";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKSTANDARDPROPERTYSIDEBAR_TABITEM_TASKPROPERTIESREADONLY"];
            }
		}
      }
		
      /// <summary>
      /// Sidebar tab header "Resources". It looks up a different key from the resource control's
      /// "Resources" heading.
      /// </summary>
      public static string IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKSTANDARDPROPERTYSIDEBAR_TABITEM_RESOURCES 
      {
         get 
         {
            if(Translations == null)
            {
				return "Resources";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKSTANDARDPROPERTYSIDEBAR_TABITEM_RESOURCES"];
            }
		}
      }
		
      /// <summary>
      /// Sidebar tab header text for tags.
      /// </summary>
      public static string IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKSTANDARDPROPERTYSIDEBAR_TABITEM_TAGS 
      {
         get 
         {
            if(Translations == null)
            {
				return "Tags";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKSTANDARDPROPERTYSIDEBAR_TABITEM_TAGS"];
            }
		}
      }
		
      /// <summary>
      /// Sidebar tab header "Comments". It is separate from the comment control's heading key, so
      /// translations of the two can differ.
      /// </summary>
      public static string IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKSTANDARDPROPERTYSIDEBAR_TABITEM_COMMENTS 
      {
         get 
         {
            if(Translations == null)
            {
				return "Comments";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKSTANDARDPROPERTYSIDEBAR_TABITEM_COMMENTS"];
            }
		}
      }
		
      /// <summary>
      /// Sidebar tab header text for briefings, the last property in this part of the class. A new
      /// property added here must repeat the same null test and key lookup to behave like the rest.
      /// </summary>
      public static string IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKSTANDARDPROPERTYSIDEBAR_TABITEM_BRIEFINGS 
      {
         get 
         {
            if(Translations == null)
            {
				return "Briefings";
            } 
            else 
            {
				return Translations["IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKSTANDARDPROPERTYSIDEBAR_TABITEM_BRIEFINGS"];
            }
		}
      }
   }
}
