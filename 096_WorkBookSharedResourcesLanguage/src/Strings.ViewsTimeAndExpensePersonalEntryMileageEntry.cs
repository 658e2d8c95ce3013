using System.Windows;

namespace WorkBook.SharedResources.Language {
	/// <summary>
	/// Provides access to string resources.
	/// </summary>
	public partial class Strings {
		/// <summary>
		/// Gets a localized string similar to Subsistence name.
		/// </summary>
		public static string IDS_SUBSISTENCEALLOWANCERATE_DATAGRIDTEMPLATECOLUMN_SUBSISTENCENAME {
			// Every property in this class repeats the same two steps: return English when
			// Translations is null, otherwise read the table entry under the property's own name.
			get {
				// The English text is returned only when no translation table is loaded at all.
				// Once a table is present, every lookup goes through it, and no key falls back to
				// English on its own.
				if (Translations == null) {return "Subsistence name";}
				// The lookup key is the property name spelled exactly, so renaming either one
				// means renaming the other and the matching entry in every translation table.
				// Whatever the table's indexer does for a missing key is what callers get here.
				return Translations["IDS_SUBSISTENCEALLOWANCERATE_DATAGRIDTEMPLATECOLUMN_SUBSISTENCENAME"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to CalculatorUnit.
		/// </summary>
		public static string IDS_SUBSISTENCEALLOWANCERATE_DATAGRIDTEMPLATECOLUMN_CALCULATORUNIT {
			get {
				if (Translations == null) {return "CalculatorUnit";}
				return Translations["IDS_SUBSISTENCEALLOWANCERATE_DATAGRIDTEMPLATECOLUMN_CALCULATORUNIT"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Currency.
		/// </summary>
		public static string IDS_SUBSISTENCEALLOWANCERATE_DATAGRIDTEXTCOLUMN_CURRENCY {
			get {
				if (Translations == null) {return "Currency";}
				return Translations["IDS_SUBSISTENCEALLOWANCERATE_DATAGRIDTEXTCOLUMN_CURRENCY"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Unit rate.
		/// </summary>
		public static string IDS_SUBSISTENCEALLOWANCERATE_DATAGRIDTEMPLATECOLUMN_UNITRATE {
			get {
				if (Translations == null) {return "Unit rate";}
				return Translations["IDS_SUBSISTENCEALLOWANCERATE_DATAGRIDTEMPLATECOLUMN_UNITRATE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Help text.
		/// </summary>
		public static string IDS_SUBSISTENCEALLOWANCERATE_DATAGRIDTEMPLATECOLUMN_HELPTEXT {
			get {
				if (Translations == null) {return "Help text";}
				return Translations["IDS_SUBSISTENCEALLOWANCERATE_DATAGRIDTEMPLATECOLUMN_HELPTEXT"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Delete And Replace.
		/// </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_DELETEANDREPLACECHILDWINDOW_CHILDWINDOW_DELETEANDREPLACE {
			get {
				if (Translations == null) {return "Delete And Replace";}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_DELETEANDREPLACECHILDWINDOW_CHILDWINDOW_DELETEANDREPLACE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Choose profile that must be replaced with: .
		/// </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_DELETEANDREPLACECHILDWINDOW_TEXTBLOCK_CHOOSEPROFILETHATMUSTBERE {
			get {
				// The trailing space after the colon is part of the text, so the chosen profile
				// can follow it directly. Translations should keep that space.
				if (Translations == null) {return "Choose profile that must be replaced with: ";}
				// The key is cut short partway through the sentence. It must still match the table
				// entry character for character, so it cannot be lengthened to the full wording.
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_DELETEANDREPLACECHILDWINDOW_TEXTBLOCK_CHOOSEPROFILETHATMUSTBERE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Cancel.
		/// </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_DELETEANDREPLACECHILDWINDOW_BUTTON_CANCEL {
			get {
				if (Translations == null) {return "Cancel";}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_DELETEANDREPLACECHILDWINDOW_BUTTON_CANCEL"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to OK.
		/// </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_DELETEANDREPLACECHILDWINDOW_BUTTON_OK {
			get {
				if (Translations == null) {return "OK";}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_DELETEANDREPLACECHILDWINDOW_BUTTON_OK"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to New.
		/// </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_BUTTON_NEW {
			get {
				if (Translations == null) {return "New";}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_BUTTON_NEW"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Delete.
		/// </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_BUTTON_DELETE {
			get {
				if (Translations == null) {return "Delete";}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_BUTTON_DELETE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Delete and replace the chosen profile.
		/// </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_BUTTON_DELETEANDREPLACETHECHOSEN {
			get {
				if (Translations == null) {return "Delete and replace the chosen profile";}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_BUTTON_DELETEANDREPLACETHECHOSEN"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Change title.
		/// </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_TEXTBLOCK_CHANGETITLE {
			get {
				if (Translations == null) {return "Change title";}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_TEXTBLOCK_CHANGETITLE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Index (sorting).
		/// </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_TEXTBLOCK_INDEXSORTING {
			get {
				if (Translations == null) {return "Index (sorting)";}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_TEXTBLOCK_INDEXSORTING"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Applied on resource types:.
		/// </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_TEXTBLOCK_APPLIEDONRESOURCETYPES {
			get {
				if (Translations == null) {return "Applied on resource types:";}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_TEXTBLOCK_APPLIEDONRESOURCETYPES"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Configuration.
		/// </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_TEXTBLOCK_CONFIGURATION {
			get {
				if (Translations == null) {return "Configuration";}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_TEXTBLOCK_CONFIGURATION"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to [+] Resource type.
		/// </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_TEXTBLOCK_RESOURCETYPE {
			get {
				// The "[+]" marker and the indentation of the next two texts together draw a
				// three-level tree of resource type, profile type and sub type.
				if (Translations == null) {return "[+] Resource type";}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_TEXTBLOCK_RESOURCETYPE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to    [+] Profile type.
		/// </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_TEXTBLOCK_PROFILETYPE {
			get {
				// The three leading spaces indent this level under the resource type. Trimming
				// them would flatten the tree the three texts draw together.
				if (Translations == null) {return "   [+] Profile type";}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_TEXTBLOCK_PROFILETYPE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to       [ ] Sub type.
		/// </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_TEXTBLOCK_SUBTYPE {
			get {
				// The six leading spaces put this level one step deeper than the profile type. "[
				// ]" rather than "[+]" marks it as the last level, with nothing below it.
				if (Translations == null) {return "      [ ] Sub type";}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_TEXTBLOCK_SUBTYPE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Data logging views.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_TEXTBLOCK_DATALOGGINGVIEWS {
			get {
				if (Translations == null) {return "Data logging views";}
				return Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_TEXTBLOCK_DATALOGGINGVIEWS"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to From date:.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_TEXTBLOCK_FROMDATE {
			get {
				if (Translations == null) {return "From date:";}
				return Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_TEXTBLOCK_FROMDATE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to To date:.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_TEXTBLOCK_TODATE {
			get {
				if (Translations == null) {return "To date:";}
				return Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_TEXTBLOCK_TODATE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Employee:.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_TEXTBLOCK_EMPLOYEE {
			get {
				if (Translations == null) {return "Employee:";}
				return Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_TEXTBLOCK_EMPLOYEE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Table:.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_TEXTBLOCK_TABLE {
			get {
				if (Translations == null) {return "Table:";}
				return Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_TEXTBLOCK_TABLE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Column:.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_TEXTBLOCK_COLUMN {
			get {
				if (Translations == null) {return "Column:";}
				return Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_TEXTBLOCK_COLUMN"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to ChangeLogId.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_DATAGRIDTEMPLATECOLUMN_CHANGELOGID {
			get {
				// Like the other column texts on this screen, the fallback is a raw field name
				// with no spaces.
				if (Translations == null) {return "ChangeLogId";}
				return Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_DATAGRIDTEMPLATECOLUMN_CHANGELOGID"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to TabTitle.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_DATAGRIDTEMPLATECOLUMN_TABTITLE {
			get {
				if (Translations == null) {return "TabTitle";}
				return Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_DATAGRIDTEMPLATECOLUMN_TABTITLE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to ColTitle.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_DATAGRIDTEMPLATECOLUMN_COLTITLE {
			get {
				if (Translations == null) {return "ColTitle";}
				return Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_DATAGRIDTEMPLATECOLUMN_COLTITLE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to ColumnKey.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_DATAGRIDTEMPLATECOLUMN_COLUMNKEY {
			get {
				if (Translations == null) {return "ColumnKey";}
				return Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_DATAGRIDTEMPLATECOLUMN_COLUMNKEY"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to UpdateDate.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_DATAGRIDTEMPLATECOLUMN_UPDATEDATE {
			get {
				if (Translations == null) {return "UpdateDate";}
				return Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_DATAGRIDTEMPLATECOLUMN_UPDATEDATE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to UpdateByResource.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_DATAGRIDTEMPLATECOLUMN_UPDATEBYRESOURCE {
			get {
				if (Translations == null) {return "UpdateByResource";}
				return Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_DATAGRIDTEMPLATECOLUMN_UPDATEBYRESOURCE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to NewValue.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_DATAGRIDTEMPLATECOLUMN_NEWVALUE {
			get {
				if (Translations == null) {return "NewValue";}
				return Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_DATAGRIDTEMPLATECOLUMN_NEWVALUE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Export to excel.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_TEXTBLOCK_EXPORTTOEXCEL {
			get {
				if (Translations == null) {return "Export to excel";}
				return Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_TEXTBLOCK_EXPORTTOEXCEL"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Rapport.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_TEXTBLOCK_RAPPORT {
			get {
				// The English fallback is "Rapport", not "Report". A translation table may still
				// supply its own text for this key.
				if (Translations == null) {return "Rapport";}
				return Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGINGVIEW_TEXTBLOCK_RAPPORT"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to - Details.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_TEXTBLOCK_DETAILS {
			get {
				// The leading dash is part of the text, so the label reads as a suffix of the
				// heading shown before it.
				if (Translations == null) {return "- Details";}
				return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_TEXTBLOCK_DETAILS"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Detail enabled.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_DETAILENABLED {
			get {
				if (Translations == null) {return "Detail enabled";}
				return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_DETAILENABLED"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Purchase order account:.
		/// </summary>
		public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_PURCHASEORDERACCOUNT {
			get {
				if (Translations == null) {return "Purchase order account:";}
				return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_PURCHASEORDERACCOUNT"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Job closing options.
		/// </summary>
		public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOBCLOSINGOPTION_TEXTBLOCK_JOBCLOSINGOPTIONS {
			get {
				if (Translations == null) {return "Job closing options";}
				return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOBCLOSINGOPTION_TEXTBLOCK_JOBCLOSINGOPTIONS"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Journal types setup.
		/// </summary>
		public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TABITEM_JOURNALTYPESSETUP {
			get {
				if (Translations == null) {return "Journal types setup";}
				return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TABITEM_JOURNALTYPESSETUP"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Journal types mapping.
		/// </summary>
		public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TABITEM_JOURNALTYPESMAPPING {
			get {
				if (Translations == null) {return "Journal types mapping";}
				return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TABITEM_JOURNALTYPESMAPPING"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Journal for Bank Reconciliation.
		/// </summary>
		public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNATYPEMAPPING_TEXTBLOCK_JOURNALFORBANKRECONCILIAT {
			get {
				if (Translations == null) {return "Journal for Bank Reconciliation";}
				// The key keeps the spellings JOURNATYPEMAPPING and RECONCILIAT. Translation
				// tables must use the same spelling, or the lookup will not match.
				return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNATYPEMAPPING_TEXTBLOCK_JOURNALFORBANKRECONCILIAT"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Add standard price comment.
		/// </summary>
		public static string IDS_VIEWS_SETUP_STANDARDTEXT_JOBANDINVOICETEXT_BUTTON_ADDSTANDARDPRICECOMMENT {
			get {
				if (Translations == null) {return "Add standard price comment";}
				return Translations["IDS_VIEWS_SETUP_STANDARDTEXT_JOBANDINVOICETEXT_BUTTON_ADDSTANDARDPRICECOMMENT"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Delete standard price comment.
		/// </summary>
		public static string IDS_VIEWS_SETUP_STANDARDTEXT_JOBANDINVOICETEXT_BUTTON_DELETESTANDARDPRICECOMMEN {
			get {
				if (Translations == null) {return "Delete standard price comment";}
				// This key also ends partway through a word, and it must match the table entry
				// exactly as written.
				return Translations["IDS_VIEWS_SETUP_STANDARDTEXT_JOBANDINVOICETEXT_BUTTON_DELETESTANDARDPRICECOMMEN"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Material.
		/// </summary>
		public static string IDS_MATERIALENTRY_TEXTBLOCK_MATERIAL {
			get {
				if (Translations == null) {return "Material";}
				return Translations["IDS_MATERIALENTRY_TEXTBLOCK_MATERIAL"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Show approved entries.
		/// </summary>
		public static string IDS_MATERIALENTRY_CHECKBOX_SHOWAPPROVEDENTRIES {
			get {
				if (Translations == null) {return "Show approved entries";}
				return Translations["IDS_MATERIALENTRY_CHECKBOX_SHOWAPPROVEDENTRIES"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Customer.
		/// </summary>
		public static string IDS_MATERIALENTRY_DATAGRIDTEMPLATECOLUMN_CUSTOMER {
			get {
				if (Translations == null) {return "Customer";}
				return Translations["IDS_MATERIALENTRY_DATAGRIDTEMPLATECOLUMN_CUSTOMER"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Job no..
		/// </summary>
		public static string IDS_MATERIALENTRY_DATAGRIDTEMPLATECOLUMN_JOBNUM {
			get {
				// The double period in the summary comes from adding a full stop after "Job no.".
				// The returned text has only one.
				if (Translations == null) {return "Job no.";}
				return Translations["IDS_MATERIALENTRY_DATAGRIDTEMPLATECOLUMN_JOBNUM"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Job name.
		/// </summary>
		public static string IDS_MATERIALENTRY_DATAGRIDTEMPLATECOLUMN_JOBNAME {
			get {
				if (Translations == null) {return "Job name";}
				return Translations["IDS_MATERIALENTRY_DATAGRIDTEMPLATECOLUMN_JOBNAME"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Job.
		/// </summary>
		public static string IDS_MATERIALENTRY_DATAGRIDTEMPLATECOLUMN_JOB {
			get {
				if (Translations == null) {return "Job";}
				return Translations["IDS_MATERIALENTRY_DATAGRIDTEMPLATECOLUMN_JOB"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Date.
		/// </summary>
		public static string IDS_MATERIALENTRY_DATAGRIDTEMPLATECOLUMN_DATE {
			get {
				if (Translations == null) {return "Date";}
				return Translations["IDS_MATERIALENTRY_DATAGRIDTEMPLATECOLUMN_DATE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Materials.
		/// </summary>
		public static string IDS_MATERIALENTRY_DATAGRIDTEMPLATECOLUMN_MATERIALS {
			get {
				if (Translations == null) {return "Materials";}
				return Translations["IDS_MATERIALENTRY_DATAGRIDTEMPLATECOLUMN_MATERIALS"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Supplementary note.
		/// </summary>
		public static string IDS_MATERIALENTRY_DATAGRIDTEMPLATECOLUMN_SUPPLEMENTARYNOTE {
			get {
				if (Translations == null) {return "Supplementary note";}
				return Translations["IDS_MATERIALENTRY_DATAGRIDTEMPLATECOLUMN_SUPPLEMENTARYNOTE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Quantity.
		/// </summary>
		public static string IDS_MATERIALENTRY_DATAGRIDTEMPLATECOLUMN_QUANTITY {
			get {
				if (Translations == null) {return "Quantity";}
				return Translations["IDS_MATERIALENTRY_DATAGRIDTEMPLATECOLUMN_QUANTITY"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Material entry.
		/// </summary>
		public static string IDS_MATERIALNEW_TEXTBLOCK_MATERIAL {
			get {
				if (Translations == null) {return "Material entry";}
				return Translations["IDS_MATERIALNEW_TEXTBLOCK_MATERIAL"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Add job.
		/// </summary>
		public static string IDS_MATERIALNEW_TEXTBLOCK_ADDJOB {
			get {
				if (Translations == null) {return "Add job";}
				return Translations["IDS_MATERIALNEW_TEXTBLOCK_ADDJOB"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Show approved entries.
		/// </summary>
		public static string IDS_MATERIALNEW_CHECKBOX_SHOWAPPROVEDENTRIES {
			get {
				// This text is the same as the one under the material entry key. It has its own
				// key so each screen can be translated on its own.
				if (Translations == null) {return "Show approved entries";}
				return Translations["IDS_MATERIALNEW_CHECKBOX_SHOWAPPROVEDENTRIES"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Customer.
		/// </summary>
		public static string IDS_MATERIALNEW_DATAGRIDTEXTCOLUMN_CUSTOMER {
			get {
				if (Translations == null) {return "Customer";}
				return Translations["IDS_MATERIALNEW_DATAGRIDTEXTCOLUMN_CUSTOMER"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Job no..
		/// </summary>
		public static string IDS_MATERIALNEW_DATAGRIDTEXTCOLUMN_JOBNUM {
			get {
				if (Translations == null) {return "Job no.";}
				return Translations["IDS_MATERIALNEW_DATAGRIDTEXTCOLUMN_JOBNUM"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Job name.
		/// </summary>
		public static string IDS_MATERIALNEW_DATAGRIDTEXTCOLUMN_JOBNAME {
			get {
				if (Translations == null) {return "Job name";}
				return Translations["IDS_MATERIALNEW_DATAGRIDTEXTCOLUMN_JOBNAME"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Job.
		/// </summary>
		public static string IDS_MATERIALNEW_DATAGRIDTEMPLATECOLUMN_JOB {
			get {
				if (Translations == null) {return "Job";}
				return Translations["IDS_MATERIALNEW_DATAGRIDTEMPLATECOLUMN_JOB"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Date.
		/// </summary>
		public static string IDS_MATERIALNEW_DATAGRIDTEMPLATECOLUMN_DATE {
			get {
				if (Translations == null) {return "Date";}
				return Translations["IDS_MATERIALNEW_DATAGRIDTEMPLATECOLUMN_DATE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Material.
		/// </summary>
		public static string IDS_MATERIALNEW_DATAGRIDTEMPLATECOLUMN_MATERIALS {
			get {
				// The fallback here is the singular "Material", while the material entry screen
				// uses "Materials" for its column with the same key suffix.
				if (Translations == null) {return "Material";}
				return Translations["IDS_MATERIALNEW_DATAGRIDTEMPLATECOLUMN_MATERIALS"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Supplementary note.
		/// </summary>
		public static string IDS_MATERIALNEW_DATAGRIDTEMPLATECOLUMN_SUPPLEMENTARYNOTE {
			get {
				if (Translations == null) {return "Supplementary note";}
				return Translations["IDS_MATERIALNEW_DATAGRIDTEMPLATECOLUMN_SUPPLEMENTARYNOTE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Quantity.
		/// </summary>
		public static string IDS_MATERIALNEW_DATAGRIDTEMPLATECOLUMN_QUANTITY {
			get {
				if (Translations == null) {return "Quantity";}
				return Translations["IDS_MATERIALNEW_DATAGRIDTEMPLATECOLUMN_QUANTITY"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Mileage entry.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_TEXTBLOCK_MILEAGEENTRY {
			get {
				if (Translations == null) {return "Mileage entry";}
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_TEXTBLOCK_MILEAGEENTRY"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to JobMileageId.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEXTCOLUMN_JOBMILEAGEID {
			get {
				if (Translations == null) {return "JobMileageId";}
				// The fallback is the raw field name, not a readable label. The data logging
				// column texts follow the same pattern.
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEXTCOLUMN_JOBMILEAGEID"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Job.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEMPLATECOLUMN_JOB {
			get {
				if (Translations == null) {return "Job";}
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEMPLATECOLUMN_JOB"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Trip date.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEMPLATECOLUMN_TRIPDATE {
			get {
				if (Translations == null) {return "Trip date";}
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEMPLATECOLUMN_TRIPDATE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Start location.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEMPLATECOLUMN_STARTLOCATION {
			get {
				if (Translations == null) {return "Start location";}
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEMPLATECOLUMN_STARTLOCATION"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to End location.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEMPLATECOLUMN_ENDLOCATION {
			get {
				if (Translations == null) {return "End location";}
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEMPLATECOLUMN_ENDLOCATION"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Car.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEMPLATECOLUMN_CAR {
			get {
				if (Translations == null) {return "Car";}
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEMPLATECOLUMN_CAR"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Unit.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEMPLATECOLUMN_UNIT {
			get {
				if (Translations == null) {return "Unit";}
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEMPLATECOLUMN_UNIT"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Distance.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEMPLATECOLUMN_DISTANCE {
			get {
				if (Translations == null) {return "Distance";}
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEMPLATECOLUMN_DISTANCE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to One way.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_TEXTBLOCK_ONEWAY {
			get {
				if (Translations == null) {return "One way";}
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_TEXTBLOCK_ONEWAY"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Distance total.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_TEXTBLOCK_DISTANCETOTAL {
			get {
				if (Translations == null) {return "Distance total";}
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_TEXTBLOCK_DISTANCETOTAL"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Comment.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEMPLATECOLUMN_COMMENT {
			get {
				if (Translations == null) {return "Comment";}
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_DATAGRIDTEMPLATECOLUMN_COMMENT"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Subsistence Allowance.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_TEXTBLOCK_SUBSISTENCEALLOWANCE {
			get {
				if (Translations == null) {return "Subsistence Allowance";}
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_TEXTBLOCK_SUBSISTENCEALLOWANCE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Employee.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEXTCOLUMN_EMPLOYEE {
			get {
				if (Translations == null) {return "Employee";}
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEXTCOLUMN_EMPLOYEE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Employee.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEMPLATECOLUMN_EMPLOYEE {
			get {
				// The English text and the key suffix repeat the text column above. Only the
				// column kind in the key tells the two apart, so each can be translated
				// separately.
				if (Translations == null) {return "Employee";}
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEMPLATECOLUMN_EMPLOYEE"];
			}
		}
		
		/// <summary>
		/// Gets a localized string similar to Job no..
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEXTCOLUMN_JOBNO {
			get {
				// The key ends in JOBNO, while the material screens use JOBNUM for the same
				// English text. The two endings are not interchangeable.
				if (Translations == null) {return "Job no.";}
				return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEXTCOLUMN_JOBNO"];
			}
		}
	}
}
