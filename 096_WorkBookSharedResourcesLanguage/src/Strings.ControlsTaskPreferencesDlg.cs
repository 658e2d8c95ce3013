#pragma warning restore 1591
#region Namespace Resolutions
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
#endregion
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>Rejected date</summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_WBDATEPICKERCOLUMN_REJECTEDDATE
        {
            // Static getter with no setter, so callers can only read the text; the null check and
            // keyed lookup below are the pattern that every property in this file repeats.
            get
            {
                // A null Translations means no table is available yet; returning the English
                // literal keeps the column header readable, where indexing a null reference would
                // throw a NullReferenceException.
                if (Translations == null) return "Rejected date";
                // The key is the property name written out as a literal, so renaming the property
                // without editing this string makes the two differ, and the lookup keeps using the
                // old key.
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_WBDATEPICKERCOLUMN_REJECTEDDATE"];
            }
        }

        /// <summary>Comment</summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_WBTEXTCOLUMN_COMMENT
        {
            // Same shape as the getter above; only the fallback literal and the lookup key change
            // from one property to the next.
            get
            {
                // The fallback text matches the comment column of the task preferences dialog
                // further down, but the keys differ, so each screen's text can be translated
                // independently.
                if (Translations == null) return "Comment";
                // The indexer's result is passed through unchanged, including whatever it yields
                // for a key it does not contain, since this getter adds no check of its own after
                // the null test.
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_WBTEXTCOLUMN_COMMENT"];
            }
        }

        /// <summary>Rejected by</summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_WBTEXTCOLUMN_REJECTEDBY
        {
            get
            {
                // The fallback is used only while Translations is null; once a table is set, this
                // literal is not consulted even if the table holds an empty entry for the key.
                if (Translations == null) return "Rejected by";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_WBTEXTCOLUMN_REJECTEDBY"];
            }
        }

        /// <summary>Entry information</summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_TABITEM_ENTRYINFORMATION
        {
            get
            {
                // Tab header text for the sidebar; like every fallback here it is English and
                // returned verbatim, with no formatting or casing applied.
                if (Translations == null) return "Entry information";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_TABITEM_ENTRYINFORMATION"];
            }
        }

        /// <summary>Manuel hour allocation</summary>
        public static string IDS_JOBBOOK_SCHEDULING_MANUELHOURSALLOCATION_MANUEL
        {
            get
            {
                // The fallback literal is what users see until a translation table is present, so
                // any wording change here applies only to that untranslated state.
                if (Translations == null) return "Manuel hour allocation";
                // The key belongs to the scheduling group rather than the task preferences dialog,
                // so changing the dialog's similarly worded entry further down does not affect
                // this one.
                return Translations["IDS_JOBBOOK_SCHEDULING_MANUELHOURSALLOCATION_MANUEL"];
            }
        }

        /// <summary>Manual calculation</summary>
        public static string IDS_JOBBOOK_SCHEDULING_MANUELHOURSALLOCATION_RECALC
        {
            get
            {
                // Only the literal text is returned; nothing in the getter computes or combines
                // values, so callers that need a count or date next to the label must append it
                // themselves.
                if (Translations == null) return "Manual calculation";
                return Translations["IDS_JOBBOOK_SCHEDULING_MANUELHOURSALLOCATION_RECALC"];
            }
        }

        /// <summary>Allocated hours</summary>
        public static string IDS_JOBBOOK_SCHEDULING_MANUELHOURSALLOCATION_TOTALHOURS
        {
            get
            {
                if (Translations == null) return "Allocated hours";
                return Translations["IDS_JOBBOOK_SCHEDULING_MANUELHOURSALLOCATION_TOTALHOURS"];
            }
        }

        /// <summary>Insert the whole week from the selected date:</summary>
        public static string IDS_TIMEENTRY_COPYWEEK_MESSAGE
        {
            // Each read reevaluates Translations, so a caller that stores this string keeps the
            // old text after the language changes, while one that reads the property again gets
            // the new one.
            get
            {
                // The trailing colon is part of the literal, so the calling screen shows it as
                // written; a translated entry under this key replaces the whole string, colon
                // included.
                if (Translations == null) return "Insert the whole week from the selected date:";
                return Translations["IDS_TIMEENTRY_COPYWEEK_MESSAGE"];
            }
        }

        /// <summary>Open external link</summary>
        public static string IDS_MAINPAGE_BUTTON_OPENEXTERNALLINK
        {
            get
            {
                // Button caption fallback; the getter returns only the caption, and the link
                // target itself is not held or resolved here.
                if (Translations == null) return "Open external link";
                return Translations["IDS_MAINPAGE_BUTTON_OPENEXTERNALLINK"];
            }
        }

        /// <summary>Hours not alloced</summary>
        public static string IDS_UNKNOWN_IMAGE_HOURSNOTALLOCED
        {
            get
            {
                // The same fallback text appears for the weekly schedule task list near the end of
                // this file under a different key, so the two can diverge once translated.
                if (Translations == null) return "Hours not alloced";
                return Translations["IDS_UNKNOWN_IMAGE_HOURSNOTALLOCED"];
            }
        }

        /// <summary>Error Reporting</summary>
        public static string IDS_CONTROLS_ERRORREPORTINGFEEDBACKCHILDWINDOW_WBCHILDWINDOW_ERRORREPORTING
        {
            get
            {
                // Window title fallback for the error feedback child window; the following
                // properties up to the OK button share its key prefix and belong to the same
                // window.
                if (Translations == null) return "Error Reporting";
                return Translations["IDS_CONTROLS_ERRORREPORTINGFEEDBACKCHILDWINDOW_WBCHILDWINDOW_ERRORREPORTING"];
            }
        }

        /// <summary>Text confirming that a reported error was received and assigned an error ID.</summary>
        public static string IDS_CONTROLS_ERRORREPORTINGFEEDBACKCHILDWINDOW_TEXTBLOCK_YOUHAVEREPORTEDANERRORWHI
        {
            get
            {
                // The fallback is one long literal returned in full; its wording lives only here,
                // so other languages must supply a complete equivalent entry under the key below.
                if (Translations == null) return "You have reported an error which has been received by Fabrikam Labs and assigned the error ID below. If you wish a response about this error, please send your local Fabrikam Partner a support request including the error ID.";
                // The summary above describes this text instead of quoting it, but only the
                // literal and the table entry reach the screen; the summary affects documentation
                // only.
                return Translations["IDS_CONTROLS_ERRORREPORTINGFEEDBACKCHILDWINDOW_TEXTBLOCK_YOUHAVEREPORTEDANERRORWHI"];
            }
        }

        /// <summary>Copy error id</summary>
        public static string IDS_CONTROLS_ERRORREPORTINGFEEDBACKCHILDWINDOW_BUTTON_COPYERRORID
        {
            get
            {
                // Button caption only; copying the identifier is done by whatever handles the
                // button, not by this getter.
                if (Translations == null) return "Copy error id";
                return Translations["IDS_CONTROLS_ERRORREPORTINGFEEDBACKCHILDWINDOW_BUTTON_COPYERRORID"];
            }
        }

        /// <summary>Copy error to email</summary>
        public static string IDS_CONTROLS_ERRORREPORTINGFEEDBACKCHILDWINDOW_BUTTON_COPYERRORTOEMAIL
        {
            get
            {
                if (Translations == null) return "Copy error to email";
                return Translations["IDS_CONTROLS_ERRORREPORTINGFEEDBACKCHILDWINDOW_BUTTON_COPYERRORTOEMAIL"];
            }
        }

        /// <summary>OK</summary>
        public static string IDS_CONTROLS_ERRORREPORTINGFEEDBACKCHILDWINDOW_BUTTON_OK
        {
            get
            {
                // "OK" is also the fallback of the invoice comments popup button further down; the
                // keys differ, so editing one fallback or translation leaves the other unchanged.
                if (Translations == null) return "OK";
                return Translations["IDS_CONTROLS_ERRORREPORTINGFEEDBACKCHILDWINDOW_BUTTON_OK"];
            }
        }

        /// <summary>Task preferences</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_WBCHILDWINDOW_TASKPREFERENCES
        {
            // Start of the task preferences dialog group: the properties from here through the
            // close button share one key prefix and cover its title, tabs, field labels, grid
            // columns and buttons.
            get
            {
                // Returned while no translation table exists, giving the dialog an English title
                // instead of failing on the lookup below.
                if (Translations == null) return "Task preferences";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_WBCHILDWINDOW_TASKPREFERENCES"];
            }
        }

        /// <summary>Settings</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_TABITEM_SETTINGS
        {
            get
            {
                // Tab header fallback; the other tabs of the dialog follow under the same prefix
                // with the TABITEM segment in their keys.
                if (Translations == null) return "Settings";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_TABITEM_SETTINGS"];
            }
        }

        /// <summary>Phase:</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_PHASE
        {
            get
            {
                // Field labels in this dialog end with a colon inside the literal, so the trailing
                // punctuation is part of each text rather than added by the layout.
                if (Translations == null) return "Phase:";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_PHASE"];
            }
        }

        /// <summary>No.:</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_NO
        {
            get
            {
                // The abbreviation and colon are returned exactly as written; a translation table
                // must hold the full localized form under this key, since nothing here expands or
                // pads it.
                if (Translations == null) return "No.:";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_NO"];
            }
        }

        /// <summary>Activity:</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_ACTIVITY
        {
            get
            {
                if (Translations == null) return "Activity:";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_ACTIVITY"];
            }
        }

        /// <summary>Task name:</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_TASKNAME
        {
            get
            {
                // Label fallback returned unchanged; the task name value itself is not part of
                // this property.
                if (Translations == null) return "Task name:";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_TASKNAME"];
            }
        }

        /// <summary>Start date:</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_STARTDATE
        {
            get
            {
                // Start and end date labels are separate properties with separate keys, so their
                // translations are maintained independently.
                if (Translations == null) return "Start date:";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_STARTDATE"];
            }
        }

        /// <summary>Work days:</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_WORKDAYS
        {
            get
            {
                // Returns the label only; no day count is computed or formatted by this getter.
                if (Translations == null) return "Work days:";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_WORKDAYS"];
            }
        }

        /// <summary>End date:</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_ENDDATE
        {
            get
            {
                if (Translations == null) return "End date:";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_ENDDATE"];
            }
        }

        /// <summary>Milestone</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_CHECKBOX_MILESTONE
        {
            get
            {
                // Check box caption fallback; the same word is the fallback for a task list image
                // near the end of the file under a different key.
                if (Translations == null) return "Milestone";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_CHECKBOX_MILESTONE"];
            }
        }

        /// <summary>Status:</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_STATUS
        {
            get
            {
                // Like the other colon-terminated labels, the returned text includes the colon, so
                // translations under this key should carry their own punctuation.
                if (Translations == null) return "Status:";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_STATUS"];
            }
        }

        /// <summary>Priority:</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_PRIORITY
        {
            get
            {
                // This label fallback ends with a colon, while the task list image further down
                // uses the same word without one; the two keys are translated separately.
                if (Translations == null) return "Priority:";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_PRIORITY"];
            }
        }

        /// <summary>Type:</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_TYPE
        {
            get
            {
                if (Translations == null) return "Type:";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_TYPE"];
            }
        }

        /// <summary>Time entry description required</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_CHECKBOX_TIMEENTRYDESCRIPTIONREQUI
        {
            get
            {
                // Check box caption fallback; the getter has no knowledge of whether the
                // requirement is enforced, it only supplies the caption.
                if (Translations == null) return "Time entry description required";
                // The key is cut short compared with the full caption, and lookups use the key
                // exactly as written, so the translation table must match this spelling character
                // for character.
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_CHECKBOX_TIMEENTRYDESCRIPTIONREQUI"];
            }
        }

        /// <summary>Schedule method:</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_SCHEDULEMETHOD
        {
            get
            {
                // Label fallback for the schedule method field, returned verbatim while
                // Translations is null.
                if (Translations == null) return "Schedule method:";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_SCHEDULEMETHOD"];
            }
        }

        /// <summary>Responsible:</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_RESPONSIBLE
        {
            get
            {
                // Returned as written, colon included; a translated entry replaces the whole text.
                if (Translations == null) return "Responsible:";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_RESPONSIBLE"];
            }
        }

        /// <summary>Description</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_TABITEM_DESCRIPTION
        {
            get
            {
                // Tab header fallback for the dialog's description tab.
                if (Translations == null) return "Description";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_TABITEM_DESCRIPTION"];
            }
        }

        /// <summary>Resource booking</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_TABITEM_RESOURCEBOOKING
        {
            get
            {
                // Tab header fallback; the grid columns that follow share the dialog prefix and
                // carry their column kind in the key.
                if (Translations == null) return "Resource booking";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_TABITEM_RESOURCEBOOKING"];
            }
        }

        /// <summary>Resource</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_WBAUTOCOMPLETECOLUMN_RESOURCE
        {
            get
            {
                // "Resource" is the fallback of four keys in this file, here for an autocomplete
                // column and below for a text column, so each occurrence can be translated on its
                // own.
                if (Translations == null) return "Resource";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_WBAUTOCOMPLETECOLUMN_RESOURCE"];
            }
        }

        /// <summary>Booking</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_WBDECIMALCOLUMN_BOOKING
        {
            get
            {
                // Column header fallback only; the numeric cell values and their formatting are
                // not handled by this property.
                if (Translations == null) return "Booking";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_WBDECIMALCOLUMN_BOOKING"];
            }
        }

        /// <summary>Not booked</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_WBDECIMALCOLUMN_NOTBOOKED
        {
            get
            {
                // Column header text, returned verbatim while no translation table is available.
                if (Translations == null) return "Not booked";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_WBDECIMALCOLUMN_NOTBOOKED"];
            }
        }

        /// <summary>Comment</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_WBTEXTCOLUMN_COMMENT
        {
            get
            {
                // Shares its fallback with the sidebar comment column at the top of the file;
                // separate keys keep the two translations independent.
                if (Translations == null) return "Comment";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_WBTEXTCOLUMN_COMMENT"];
            }
        }

        /// <summary>Done</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_WBCHECKBOXCOLUMN_DONE
        {
            get
            {
                // Header fallback for a check box column; the check state is not represented here.
                if (Translations == null) return "Done";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_WBCHECKBOXCOLUMN_DONE"];
            }
        }

        /// <summary>Used time</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_WBDECIMALCOLUMN_USEDTIME
        {
            get
            {
                // Used time, remaining time, basic time, capacity and availability are separate
                // keys, so each header can be reworded or translated without touching the others.
                if (Translations == null) return "Used time";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_WBDECIMALCOLUMN_USEDTIME"];
            }
        }

        /// <summary>Time remaining</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_WBDECIMALCOLUMN_TIMEREMAINING
        {
            get
            {
                if (Translations == null) return "Time remaining";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_WBDECIMALCOLUMN_TIMEREMAINING"];
            }
        }

        /// <summary>Basic time</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_WBDECIMALCOLUMN_BASICTIME
        {
            get
            {
                if (Translations == null) return "Basic time";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_WBDECIMALCOLUMN_BASICTIME"];
            }
        }

        /// <summary>Capacity</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_WBDECIMALCOLUMN_CAPACITY
        {
            get
            {
                if (Translations == null) return "Capacity";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_WBDECIMALCOLUMN_CAPACITY"];
            }
        }

        /// <summary>Available</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_WBDECIMALCOLUMN_AVALIBLE
        {
            get
            {
                // The table is searched by the key, not by the fallback text, so the fallback
                // wording can be edited freely without affecting lookups, while the key must stay
                // exactly as it is.
                if (Translations == null) return "Available";
                // If this key is renamed, the translation table entry must be renamed with it,
                // since the property and table are linked only by this string.
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_WBDECIMALCOLUMN_AVALIBLE"];
            }
        }

        /// <summary>Manual hour allocation</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_TABITEM_MANUALHOURALLOCATION
        {
            get
            {
                // Tab header fallback; the text block and grid columns that follow belong to the
                // same tab and share the dialog prefix.
                if (Translations == null) return "Manual hour allocation";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_TABITEM_MANUALHOURALLOCATION"];
            }
        }

        /// <summary>Mannually hour allocation</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_MANNUALLYHOURALLOCATION
        {
            get
            {
                // The fallback is returned exactly as spelled; whatever appears here is shown to
                // users until a translation supplies the text.
                if (Translations == null) return "Mannually hour allocation";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_TEXTBLOCK_MANNUALLYHOURALLOCATION"];
            }
        }

        /// <summary>Resource</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_WBTEXTCOLUMN_RESOURCE
        {
            get
            {
                // Second "Resource" fallback in this dialog, for a text column rather than the
                // autocomplete column above; the keys keep the two apart.
                if (Translations == null) return "Resource";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_WBTEXTCOLUMN_RESOURCE"];
            }
        }

        /// <summary>Manual calc.</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_WBCHECKBOXCOLUMN_MANUALCALC
        {
            get
            {
                // The abbreviation with its period is part of the literal and is returned
                // unchanged.
                if (Translations == null) return "Manual calc.";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_WBCHECKBOXCOLUMN_MANUALCALC"];
            }
        }

        /// <summary>Total hours</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_WBDECIMALCOLUMN_TOTALHOURS
        {
            get
            {
                // Column header fallback; the hour totals themselves are computed elsewhere, not
                // by this getter.
                if (Translations == null) return "Total hours";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_WBDECIMALCOLUMN_TOTALHOURS"];
            }
        }

        /// <summary>Close</summary>
        public static string IDS_CONTROLS_TASKPREFERENCESDLG_BUTTON_CLOSE
        {
            get
            {
                // Last property of the task preferences dialog group; the next keys belong to the
                // settings sidebar.
                if (Translations == null) return "Close";
                return Translations["IDS_CONTROLS_TASKPREFERENCESDLG_BUTTON_CLOSE"];
            }
        }

        /// <summary>Select all</summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_SELECTALL
        {
            get
            {
                // Select all and deselect all are separate captions with separate keys; the
                // selection itself is not performed here.
                if (Translations == null) return "Select all";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_SELECTALL"];
            }
        }

        /// <summary>Deselect all</summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_DESELECTALL
        {
            get
            {
                if (Translations == null) return "Deselect all";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_DESELECTALL"];
            }
        }

        /// <summary>Selected</summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBCHECKBOXCOLUMN_SELECTED
        {
            get
            {
                // Header fallback for a check box column in the settings sidebar grid.
                if (Translations == null) return "Selected";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBCHECKBOXCOLUMN_SELECTED"];
            }
        }

        /// <summary>Customer</summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBTEXTCOLUMN_CUSTOMER
        {
            get
            {
                // The same fallback is used for the weekly schedule task list customer column
                // further down under a different key.
                if (Translations == null) return "Customer";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBTEXTCOLUMN_CUSTOMER"];
            }
        }

        /// <summary>Please wait while we prepare your error report</summary>
        public static string IDS_ERRORWINDOW_TEXTBLOCK_PLEASEWAITWHILEWEPREPAREY
        {
            get
            {
                // Message fallback for the error window, returned in full while no translation
                // table exists.
                if (Translations == null) return "Please wait while we prepare your error report";
                return Translations["IDS_ERRORWINDOW_TEXTBLOCK_PLEASEWAITWHILEWEPREPAREY"];
            }
        }

        /// <summary>Please send the error to us (we will not collect any personal data).</summary>
        public static string IDS_ERRORWINDOW_TEXTBLOCK_PLEASESENDTHEERRORTOUSWEW
        {
            get
            {
                // The parenthesised part is part of the single literal, so the whole sentence is
                // replaced as one unit by a translated entry.
                if (Translations == null) return "Please send the error to us (we will not collect any personal data).";
                return Translations["IDS_ERRORWINDOW_TEXTBLOCK_PLEASESENDTHEERRORTOUSWEW"];
            }
        }

        /// <summary>Do not report</summary>
        public static string IDS_ERRORWINDOW_BUTTON_DONOTREPORT
        {
            get
            {
                // Button caption only; choosing not to report is handled by the button's handler,
                // not by this getter.
                if (Translations == null) return "Do not report";
                return Translations["IDS_ERRORWINDOW_BUTTON_DONOTREPORT"];
            }
        }

        /// <summary>Report the error to the vendor</summary>
        public static string IDS_ERRORWINDOW_BUTTON_REPORTTHEERRORTOWORKBOOKS
        {
            get
            {
                // When Translations is null this literal, not the XML summary above it, is what
                // reaches the screen; editing the summary changes documentation only.
                if (Translations == null) return "Report the error to Fabrikam Labs";
                return Translations["IDS_ERRORWINDOW_BUTTON_REPORTTHEERRORTOWORKBOOKS"];
            }
        }

        /// <summary>Server Side Code Exception</summary>
        public static string IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_SERVERSIDECODEEXCEPTION
        {
            get
            {
                // Button caption fallback on a development error page; the exception details
                // themselves are not part of this text.
                if (Translations == null) return "Server Side Code Exception";
                return Translations["IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_SERVERSIDECODEEXCEPTION"];
            }
        }

        /// <summary>Stored Procedure Message / Error Exception</summary>
        public static string IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_STOREDPROCEDUREMESSAGEERR
        {
            get
            {
                // The slash and spacing are kept exactly as written in the returned string.
                if (Translations == null) return "Stored Procedure Message / Error Exception";
                return Translations["IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_STOREDPROCEDUREMESSAGEERR"];
            }
        }

        /// <summary>OK</summary>
        public static string IDS_VIEWS_INVOICE_ADDCOMMENTSPOPUP_BUTTON_OK
        {
            get
            {
                // Second "OK" fallback in this file; its key ties it to the invoice comments
                // popup, separate from the error feedback window's button.
                if (Translations == null) return "OK";
                return Translations["IDS_VIEWS_INVOICE_ADDCOMMENTSPOPUP_BUTTON_OK"];
            }
        }

        /// <summary>Select / deselect current job as a favorit job</summary>
        public static string IDS_VIEWS_JOBLIST_JOBLISTNEW_BUTTON_SELECTDESELECTCURRENTJOBA
        {
            get
            {
                // Tooltip or caption fallback returned verbatim; the favorite state is neither
                // read nor changed by this property.
                if (Translations == null) return "Select / deselect current job as a favorit job";
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTNEW_BUTTON_SELECTDESELECTCURRENTJOBA"];
            }
        }

        /// <summary>Hide closed activities</summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_CHECKBOX_HIDECLOSEDACTIVITIES
        {
            get
            {
                // Check box caption fallback; filtering of closed activities happens outside this
                // getter.
                if (Translations == null) return "Hide closed activities";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_CHECKBOX_HIDECLOSEDACTIVITIES"];
            }
        }

        /// <summary>Use resource responsible where available</summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_CHECKBOX_USERESOURCERESPONSIBLEWHE
        {
            get
            {
                // Returned unchanged; a translated entry under this key replaces the whole
                // caption.
                if (Translations == null) return "Use resource responsible where available";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_CHECKBOX_USERESOURCERESPONSIBLEWHE"];
            }
        }

        /// <summary>Pin</summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_DATAGRIDTEMPLATECOLUMN_PIN
        {
            get
            {
                // Short column header fallback for a template column in the search results grid.
                if (Translations == null) return "Pin";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_DATAGRIDTEMPLATECOLUMN_PIN"];
            }
        }

        /// <summary>Allocation within basic time</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE2_BORDER_ALLOCATIONWITHINBASICTIME
        {
            get
            {
                // The allocation, capacity and absence texts that follow are separate keys, so
                // each legend entry can be translated on its own.
                if (Translations == null) return "Allocation within basic time";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE2_BORDER_ALLOCATIONWITHINBASICTIME"];
            }
        }

        /// <summary>Allocation above basic time</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE2_BORDER_ALLOCATIONABOVEBASICTIME
        {
            get
            {
                if (Translations == null) return "Allocation above basic time";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE2_BORDER_ALLOCATIONABOVEBASICTIME"];
            }
        }

        /// <summary>No capacity</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE2_BORDER_NOCAPACITY
        {
            get
            {
                // Returned verbatim while Translations is null; the legend color or state is not
                // defined here.
                if (Translations == null) return "No capacity";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE2_BORDER_NOCAPACITY"];
            }
        }

        /// <summary>Absence</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE2_BORDER_ABSENCE
        {
            get
            {
                if (Translations == null) return "Absence";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE2_BORDER_ABSENCE"];
            }
        }

        /// <summary>Show plan controls to the right</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE2_BUTTON_SHOWPLANCONTROLSTOTHERIGH
        {
            get
            {
                // The right and bottom placement captions are independent properties; switching
                // the layout is not done by these getters.
                if (Translations == null) return "Show plan controls to the right";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE2_BUTTON_SHOWPLANCONTROLSTOTHERIGH"];
            }
        }

        /// <summary>Show plan controls in the bottom</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE2_BUTTON_SHOWPLANCONTROLSINTHEBOTT
        {
            get
            {
                if (Translations == null) return "Show plan controls in the bottom";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE2_BUTTON_SHOWPLANCONTROLSINTHEBOTT"];
            }
        }

        /// <summary>Resource</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE2_WBTEXTCOLUMN_RESOURCE
        {
            get
            {
                // Third "Resource" fallback, here for the weekly schedule grid; its key differs
                // from the dialog's two resource columns.
                if (Translations == null) return "Resource";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE2_WBTEXTCOLUMN_RESOURCE"];
            }
        }

        /// <summary>Priority</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_IMAGE_PRIORITY
        {
            get
            {
                // This fallback has no colon, unlike the dialog's priority label, because each key
                // holds its own full text.
                if (Translations == null) return "Priority";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_IMAGE_PRIORITY"];
            }
        }

        /// <summary>Customer</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBTEXTCOLUMN_CUSTOMER
        {
            get
            {
                if (Translations == null) return "Customer";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBTEXTCOLUMN_CUSTOMER"];
            }
        }

        /// <summary>Job</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBBUTTONCOLUMN_JOB
        {
            get
            {
                // Header fallback for a button column; the job navigation itself is handled
                // outside this property.
                if (Translations == null) return "Job";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBBUTTONCOLUMN_JOB"];
            }
        }

        /// <summary>Task</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBTEXTCOLUMN_TASK
        {
            get
            {
                if (Translations == null) return "Task";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBTEXTCOLUMN_TASK"];
            }
        }

        /// <summary>Start date</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBDATEPICKERCOLUMN_STARTDATE
        {
            get
            {
                // Start and end date headers of the task list are separate keys; the end date also
                // has a second key for a template column below.
                if (Translations == null) return "Start date";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBDATEPICKERCOLUMN_STARTDATE"];
            }
        }

        /// <summary>End date</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBDATEPICKERCOLUMN_ENDDATE
        {
            get
            {
                if (Translations == null) return "End date";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBDATEPICKERCOLUMN_ENDDATE"];
            }
        }

        /// <summary>PriorityText</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBTEXTCOLUMN_PRIORITYTEXT
        {
            get
            {
                // The fallback is returned exactly as written, with no spacing or casing applied,
                // so the displayed text is this literal until a translation replaces it.
                if (Translations == null) return "PriorityText";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBTEXTCOLUMN_PRIORITYTEXT"];
            }
        }

        /// <summary>Task hours</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_IMAGE_TASKHOURS
        {
            get
            {
                // Task hours, time entry hours and task progress are separate image texts, each
                // with its own key and fallback.
                if (Translations == null) return "Task hours";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_IMAGE_TASKHOURS"];
            }
        }

        /// <summary>Time entry hours</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_IMAGE_TIMEENTRYHOURS
        {
            get
            {
                if (Translations == null) return "Time entry hours";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_IMAGE_TIMEENTRYHOURS"];
            }
        }

        /// <summary>Task progress</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_IMAGE_TASKPROGRESS
        {
            get
            {
                if (Translations == null) return "Task progress";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_IMAGE_TASKPROGRESS"];
            }
        }

        /// <summary>End date</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_DATAGRIDTEMPLATECOLUMN_ENDDATE
        {
            get
            {
                // Same fallback as the date picker end date column above, but this key belongs to
                // a template column, so the two translations can differ.
                if (Translations == null) return "End date";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_DATAGRIDTEMPLATECOLUMN_ENDDATE"];
            }
        }

        /// <summary>Hours not alloced</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_IMAGE_HOURSNOTALLOCED
        {
            get
            {
                // Shares its fallback with the unattached image text near the top of the file;
                // only the keys distinguish the two.
                if (Translations == null) return "Hours not alloced";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_IMAGE_HOURSNOTALLOCED"];
            }
        }

        /// <summary>Resource</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBTEXTCOLUMN_RESOURCE
        {
            get
            {
                // Fourth "Resource" fallback in this file, tied by its key to the weekly schedule
                // task list.
                if (Translations == null) return "Resource";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBTEXTCOLUMN_RESOURCE"];
            }
        }

        /// <summary>Milestone</summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_IMAGE_MILESTONE
        {
            get
            {
                // Last property in this part of the class; it repeats the dialog's milestone
                // fallback under a task list image key.
                if (Translations == null) return "Milestone";
                // As in every getter here, the key string must match the translation table entry
                // exactly, because nothing in this file maps between differing spellings.
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_IMAGE_MILESTONE"];
            }
        }
    }
}
#pragma warning restore 1591
