#pragma warning disable 1591

namespace WorkBook.SharedResources.Language
{
	public partial class Strings
	{
		/// <summary>
		/// The null test covers Translations as a whole, not each key. Once Translations is
		/// non-null, the literal "Time" is never returned, and the result comes only from the
		/// indexer with this key. A caller that reads this property before and after Translations
		/// is assigned can therefore get two different strings from the same property.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_LINEARAXIS_TIME
		{
			get { return Translations == null ? "Time" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_LINEARAXIS_TIME"]; }
		}

		/// <summary>
		/// The key literal in each getter repeats the property name character for character.
		/// Renaming a property does not change its lookup key unless the string is edited as well.
		/// For the non-null branch to resolve, the translation data must hold an entry under
		/// exactly this key text.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_LINESERIES_BILLING
		{
			get { return Translations == null ? "Billing" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_LINESERIES_BILLING"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_LINESERIES_EXPENDITURES
		{
			get { return Translations == null ? "Expenditures" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_LINESERIES_EXPENDITURES"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_TEXTBLOCK_GRAPHS
		{
			get { return Translations == null ? "Graphs" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_TEXTBLOCK_GRAPHS"]; }
		}

		/// <summary>
		/// The properties from here to the vendor-company label share the
		/// INTERCOMPANYSETTINGSCONTROL segment in their keys. As everywhere in this class, each one
		/// does its own independent lookup. No property reads another, so changing one key or
		/// fallback affects only that property.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_ALLOWEXPENDITUREENTRY
		{
			get { return Translations == null ? "Allow expenditure entry" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_ALLOWEXPENDITUREENTRY"]; }
		}

		/// <summary>
		/// The fallback "Inter-company settings" also appears under the
		/// TABITEM_INTERCOMPANYSETTINGS key further down. The two are separate keys, so a
		/// translation set may word them differently. Editing one literal does not change the
		/// other.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_INTERCOMPANYSETTINGS
		{
			get { return Translations == null ? "Inter-company settings" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_INTERCOMPANYSETTINGS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_JOBOWNERCOMPANY
		{
			// This English fallback ends with a colon and a trailing space, unlike most of its
			// neighbours. Text placed right after it reads as "Job owner company: X" without the
			// caller adding a separator. A translated entry under this key would need the same
			// trailing space to keep that spacing.
			get { return Translations == null ? "Job owner company: " : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_JOBOWNERCOMPANY"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_MAXIMUMICSETTLEMENTAMOUNT
		{
			get { return Translations == null ? "Maximum IC-settlement amount" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_MAXIMUMICSETTLEMENTAMOUNT"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_MINIMUMICSETTLEMENTAMOUNT
		{
			get { return Translations == null ? "Minimum IC-settlement amount" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_MINIMUMICSETTLEMENTAMOUNT"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_VENDORCOMPANY
		{
			get { return Translations == null ? "Vendor company" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_VENDORCOMPANY"]; }
		}

		/// <summary>
		/// "Job elements" is returned here and again by the TABITEM_JOBELEMENTS property below.
		/// Each property is looked up under its own key, so a translation for one does not fill in
		/// the other.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBELEMENTSCONTROL_TEXTBLOCK_JOBELEMENTS
		{
			get { return Translations == null ? "Job elements" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBELEMENTSCONTROL_TEXTBLOCK_JOBELEMENTS"]; }
		}

		/// <summary>
		/// In the tab-item keys that follow, the JOBPROPERTYSIDEBAR segment appears twice in a row.
		/// That doubled segment is part of the exact key that must exist in the translation data,
		/// so it has to be kept as written.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_BASICJOBSETTINGS
		{
			get { return Translations == null ? "Basic job settings" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_BASICJOBSETTINGS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_COMMONCUSTOMERSETTINGSMOC
		{
			get { return Translations == null ? "Common customer settings" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_COMMONCUSTOMERSETTINGSMOC"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_DIMENSIONS
		{
			get { return Translations == null ? "Dimensions" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_DIMENSIONS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_GRAPH
		{
			get { return Translations == null ? "Graph" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_GRAPH"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_INTERCOMPANYSETTINGS
		{
			get { return Translations == null ? "Inter-company settings" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_INTERCOMPANYSETTINGS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_JOBELEMENTS
		{
			get { return Translations == null ? "Job elements" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_JOBELEMENTS"]; }
		}

		/// <summary>
		/// The key ends in JOBTEAMMOCKUP, but the fallback reads "Job team". Searching the code for
		/// the displayed wording will not lead to this key by name alone. The lookup depends only
		/// on the key text, not on the wording.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_JOBTEAMMOCKUP
		{
			get { return Translations == null ? "Job team" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_JOBTEAMMOCKUP"]; }
		}

		/// <summary>
		/// The two team-member button properties here differ only in the ADD and REMOVE part of
		/// their keys. Any entry in the translation data must match the key text exactly as written
		/// in these literals, including its spelling, or the non-null branch cannot find it.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROL_BUTTON_ADDTEAMMEMEBER
		{
			get { return Translations == null ? "Add team memeber" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROL_BUTTON_ADDTEAMMEMEBER"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROL_BUTTON_REMOVETEAMMEMEBER
		{
			get { return Translations == null ? "Remove team memeber" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROL_BUTTON_REMOVETEAMMEMEBER"]; }
		}

		/// <summary>
		/// This property is the only one in the class whose key contains a DATAGRIDTEMPLATECOLUMN
		/// segment. It still follows the same null-check-then-index pattern as every other getter
		/// here.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROL_DATAGRIDTEMPLATECOLUMN_INITIALS
		{
			get { return Translations == null ? "Initials" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROL_DATAGRIDTEMPLATECOLUMN_INITIALS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROL_TEXTBLOCK_JOBTEAMSETTINGS
		{
			get { return Translations == null ? "Team settings" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROL_TEXTBLOCK_JOBTEAMSETTINGS"]; }
		}

		/// <summary>
		/// The mail-sidebar properties start here and run through the Drafts label. They hold one
		/// header string, several button captions and one text-block label. Like the rest of the
		/// class, they return the literal only while Translations is null.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_BUTTON_COMPOSENEWMAIL
		{
			get { return Translations == null ? "Compose new mail" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_BUTTON_COMPOSENEWMAIL"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_BUTTON_DELETEMAIL
		{
			get { return Translations == null ? "Delete mail" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_BUTTON_DELETEMAIL"]; }
		}

		/// <summary>
		/// The fallback "Delete selected mail(s)" carries its plural marker inside the string
		/// itself. The string has no count placeholder, so the same text comes back whatever number
		/// of items is involved.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_BUTTON_DELETESELECTEDMAILS
		{
			get { return Translations == null ? "Delete selected mail(s)" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_BUTTON_DELETESELECTEDMAILS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_BUTTON_SENDMAIL
		{
			get { return Translations == null ? "Send mail" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_BUTTON_SENDMAIL"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_BUTTON_SENDSELECTEDMAILS
		{
			get { return Translations == null ? "Send selected mails" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_BUTTON_SENDSELECTEDMAILS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_SIDEBARHEADER_MAIL
		{
			get { return Translations == null ? "Mail" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_SIDEBARHEADER_MAIL"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_TEXTBLOCK_DRAFTS
		{
			get { return Translations == null ? "Drafts" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_TEXTBLOCK_DRAFTS"]; }
		}

		/// <summary>
		/// The MYSETTINGSSIDEBAR button captions start here. They are plain strings with no
		/// formatting placeholders, so each getter returns the full caption as is and needs no
		/// arguments from the caller.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_DESELECTALLCUSTOMERS
		{
			get { return Translations == null ? "Deselect all customers" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_DESELECTALLCUSTOMERS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_DESELECTOLDCUSTOMERS
		{
			get { return Translations == null ? "Deselect old customers" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_DESELECTOLDCUSTOMERS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_INSERTSIGNATURE
		{
			get { return Translations == null ? "Insert signature" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_INSERTSIGNATURE"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_SELECTALLACTIVECUSTOMERS
		{
			get { return Translations == null ? "Select all active customers" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_SELECTALLACTIVECUSTOMERS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_SELECTCUSTOMERSWITHACTIVE
		{
			get { return Translations == null ? "Select customers with active jobs" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_SELECTCUSTOMERSWITHACTIVE"]; }
		}

		/// <summary>
		/// The radio-button fallbacks "Every day at" and "Interval", and the later text blocks
		/// "hour" and "clock", contain no format placeholders such as {0}. Any time or number shown
		/// next to them has to be joined by the calling code, not by these properties.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_RADIOBUTTON_EVERYDAYAT
		{
			get { return Translations == null ? "Every day at" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_RADIOBUTTON_EVERYDAYAT"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_RADIOBUTTON_INSTANT
		{
			get { return Translations == null ? "Instant" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_RADIOBUTTON_INSTANT"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_RADIOBUTTON_INTERVAL
		{
			get { return Translations == null ? "Interval" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_RADIOBUTTON_INTERVAL"]; }
		}

		/// <summary>
		/// This key ends in the truncated segment ADDE, while the fallback spells out the full
		/// sentence. The key is matched exactly as written, so the translation data must use this
		/// shortened form.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_RADIOBUTTON_WHENNEWFOLLOWUPITEMISADDE
		{
			get { return Translations == null ? "When new follow-up item is added" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_RADIOBUTTON_WHENNEWFOLLOWUPITEMISADDE"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_RADIOBUTTON_WHENREMINDERISTRIGGERED
		{
			get { return Translations == null ? "When reminder is triggered" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_RADIOBUTTON_WHENREMINDERISTRIGGERED"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_SIDEBARHEADER_MYSETTINGS
		{
			get { return Translations == null ? "My settings" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_SIDEBARHEADER_MYSETTINGS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_EDITCUSTOMERLIST
		{
			get { return Translations == null ? "Edit customer list" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_EDITCUSTOMERLIST"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_EMAILALERTS
		{
			get { return Translations == null ? "E-mail Alerts" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_EMAILALERTS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_GENERAL
		{
			get { return Translations == null ? "General" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_GENERAL"]; }
		}

		/// <summary>
		/// Several of the text-block fallbacks from here on, such as "Address:" and "Level:",
		/// include their trailing colon in the returned string. A caller that adds its own colon
		/// would show two, both with the English text and with any translation that keeps the
		/// colon.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_ADDRESS
		{
			get { return Translations == null ? "Address:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_ADDRESS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_ALLCUSTOMERS
		{
			get { return Translations == null ? "All customers:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_ALLCUSTOMERS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_BLOGNOTIFICATIONEMAIL
		{
			get { return Translations == null ? "Blog notification E-mail" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_BLOGNOTIFICATIONEMAIL"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_BUSINESSREMINDERSEMAIL
		{
			get { return Translations == null ? "Business reminders E-mail" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_BUSINESSREMINDERSEMAIL"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_CLICKTOUPLOADANEWIMAGE
		{
			get { return Translations == null ? "Click to upload a new image" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_CLICKTOUPLOADANEWIMAGE"]; }
		}

		/// <summary>
		/// The fallbacks "clock" and "hour" are lowercase, unlike most labels in this class.
		/// Whatever casing is written here or in the translation data is returned unchanged, since
		/// no getter changes case.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_CLOCK
		{
			get { return Translations == null ? "clock" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_CLOCK"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_DIRECT
		{
			get { return Translations == null ? "Direct:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_DIRECT"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_HOUR
		{
			get { return Translations == null ? "hour" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_HOUR"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_IMAGE
		{
			get { return Translations == null ? "Image" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_IMAGE"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_LANGUAGESETTINGS
		{
			get { return Translations == null ? "Language settings" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_LANGUAGESETTINGS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_LEVEL
		{
			get { return Translations == null ? "Level:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_LEVEL"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_LOGINNAME
		{
			get { return Translations == null ? "Login name:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_LOGINNAME"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_MOBILE
		{
			get { return Translations == null ? "Mobile:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_MOBILE"]; }
		}

		/// <summary>
		/// The key for "Module and functionality access" is truncated after ACC, and the to-do
		/// notification key further down is cut off after NOTIFICA. Both literals are the exact
		/// lookup keys and must be matched by the translation data as they stand.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_MODULEANDFUNCTIONALITYACC
		{
			get { return Translations == null ? "Module and functionality access" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_MODULEANDFUNCTIONALITYACC"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_PERSONALINFORMATION
		{
			get { return Translations == null ? "Personal information" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_PERSONALINFORMATION"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_REPORTS
		{
			get { return Translations == null ? "Reports:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_REPORTS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_SCREEN
		{
			get { return Translations == null ? "Screen:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_SCREEN"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_STARTUPSETTINGS
		{
			get { return Translations == null ? "Startup settings" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_STARTUPSETTINGS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_TODOFOLLOWUPEMAILNOTIFICA
		{
			get { return Translations == null ? "To-do follow-up email notification" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_TODOFOLLOWUPEMAILNOTIFICA"]; }
		}

		/// <summary>
		/// This fallback ends with a colon, like the other label-style entries above it. The
		/// property returns a fixed label and takes no signature text of its own.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_WORKBOOKAUTOSIGNATURE
		{
			get { return Translations == null ? "WorkBook auto signature:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_WORKBOOKAUTOSIGNATURE"]; }
		}

		/// <summary>
		/// The notes-popup properties use NOTESVIEWPOPUP in their keys rather than a SIDEBAR
		/// segment. Only the header and the create-note label are defined under that prefix here.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_NOTESVIEWPOPUP_SIDEBARHEADER_NOTES
		{
			get { return Translations == null ? "Notes" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_NOTESVIEWPOPUP_SIDEBARHEADER_NOTES"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_NOTESVIEWPOPUP_TEXTBLOCK_CREATENEWNOTE
		{
			get { return Translations == null ? "Create new note" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_NOTESVIEWPOPUP_TEXTBLOCK_CREATENEWNOTE"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_BUTTON_REFRESH
		{
			get { return Translations == null ? "Refresh" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_BUTTON_REFRESH"]; }
		}

		/// <summary>
		/// The search-sidebar combo-box entries from here to the end each return one item caption.
		/// Their order in this file does not set the order of any list, because each property is
		/// read on its own by whatever code builds that list.
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_COMBOBOXITEM_ALL
		{
			get { return Translations == null ? "All" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_COMBOBOXITEM_ALL"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_COMBOBOXITEM_BLOGENTRIES
		{
			get { return Translations == null ? "Blog Entries" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_COMBOBOXITEM_BLOGENTRIES"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_COMBOBOXITEM_JOBS
		{
			get { return Translations == null ? "Jobs" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_COMBOBOXITEM_JOBS"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_COMBOBOXITEM_RESOURCES
		{
			get { return Translations == null ? "Resources" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_COMBOBOXITEM_RESOURCES"]; }
		}

		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_COMBOBOXITEM_TASKS
		{
			get { return Translations == null ? "Tasks" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_COMBOBOXITEM_TASKS"]; }
		}
	}
}
