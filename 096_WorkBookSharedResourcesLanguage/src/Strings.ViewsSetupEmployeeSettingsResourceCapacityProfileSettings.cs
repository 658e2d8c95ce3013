namespace WorkBook.SharedResources.Language {
	using System;

	public partial class Strings {

		/// <summary>
		///   Looks up a localized string similar to Use google values.
		/// </summary>
		public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGESHOWSUGGESTIONFROMGOOGLEDLG_BUTTON_USEGOOGLEVALUES {
			// The fallback only applies while no translation table is loaded at all. Once a table
			// is loaded, every label comes from it and this English text is never returned, even
			// if the table lacks this key.
			get {
				if (Translations == null) {
					return "Use google values";
				}

				// The lookup key must match the property name character for character, including
				// the truncated tail. Renaming the property without changing this string, or the
				// other way round, breaks the tie between the label and its translation entry.
				return Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGESHOWSUGGESTIONFROMGOOGLEDLG_BUTTON_USEGOOGLEVALUES"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Exception.
		/// </summary>
		public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCLOGVIEWER_WBTEXTCOLUMN_EXCEPTION {
			// This follows the same pattern as every property in this class: English text while
			// Translations is null, otherwise the table entry under a key equal to the property
			// name.
			get {
				if (Translations == null) {
					// This is the column header for the exception shown in the calendar sync log
					// viewer. It is separate from the capacity profile "Exception name" label, so
					// the two can be translated differently.
					return "Exception";
				}

				return Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCLOGVIEWER_WBTEXTCOLUMN_EXCEPTION"];
			}
		}

		public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_BUTTON_CHANGESSETTINGFORSELECTED {
			get {
				if (Translations == null) {
					return "Changes setting for selected resources";
				}

				// The key ends at "SELECTED" although the fallback text goes on to "resources".
				// The key is a shortened form of the text, so it must not be rebuilt from the
				// English wording.
				return Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_BUTTON_CHANGESSETTINGFORSELECTED"];
			}
		}

		public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CHANGESETTINGS_WBCHILDWINDOW_WORKBOOK {
			get {
				if (Translations == null) {
					// Several dialogs use "WorkBook" as the window title, each under its own key.
					// Translators can therefore title each window differently, and editing one
					// title leaves the others alone.
					return "WorkBook";
				}

				return Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CHANGESETTINGS_WBCHILDWINDOW_WORKBOOK"];
			}
		}

		public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CHANGESETTINGS_TEXTBLOCK_CALENDARCLIENT {
			get {
				if (Translations == null) {
					return "Calendar client";
				}

				return Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CHANGESETTINGS_TEXTBLOCK_CALENDARCLIENT"];
			}
		}

		public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CHANGESETTINGS_TEXTBLOCK_ACTION {
			get {
				if (Translations == null) {
					return "Action";
				}

				return Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CHANGESETTINGS_TEXTBLOCK_ACTION"];
			}
		}

		public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CHANGESETTINGS_TEXTBLOCK_SERVERURL {
			get {
				if (Translations == null) {
					return "Server URL";
				}

				return Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CHANGESETTINGS_TEXTBLOCK_SERVERURL"];
			}
		}

		public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CHANGESETTINGS_TEXTBLOCK_SERVERVERSION {
			get {
				if (Translations == null) {
					return "Server version";
				}

				return Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CHANGESETTINGS_TEXTBLOCK_SERVERVERSION"];
			}
		}

		public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_HOLIDAYCALENDAR {
			get {
				if (Translations == null) {
					// The same text appears under the employee settings keys. The keys stay
					// separate so company-level and employee-level screens can be worded apart.
					return "Holiday calendar";
				}

				return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_HOLIDAYCALENDAR"];
			}
		}

		public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_HOLIDAYCALCULATIONMETHOD {
			get {
				if (Translations == null) {
					return "Holiday calculation method";
				}

				return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_HOLIDAYCALCULATIONMETHOD"];
			}
		}

		public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_WBTEXTCOLUMN_COMPANIES {
			get {
				if (Translations == null) {
					return "Companies";
				}

				return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_WBTEXTCOLUMN_COMPANIES"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Merchant code:.
		/// </summary>
		public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_MERCHANTCODE {
			get {
				if (Translations == null) {
					return "Merchant code:";
				}

				return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_MERCHANTCODE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Secret code:.
		/// </summary>
		public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_SECRETCODE {
			get {
				if (Translations == null) {
					// This is only the label beside the field. The value typed into that field
					// never passes through this class.
					return "Secret code:";
				}

				return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_SECRETCODE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Enterprice number:.
		/// </summary>
		public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_ENTERPRICENUMBER {
			get {
				if (Translations == null) {
					// The fallback spelling is returned exactly as written. It is also the text
					// translators see as the source, so changing it changes what users without a
					// table see.
					return "Enterprice number:";
				}

				return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_ENTERPRICENUMBER"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Format:.
		/// </summary>
		public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_FORMAT {
			get {
				if (Translations == null) {
					return "Format:";
				}

				return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_FORMAT"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Insert KID Format with the following &lt;TAGS&gt;: &lt;DEBITORNUMBER&gt;&lt;INVOICENUMBER&gt;&lt;MOD10&gt;.
		/// </summary>
		public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_INSERTKIDFORMATWITHTHEFOL {
			get {
				if (Translations == null) {
					// The angle-bracket tags are literal text shown to the user, not markup. A
					// translation should keep the tag names unchanged, because they are what the
					// user is told to type into the format field. The XML summary above escapes
					// them as &lt; and &gt; only because it is XML.
					return "Insert KID Format with the following <TAGS>: <DEBITORNUMBER><INVOICENUMBER><MOD10>";
				}

				return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_INSERTKIDFORMATWITHTHEFOL"];
			}
		}

		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_OTHERDEFAULTVALUES {
			get {
				if (Translations == null) {
					return "Other default values";
				}

				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_OTHERDEFAULTVALUES"];
			}
		}

		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_DEFAULTVATRATEONPRICEQUOT {
			get {
				if (Translations == null) {
					// The trailing colon is part of the label text. A translation that drops it
					// changes the look of the form, since the view adds no colon of its own.
					return "Default vat rate on price quote:";
				}

				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_DEFAULTVATRATEONPRICEQUOT"];
			}
		}

		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_EMPLOYEEACCESS_BUTTON_GRANTACCESSANDDISPLAYFORA {
			get {
				if (Translations == null) {
					return "Grant access and display for all users";
				}

				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_EMPLOYEEACCESS_BUTTON_GRANTACCESSANDDISPLAYFORA"];
			}
		}

		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_DEFAULTBILLABLEVALUE {
			get {
				if (Translations == null) {
					return "Default billable value:";
				}

				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_DEFAULTBILLABLEVALUE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to WorkBook.
		/// </summary>
		public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEADDMULTIDLG_WBCHILDWINDOW_WORKBOOK {
			get {
				if (Translations == null) {
					// This is the window title for the dialog that adds a capacity profile to
					// multiple employees. It is kept apart from the other "WorkBook" titles for
					// the same reason as the calendar sync one.
					return "WorkBook";
				}

				return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEADDMULTIDLG_WBCHILDWINDOW_WORKBOOK"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Add new capacity profile to multiple employees.
		/// </summary>
		public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_BUTTON_ADDNEWCAPACITYPROFILETOMU {
			get {
				if (Translations == null) {
					return "Add new capacity profile to multiple employees";
				}

				// Keys with a clipped tail, such as "...TOMU", are looked up exactly as written.
				// Expanding the key to the full words would miss the table entry.
				return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_BUTTON_ADDNEWCAPACITYPROFILETOMU"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Standard profiles.
		/// </summary>
		public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_WBTABITEM_STANDARDPROFILES {
			get {
				if (Translations == null) {
					return "Standard profiles";
				}

				return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_WBTABITEM_STANDARDPROFILES"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Company specific profiles.
		/// </summary>
		public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_WBTABITEM_COMPANYSPECIFICPROFILES {
			get {
				if (Translations == null) {
					return "Company specific profiles";
				}

				return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_WBTABITEM_COMPANYSPECIFICPROFILES"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Create new holiday calendar.
		/// </summary>
		public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_BUTTON_CREATENEWHOLIDAYCALENDAR {
			get {
				if (Translations == null) {
					return "Create new holiday calendar";
				}

				return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_BUTTON_CREATENEWHOLIDAYCALENDAR"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Delete selected holiday calendar.
		/// </summary>
		public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_BUTTON_DELETESELECTEDHOLIDAYCALE {
			get {
				if (Translations == null) {
					return "Delete selected holiday calendar";
				}

				return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_BUTTON_DELETESELECTEDHOLIDAYCALE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Average hours per workday.
		/// </summary>
		public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEMPLATECOLUMN_AVERAGEHOURSPERWORKDAY {
			get {
				if (Translations == null) {
					return "Average hours per workday";
				}

				return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEMPLATECOLUMN_AVERAGEHOURSPERWORKDAY"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Holiday calendar.
		/// </summary>
		public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_HOLIDAYCALENDAR {
			get {
				if (Translations == null) {
					// This duplicates the company settings holiday calendar label by text only.
					// The two share no code or key.
					return "Holiday calendar";
				}

				return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_HOLIDAYCALENDAR"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Holiday calculation method.
		/// </summary>
		public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_HOLIDAYCALCULATIONMETHOD {
			get {
				if (Translations == null) {
					// This text matches the company settings label, but it is looked up under its
					// own employee settings key.
					return "Holiday calculation method";
				}

				return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_HOLIDAYCALCULATIONMETHOD"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Exception name.
		/// </summary>
		public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_EXCEPTIONNAME {
			get {
				if (Translations == null) {
					return "Exception name";
				}

				return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_EXCEPTIONNAME"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Day approval comment.
		/// </summary>
		public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_DAYAPPROVALCOMMENT {
			get {
				if (Translations == null) {
					// The key names a DataGrid text column. The returned string is the column
					// header, so a long translation widens the grid header.
					return "Day approval comment";
				}

				return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_DAYAPPROVALCOMMENT"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to In effect to.
		/// </summary>
		public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEEXCEPTIONS_TEXTBLOCK_INEFFECTTO {
			get {
				if (Translations == null) {
					// "In effect to" marks the end of a validity range. The matching start label
					// is not among these properties.
					return "In effect to";
				}

				return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEEXCEPTIONS_TEXTBLOCK_INEFFECTTO"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Capacity profile exceptions.
		/// </summary>
		public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEEXCEPTIONS_TEXTBLOCK_CAPACITYPROFILEEXCEPTIONS {
			get {
				if (Translations == null) {
					return "Capacity profile exceptions";
				}

				return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEEXCEPTIONS_TEXTBLOCK_CAPACITYPROFILEEXCEPTIONS"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Create new capacity profile exception.
		/// </summary>
		public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEEXCEPTIONS_BUTTON_CREATENEWCAPACITYPROFILEE {
			get {
				if (Translations == null) {
					return "Create new capacity profile exception";
				}

				return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEEXCEPTIONS_BUTTON_CREATENEWCAPACITYPROFILEE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Rename selected capacity profile exception.
		/// </summary>
		public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEEXCEPTIONS_BUTTON_RENAMESELECTEDCAPACITYPRO {
			get {
				if (Translations == null) {
					return "Rename selected capacity profile exception";
				}

				return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEEXCEPTIONS_BUTTON_RENAMESELECTEDCAPACITYPRO"];
			}
		}

		public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBTEXTCOLUMN_NAME {
			get {
				if (Translations == null) {
					// Each REPORT308 key holds a column header of that report setup grid. Short
					// words such as "Name", "To" and "Tab" are repeated under other keys
					// elsewhere, but each grid column looks up only its own key.
					return "Name";
				}

				return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBTEXTCOLUMN_NAME"];
			}
		}

		public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBTEXTCOLUMN_COMMENT {
			get {
				if (Translations == null) {
					return "Comment";
				}

				return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBTEXTCOLUMN_COMMENT"];
			}
		}

		public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBAUTOCOMPLETECOLUMN_FORMAT {
			get {
				if (Translations == null) {
					return "Format";
				}

				return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBAUTOCOMPLETECOLUMN_FORMAT"];
			}
		}

		public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBTEXTCOLUMN_LINENO {
			get {
				if (Translations == null) {
					// The full stop belongs to the abbreviation "no." and is returned as part of
					// the header.
					return "Line no.";
				}

				return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBTEXTCOLUMN_LINENO"];
			}
		}

		public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBCHECKBOXCOLUMN_BOLD {
			get {
				if (Translations == null) {
					return "Bold";
				}

				return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBCHECKBOXCOLUMN_BOLD"];
			}
		}

		public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBCHECKBOXCOLUMN_ITALIC {
			get {
				if (Translations == null) {
					return "Italic";
				}

				return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBCHECKBOXCOLUMN_ITALIC"];
			}
		}

		public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBTEXTCOLUMN_TAB {
			get {
				if (Translations == null) {
					return "Tab";
				}

				return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBTEXTCOLUMN_TAB"];
			}
		}

		public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBTEXTCOLUMN_DETAILTYPE {
			get {
				if (Translations == null) {
					return "Detail type";
				}

				return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBTEXTCOLUMN_DETAILTYPE"];
			}
		}

		public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBAUTOCOMPLETECOLUMN_FROM {
			get {
				if (Translations == null) {
					// "From" and "To" head a pair of autocomplete columns. Translations should
					// keep them short enough to fit side by side.
					return "From";
				}

				return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBAUTOCOMPLETECOLUMN_FROM"];
			}
		}

		public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBAUTOCOMPLETECOLUMN_TO {
			get {
				if (Translations == null) {
					return "To";
				}

				return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORT308SETUP_WBAUTOCOMPLETECOLUMN_TO"];
			}
		}

		public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_TABITEM_MAPPINGTOCUSTOMERTYPES {
			get {
				if (Translations == null) {
					return "Mapping to customer types";
				}

				return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_TABITEM_MAPPINGTOCUSTOMERTYPES"];
			}
		}

		public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBAUTOCOMPLETECOLUMN_VATDOMESTIC {
			get {
				if (Translations == null) {
					// The three VAT columns, domestic, EU and international, are separate keys, so
					// each can be worded for its own tax case.
					return "VAT domestic";
				}

				return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBAUTOCOMPLETECOLUMN_VATDOMESTIC"];
			}
		}

		public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBAUTOCOMPLETECOLUMN_VATEU {
			get {
				if (Translations == null) {
					return "VAT EU";
				}

				return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBAUTOCOMPLETECOLUMN_VATEU"];
			}
		}

		public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBAUTOCOMPLETECOLUMN_VATINTERNATIONAL {
			get {
				if (Translations == null) {
					return "VAT international";
				}

				return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERSONALEXPENSETYPE_WBAUTOCOMPLETECOLUMN_VATINTERNATIONAL"];
			}
		}

		public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_WBCHECKBOXCOLUMN_TICKET {
			get {
				if (Translations == null) {
					return "Ticket";
				}

				return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_WBCHECKBOXCOLUMN_TICKET"];
			}
		}

		public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYABSENCEVIEW_TABITEM_HOLIDAYCALENDARS {
			get {
				if (Translations == null) {
					return "Holiday calendars";
				}

				return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYABSENCEVIEW_TABITEM_HOLIDAYCALENDARS"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to WorkBook.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYCALENDARADDDLG_WBCHILDWINDOW_WORKBOOK {
			get {
				if (Translations == null) {
					// This is the title of the holiday calendar add dialog. It is kept separate
					// from the other "WorkBook" titles.
					return "WorkBook";
				}

				return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYCALENDARADDDLG_WBCHILDWINDOW_WORKBOOK"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Enter name for new calendar.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYCALENDARADDDLG_TEXTBLOCK_ENTERNAMEFORNEWCALENDAR {
			get {
				if (Translations == null) {
					return "Enter name for new calendar";
				}

				return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYCALENDARADDDLG_TEXTBLOCK_ENTERNAMEFORNEWCALENDAR"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Copy existing calendar.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYCALENDARADDDLG_CHECKBOX_COPYEXISTINGCALENDAR {
			get {
				if (Translations == null) {
					// This is a checkbox caption. The dialog's name prompt above it is a separate
					// key.
					return "Copy existing calendar";
				}

				return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYCALENDARADDDLG_CHECKBOX_COPYEXISTINGCALENDAR"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Create new holiday calendar.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYCALENDARS_BUTTON_CREATENEWHOLIDAYCALENDAR {
			get {
				if (Translations == null) {
					return "Create new holiday calendar";
				}

				return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYCALENDARS_BUTTON_CREATENEWHOLIDAYCALENDAR"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Delete selected holiday calendar.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYCALENDARS_BUTTON_DELETESELECTEDHOLIDAYCALE {
			get {
				if (Translations == null) {
					return "Delete selected holiday calendar";
				}

				return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYCALENDARS_BUTTON_DELETESELECTEDHOLIDAYCALE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Rename selected holiday calendar.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYCALENDARS_BUTTON_RENAMESELECTEDHOLIDAYCALE {
			get {
				if (Translations == null) {
					return "Rename selected holiday calendar";
				}

				return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYCALENDARS_BUTTON_RENAMESELECTEDHOLIDAYCALE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to My settings .
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_WBCHILDWINDOW_MYSETTINGS {
			get {
				if (Translations == null) {
					// The fallback keeps a trailing space. It is returned as is, so any layout
					// that relies on this text will see the extra character, and a translation may
					// not have it.
					return "My settings ";
				}

				return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_WBCHILDWINDOW_MYSETTINGS"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Connect to WorkBook:.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_CONNECTTOWORKBOOK {
			get {
				if (Translations == null) {
					// The colon marks a label that sits before a value.
					return "Connect to WorkBook:";
				}

				return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_CONNECTTOWORKBOOK"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Create new customer.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_CREATENEWCUSTOMER {
			get {
				if (Translations == null) {
					return "Create new customer";
				}

				return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_CREATENEWCUSTOMER"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Pin all customers.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_PINALLCUSTOMERS {
			get {
				if (Translations == null) {
					return "Pin all customers";
				}

				return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_PINALLCUSTOMERS"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Pin all customers with active jobs.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_PINALLCUSTOMERSWITHACTIVE {
			get {
				if (Translations == null) {
					return "Pin all customers with active jobs";
				}

				// The "...ACTIVE" and "...ACTIVE2" keys differ only by the suffix digit. The
				// second is the "my company" variant, so swapping them would show the wrong menu
				// text.
				return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_PINALLCUSTOMERSWITHACTIVE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Pin all customers with active jobs my company.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_PINALLCUSTOMERSWITHACTIVE2 {
			get {
				if (Translations == null) {
					return "Pin all customers with active jobs my company";
				}

				// The digit 2 is part of the key string and must stay in both the property name
				// and the lookup.
				return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_PINALLCUSTOMERSWITHACTIVE2"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Unpin all customers.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_UNPINALLCUSTOMERS {
			get {
				if (Translations == null) {
					return "Unpin all customers";
				}

				return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_UNPINALLCUSTOMERS"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Unpin all customers with active jobs.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_UNPINALLCUSTOMERSWITHACTI {
			get {
				if (Translations == null) {
					return "Unpin all customers with active jobs";
				}

				// The unpin keys mirror the pin keys, including the "2" suffix for the "my
				// company" variant. The clipped stem here is "ACTI", not "ACTIVE".
				return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_UNPINALLCUSTOMERSWITHACTI"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Unpin all customers with active jobs my company.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_UNPINALLCUSTOMERSWITHACTI2 {
			get {
				if (Translations == null) {
					return "Unpin all customers with active jobs my company";
				}

				// Like every property here, this reads Translations on each call and caches
				// nothing. Loading or replacing the table changes the text on the next read, but
				// values already bound in a view are not refreshed by this class.
				return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_UNPINALLCUSTOMERSWITHACTI2"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Mileage.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_MILEAGE {
			get {
				if (Translations == null) {
					return "Mileage";
				}

				return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_MILEAGE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to System information.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_SYSTEMINFORMATION {
			get {
				if (Translations == null) {
					return "System information";
				}

				return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_SYSTEMINFORMATION"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Set delay.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_BUTTON_SETDELAY {
			get {
				if (Translations == null) {
					// This is the button caption only. The delay value and its units are not part
					// of this text.
					return "Set delay";
				}

				return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_BUTTON_SETDELAY"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Shortcuts.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_SHORTCUTS {
			get {
				if (Translations == null) {
					return "Shortcuts";
				}

				// This is the last setup label in this part of the partial class. Further labels
				// in other files follow the same null-check-then-lookup pattern.
				return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_SHORTCUTS"];
			}
		}
	}
}
