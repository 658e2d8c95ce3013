#pragma warning disable 1591

namespace WorkBook.SharedResources.Language
{
	public partial class Strings
	{
		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_INVOICETEMPLATEENTERINVOI </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_INVOICETEMPLATEENTERINVOI
		{
			// Read-only, with no setter. The text is worked out again on every read rather than
			// stored, so the result always follows the current value of Translations.
			get
			{
				// Only a null reference selects the built-in English. A Translations object that
				// is not null but holds no entries still goes to the indexer below.
				if (Translations == null)
				{
					// The colon is part of the literal. A caller that appends a value, as in text
					// + " 1001", gets "Invoice template, enter invoice id: 1001" without adding
					// punctuation.
					return "Invoice template, enter invoice id:";
				}
				// The key ends in a shortened word and must match the stored entry character for
				// character. It is a literal rather than nameof, so renaming the property leaves
				// the key as it is.
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_INVOICETEMPLATEENTERINVOI"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_PRICEQUOTELINES </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_PRICEQUOTELINES
		{
			// The getter takes no arguments, so Translations is the only input that can change
			// what it returns.
			get
			{
				if (Translations == null)
				{
					return "Invoice lines";
				}
				// The final segment PRICEQUOTELINES also ends the price quote settings key further
				// down. Because the middle segments differ, each entry is looked up separately and
				// the two can translate differently.
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_PRICEQUOTELINES"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_STANDARDSETTINGSFORINVOIC </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_STANDARDSETTINGSFORINVOIC
		{
			get
			{
				// The same null test guards every property, so all of them move from English to
				// the lookup together when Translations is assigned.
				if (Translations == null)
				{
					return "Standard settings for invoice";
				}
				// The fallback and the lookup never mix. Once Translations is set, this literal is
				// not consulted, even if the lookup has no entry for this key.
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_STANDARDSETTINGSFORINVOIC"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_STANDARDTEXTS </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_STANDARDTEXTS
		{
			get
			{
				// This is the branch taken before any translation source has been assigned, or
				// after Translations has been set back to null.
				if (Translations == null)
				{
					return "Standard texts";
				}
				// The indexer result is returned as it is. A null entry stored under this key
				// would reach the caller as null, because no second null check is made.
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_STANDARDTEXTS"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_WHOSHOULDAPPROVESALESINVO </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_WHOSHOULDAPPROVESALESINVO
		{
			get
			{
				if (Translations == null)
				{
					// The question mark belongs to the fallback. A translated entry has to supply
					// its own punctuation, because nothing here adds or removes characters.
					return "Who should approve sales invoices?";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_WHOSHOULDAPPROVESALESINVO"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_BUTTON_ADDPRICETEMPLATE </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_BUTTON_ADDPRICETEMPLATE
		{
			get
			{
				// Reached only while Translations is null. The text is a fixed English literal
				// that does not depend on culture settings.
				if (Translations == null)
				{
					return "Add price template";
				}
				// The key path marks this text as a button label under price quote settings. A
				// button that binds to this property picks up a new value only when it reads the
				// property again.
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_BUTTON_ADDPRICETEMPLATE"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_CHECKBOX_ALLOWCHANGEOFHOURLYSALESP </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_CHECKBOX_ALLOWCHANGEOFHOURLYSALESP
		{
			get
			{
				if (Translations == null)
				{
					// This whole sentence is returned as a single literal. No wrapping or line
					// breaks are added here, so any wrapping is left to whatever displays it.
					return "Allow change of hourly sales price on activity lines";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_CHECKBOX_ALLOWCHANGEOFHOURLYSALESP"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_CHECKBOX_ALLOWCHANGINGOFTHEPROFITF </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_CHECKBOX_ALLOWCHANGINGOFTHEPROFITF
		{
			get
			{
				if (Translations == null)
				{
					// This is one of the longer fallbacks. Its length is not limited here, so a
					// translated entry of any length is returned in the same way.
					return "Allow changing of the profit factor on purchases in price quote lines";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_CHECKBOX_ALLOWCHANGINGOFTHEPROFITF"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_CHECKBOX_PRICEQUOTECANNOTBEAPPROVE </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_CHECKBOX_PRICEQUOTECANNOTBEAPPROVE
		{
			get
			{
				if (Translations == null)
				{
					// The periods in "min./max" are plain text. No fallback in this file contains
					// format placeholders, so none needs string.Format before it is shown.
					return "Price quote cannot be approved if it differs from min./max limits";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_CHECKBOX_PRICEQUOTECANNOTBEAPPROVE"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_ACCOUNTMANAGERAPPROVAL </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_ACCOUNTMANAGERAPPROVAL
		{
			get
			{
				if (Translations == null)
				{
					// The text has no trailing colon, unlike the general setup labels further
					// down. Each literal keeps its own punctuation.
					return "Account manager approval";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_ACCOUNTMANAGERAPPROVAL"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_ALLAMOUNTSSHOWNIN </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_ALLAMOUNTSSHOWNIN
		{
			get
			{
				if (Translations == null)
				{
					// This literal has no trailing space, while the general setup key's "All
					// amounts shown in " has one. Appending "EUR" gives "All amounts shown inEUR"
					// here and "All amounts shown in EUR" there.
					return "All amounts shown in";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_ALLAMOUNTSSHOWNIN"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_APPROVALSETTINGS </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_APPROVALSETTINGS
		{
			get
			{
				if (Translations == null)
				{
					// This is the English heading returned before any translations are loaded.
					return "Approval settings";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_APPROVALSETTINGS"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_BLANKNOCHECK </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_BLANKNOCHECK
		{
			get
			{
				if (Translations == null)
				{
					// The equals sign is ordinary text. No fallback goes through parsing or
					// substitution before it is returned.
					return "Blank = no check";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_BLANKNOCHECK"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_MAXALLOWEDCONTRIBUTIONRAT </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_MAXALLOWEDCONTRIBUTIONRAT
		{
			get
			{
				if (Translations == null)
				{
					// This property has a counterpart for the minimum contribution ratio. Both
					// share the null test, so they switch to translated text at the same moment.
					return "Max. allowed contribution ratio";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_MAXALLOWEDCONTRIBUTIONRAT"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_MAXALLOWEDWRITEDOWNTOTALA </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_MAXALLOWEDWRITEDOWNTOTALA
		{
			get
			{
				if (Translations == null)
				{
					// The parentheses are part of the literal and come back unchanged.
					return "Max. allowed writedown (total amount in the extra column)";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_MAXALLOWEDWRITEDOWNTOTALA"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_MAXALLOWEDWRITEUPTOTALAMO </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_MAXALLOWEDWRITEUPTOTALAMO
		{
			get
			{
				if (Translations == null)
				{
					// This pairs with the writedown property above. They are separate keys, so
					// each needs its own entry in the lookup.
					return "Max. allowed writeup (total amount in the extra column)";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_MAXALLOWEDWRITEUPTOTALAMO"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_MINALLOWEDCONTRIBUTIONRAT </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_MINALLOWEDCONTRIBUTIONRAT
		{
			get
			{
				if (Translations == null)
				{
					// This property has a counterpart for the maximum contribution ratio. The two
					// return independent strings from independent keys.
					return "Min. allowed contribution ratio";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_MINALLOWEDCONTRIBUTIONRAT"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_PRICEQUOTELINES </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_PRICEQUOTELINES
		{
			get
			{
				if (Translations == null)
				{
					// This is the English for the price quote settings key that shares its last
					// segment with the invoice settings property near the top.
					return "Price quote lines";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_PRICEQUOTELINES"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_PRICEQUOTEREQUIREDPOLICY </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_PRICEQUOTEREQUIREDPOLICY
		{
			get
			{
				if (Translations == null)
				{
					// This is the English returned before any translations are loaded.
					return "Price quote required policy";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_PRICEQUOTEREQUIREDPOLICY"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_PRICEQUOTETEMPLATE </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_PRICEQUOTETEMPLATE
		{
			get
			{
				if (Translations == null)
				{
					// Returned while Translations is null. Once Translations is set, the text
					// comes only from the indexer below.
					return "Price quote template";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_PRICEQUOTETEMPLATE"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_STANDARDSETTINGSFORPRICEQ </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_STANDARDSETTINGSFORPRICEQ
		{
			get
			{
				if (Translations == null)
				{
					// This follows the same "Standard settings for ..." wording as the invoice and
					// purchase order properties, but each is a separate key with a separate entry.
					return "Standard settings for price quote";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_STANDARDSETTINGSFORPRICEQ"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRODUCTSETTINGS_DATAGRIDTEXTCOLUMN_PRODUCTNAME </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRODUCTSETTINGS_DATAGRIDTEXTCOLUMN_PRODUCTNAME
		{
			get
			{
				if (Translations == null)
				{
					// This is a column header for product settings. It pairs with the product
					// number property that follows.
					return "Product name";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRODUCTSETTINGS_DATAGRIDTEXTCOLUMN_PRODUCTNAME"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRODUCTSETTINGS_DATAGRIDTEXTCOLUMN_PRODUCTNUMBER </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRODUCTSETTINGS_DATAGRIDTEXTCOLUMN_PRODUCTNUMBER
		{
			get
			{
				if (Translations == null)
				{
					// Like every fallback here, this is an interned string literal, so repeated
					// reads return the same instance.
					return "Product number";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRODUCTSETTINGS_DATAGRIDTEXTCOLUMN_PRODUCTNUMBER"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGS_TEXTBLOCK_CUSTOMERGROUPS </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGS_TEXTBLOCK_CUSTOMERGROUPS
		{
			get
			{
				if (Translations == null)
				{
					// This is the English label returned before any translations are loaded.
					return "Customer groups";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGS_TEXTBLOCK_CUSTOMERGROUPS"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_CUSTOMERPRODUCT </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_CUSTOMERPRODUCT
		{
			get
			{
				if (Translations == null)
				{
					// This is the first of six tab labels under the same control segment of the
					// key. Each tab label is read through its own property.
					return "Customer product";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_CUSTOMERPRODUCT"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_EMPLOYEEACCESS </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_EMPLOYEEACCESS
		{
			get
			{
				if (Translations == null)
				{
					// The tab label's English text is used only while Translations is null.
					return "Employee access";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_EMPLOYEEACCESS"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_GENERALSETUP </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_GENERALSETUP
		{
			get
			{
				if (Translations == null)
				{
					// This is the English tab label returned before any translations are loaded.
					return "General setup";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_GENERALSETUP"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_INVOICING </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_INVOICING
		{
			get
			{
				if (Translations == null)
				{
					// This tab label is a single word with no trailing punctuation.
					return "Invoicing";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_INVOICING"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_JOBDEFAULTVALUES </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_JOBDEFAULTVALUES
		{
			get
			{
				if (Translations == null)
				{
					// This is the English tab label returned before any translations are loaded.
					return "Job default values";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_JOBDEFAULTVALUES"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_PURCHASEORDER </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_PURCHASEORDER
		{
			get
			{
				if (Translations == null)
				{
					// This is the last of the six tab labels that share the control segment of the
					// key.
					return "Purchase order";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERSETTINGSCONTROL_TABITEM_PURCHASEORDER"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_EMPLOYEEACCESS_BUTTON_GRANTACCESSTOALLUSERS </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_EMPLOYEEACCESS_BUTTON_GRANTACCESSTOALLUSERS
		{
			get
			{
				if (Translations == null)
				{
					// This pairs with the remove-access button below. Both sit under the same
					// employee access segment but keep separate keys.
					return "Grant access to all users";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_EMPLOYEEACCESS_BUTTON_GRANTACCESSTOALLUSERS"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_EMPLOYEEACCESS_BUTTON_GRANTACCESSTOTEAMMEMBERS </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_EMPLOYEEACCESS_BUTTON_GRANTACCESSTOTEAMMEMBERS
		{
			get
			{
				if (Translations == null)
				{
					// This is the English button label returned before any translations are
					// loaded.
					return "Grant access to team members";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_EMPLOYEEACCESS_BUTTON_GRANTACCESSTOTEAMMEMBERS"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_EMPLOYEEACCESS_BUTTON_REMOVEACCESSFORALLUSERS </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_EMPLOYEEACCESS_BUTTON_REMOVEACCESSFORALLUSERS
		{
			get
			{
				if (Translations == null)
				{
					// This is the English counterpart to the grant-access button above.
					return "Remove access for all users";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_EMPLOYEEACCESS_BUTTON_REMOVEACCESSFORALLUSERS"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_EMPLOYEEACCESS_CUSTOMDATAGRIDCHECKBOXCOLUMN_DISPLAY </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_EMPLOYEEACCESS_CUSTOMDATAGRIDCHECKBOXCOLUMN_DISPLAY
		{
			get
			{
				if (Translations == null)
				{
					// This is the English header for a checkbox column, returned while
					// Translations is null.
					return "Display";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_EMPLOYEEACCESS_CUSTOMDATAGRIDCHECKBOXCOLUMN_DISPLAY"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_EMPLOYEEACCESS_DATAGRIDTEXTCOLUMN_COMPANY </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_EMPLOYEEACCESS_DATAGRIDTEXTCOLUMN_COMPANY
		{
			get
			{
				if (Translations == null)
				{
					// This is a single-word column header returned as it is.
					return "Company";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_EMPLOYEEACCESS_DATAGRIDTEXTCOLUMN_COMPANY"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_BUTTON_CHECKCURRENTSTATUS </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_BUTTON_CHECKCURRENTSTATUS
		{
			get
			{
				if (Translations == null)
				{
					// This is the English button label returned before any translations are
					// loaded.
					return "Check current status";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_BUTTON_CHECKCURRENTSTATUS"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_ACCOUNTREFERENCEHASTOBEFI </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_ACCOUNTREFERENCEHASTOBEFI
		{
			get
			{
				if (Translations == null)
				{
					// The text has no colon, unlike most of the general setup labels around it,
					// and the literal is returned exactly as written.
					return "Account reference has to be filled in when invoicing";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_ACCOUNTREFERENCEHASTOBEFI"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_ALLAMOUNTSSHOWNIN </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_ALLAMOUNTSSHOWNIN
		{
			get
			{
				if (Translations == null)
				{
					// The trailing space is inside the literal. A caller that appends "EUR" gets
					// "All amounts shown in EUR" without inserting its own space.
					return "All amounts shown in ";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_ALLAMOUNTSSHOWNIN"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_CREDITMAXAMOUNT </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_CREDITMAXAMOUNT
		{
			get
			{
				if (Translations == null)
				{
					// The colon and the abbreviation period are both literal characters.
					// Translated entries carry whatever punctuation they hold.
					return "Credit max. amount:";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_CREDITMAXAMOUNT"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_CREDITMAXCHECK </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_CREDITMAXCHECK
		{
			get
			{
				if (Translations == null)
				{
					// This is the English label returned before any translations are loaded.
					return "Credit max. check:";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_CREDITMAXCHECK"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_CUSTOMERORDERNOTITLE </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_CUSTOMERORDERNOTITLE
		{
			get
			{
				if (Translations == null)
				{
					// This label keeps its abbreviation period and its colon.
					return "Customer order no. title:";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_CUSTOMERORDERNOTITLE"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_CUSTOMERREFERENCEACCOUNTN </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_CUSTOMERREFERENCEACCOUNTN
		{
			get
			{
				if (Translations == null)
				{
					// This label has no colon, unlike the neighbouring general setup labels.
					return "Customer reference account no.";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_CUSTOMERREFERENCEACCOUNTN"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_CUSTOMERTYPE </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_CUSTOMERTYPE
		{
			get
			{
				if (Translations == null)
				{
					// This is the English label returned before any translations are loaded.
					return "Customer type:";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_CUSTOMERTYPE"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_DEFAULTCURRENCY </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_DEFAULTCURRENCY
		{
			get
			{
				if (Translations == null)
				{
					// This is the English label returned while Translations is null.
					return "Default currency:";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_DEFAULTCURRENCY"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_DEFAULTPAYMENTTERM </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_DEFAULTPAYMENTTERM
		{
			get
			{
				if (Translations == null)
				{
					// This is the English label returned before any translations are loaded.
					return "Default payment term:";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_DEFAULTPAYMENTTERM"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_MATERIALGROUPLIST </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_MATERIALGROUPLIST
		{
			get
			{
				if (Translations == null)
				{
					// This is the English label returned before any translations are loaded.
					return "Material group list:";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_MATERIALGROUPLIST"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_NAME </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_NAME
		{
			get
			{
				if (Translations == null)
				{
					// This is the shortest general setup fallback. Its five characters, including
					// the colon, are returned unchanged.
					return "Name:";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_NAME"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_ORDERNOHASTOBEFILLEDINWHE </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_ORDERNOHASTOBEFILLEDINWHE
		{
			get
			{
				if (Translations == null)
				{
					// This is the English label returned before any translations are loaded.
					return "Order no. has to be filled in when invoicing";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_ORDERNOHASTOBEFILLEDINWHE"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_REFKEY </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_REFKEY
		{
			get
			{
				if (Translations == null)
				{
					// There is no space after the period. The literal is returned character for
					// character.
					return "Ref.key:";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_REFKEY"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_CHECKBOX_DEBTORMUSTBESETWHENOPENIN </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_CHECKBOX_DEBTORMUSTBESETWHENOPENIN
		{
			get
			{
				if (Translations == null)
				{
					// This is the English text for a checkbox, returned while Translations is
					// null.
					return "Debtor must be set when opening a new job";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_CHECKBOX_DEBTORMUSTBESETWHENOPENIN"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_DATAGRIDTEMPLATECOLUMN_DEFAULTVALUE </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_DATAGRIDTEMPLATECOLUMN_DEFAULTVALUE
		{
			get
			{
				if (Translations == null)
				{
					// This is a column header for the job default settings grid.
					return "Default value";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_DATAGRIDTEMPLATECOLUMN_DEFAULTVALUE"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_DATAGRIDTEXTCOLUMN_NUMBER </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_DATAGRIDTEXTCOLUMN_NUMBER
		{
			get
			{
				if (Translations == null)
				{
					// This is a single-word column header returned as it is.
					return "Number";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_DATAGRIDTEXTCOLUMN_NUMBER"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_BASIC </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_BASIC
		{
			get
			{
				if (Translations == null)
				{
					// The colon is part of the literal, as it is for the other job default labels
					// that end in one.
					return "Basic:";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_BASIC"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_JOBCREATIONDEFAULTS </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_JOBCREATIONDEFAULTS
		{
			get
			{
				if (Translations == null)
				{
					// This is a heading with no trailing colon, unlike the labels that follow it.
					return "Job creation defaults";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_JOBCREATIONDEFAULTS"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_JOBFEE </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_JOBFEE
		{
			get
			{
				if (Translations == null)
				{
					// This is the English label returned before any translations are loaded.
					return "Job fee:";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_JOBFEE"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_PRICELIST </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_PRICELIST
		{
			get
			{
				if (Translations == null)
				{
					// This is the English label returned before any translations are loaded.
					return "Price list:";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_PRICELIST"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_BUTTON_ADDEXCEPTIONLINE </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_BUTTON_ADDEXCEPTIONLINE
		{
			get
			{
				if (Translations == null)
				{
					// This pairs with the remove-exception-line button below, and each has its own
					// key.
					return "Add exception line";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_BUTTON_ADDEXCEPTIONLINE"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_BUTTON_REMOVEEXCEPTIONLINE </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_BUTTON_REMOVEEXCEPTIONLINE
		{
			get
			{
				if (Translations == null)
				{
					// This is the English counterpart to the add-exception-line button above.
					return "Remove exception line";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_BUTTON_REMOVEEXCEPTIONLINE"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_DATAGRIDTEMPLATECOLUMN_MATERIALSPRICE </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_DATAGRIDTEMPLATECOLUMN_MATERIALSPRICE
		{
			get
			{
				if (Translations == null)
				{
					// This is the English column header returned while Translations is null.
					return "Materials price";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_DATAGRIDTEMPLATECOLUMN_MATERIALSPRICE"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_DATAGRIDTEMPLATECOLUMN_SALEPRICE </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_DATAGRIDTEMPLATECOLUMN_SALEPRICE
		{
			get
			{
				if (Translations == null)
				{
					// This is the English column header returned before any translations are
					// loaded.
					return "Sale price";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_DATAGRIDTEMPLATECOLUMN_SALEPRICE"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_TEXTBLOCK_PRICELISTEXCEPTIONS </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_TEXTBLOCK_PRICELISTEXCEPTIONS
		{
			get
			{
				if (Translations == null)
				{
					// This is the English heading returned before any translations are loaded.
					return "Price list exceptions";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_TEXTBLOCK_PRICELISTEXCEPTIONS"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_TEXTBLOCK_TOOVERRIDETHEDEFAULTPRICE </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_TEXTBLOCK_TOOVERRIDETHEDEFAULTPRICE
		{
			get
			{
				if (Translations == null)
				{
					// The apostrophe in "job's" is an ordinary character in a regular C# string
					// literal and needs no escaping. Both sentences form one string with no
					// embedded newline.
					return "To override the default prices for this customer, fill in the hourly rate, material price and/or external profit margin. If nothing is entered, the values from the job's price list will be used.";
				}
				// This key is the full property name with no shortening. The lookup has to hold an
				// entry under exactly this name.
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PRICELISTCUSEXCEPTION_TEXTBLOCK_TOOVERRIDETHEDEFAULTPRICE"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PURCHASEORDERSETTINGS_TEXTBLOCK_ATTENTIONPERSON </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PURCHASEORDERSETTINGS_TEXTBLOCK_ATTENTIONPERSON
		{
			get
			{
				if (Translations == null)
				{
					// This is the English label returned before any translations are loaded.
					return "Attention person";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PURCHASEORDERSETTINGS_TEXTBLOCK_ATTENTIONPERSON"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PURCHASEORDERSETTINGS_TEXTBLOCK_PURCHASEORDERDELIVERYINFO </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PURCHASEORDERSETTINGS_TEXTBLOCK_PURCHASEORDERDELIVERYINFO
		{
			get
			{
				if (Translations == null)
				{
					// This is the English label returned before any translations are loaded.
					return "Purchase order delivery information";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PURCHASEORDERSETTINGS_TEXTBLOCK_PURCHASEORDERDELIVERYINFO"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PURCHASEORDERSETTINGS_TEXTBLOCK_STANDARDSETTINGSFORPURCHA </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PURCHASEORDERSETTINGS_TEXTBLOCK_STANDARDSETTINGSFORPURCHA
		{
			get
			{
				if (Translations == null)
				{
					// This follows the same "Standard settings for ..." wording as the invoice and
					// price quote properties.
					return "Standard settings for purchase order";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_PURCHASEORDERSETTINGS_TEXTBLOCK_STANDARDSETTINGSFORPURCHA"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEFILTERCONTROL_TEXTBLOCK_RESOURCESTATUS </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEFILTERCONTROL_TEXTBLOCK_RESOURCESTATUS
		{
			get
			{
				if (Translations == null)
				{
					// This is the English label returned before any translations are loaded.
					return "Resource status:";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEFILTERCONTROL_TEXTBLOCK_RESOURCESTATUS"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_DATAIMPORT_DATAIMPORT_BUTTON_BROWSE </summary>
		public static string IDS_VIEWS_SETUP_DATAIMPORT_DATAIMPORT_BUTTON_BROWSE
		{
			get
			{
				if (Translations == null)
				{
					// "Browse..." uses three separate period characters, and the same text is the
					// fallback for the import key below.
					return "Browse...";
				}
				return Translations["IDS_VIEWS_SETUP_DATAIMPORT_DATAIMPORT_BUTTON_BROWSE"];
			}
		}

		/// <summary> ID = IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_BUTTON_BROWSE </summary>
		public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_BUTTON_BROWSE
		{
			get
			{
				if (Translations == null)
				{
					// The text is the same as the data import browse button's, but the key is
					// different. Translations can give each its own wording, while both show
					// identical English while Translations is null.
					return "Browse...";
				}
				// This is the last member of this part of the class. It follows the same rule as
				// the rest: whatever the indexer returns for this exact key is passed straight to
				// the caller.
				return Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_BUTTON_BROWSE"];
			}
		}
	}
}
