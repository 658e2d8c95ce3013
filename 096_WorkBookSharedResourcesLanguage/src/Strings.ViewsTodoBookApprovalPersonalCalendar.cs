/*
 * Each property in this part of the static Strings class maps one UI label to its translated text.
 * When Translations is null, the getter returns a built-in English fallback. Otherwise it indexes
 * Translations with a key literal spelled the same as the property's own name. Nothing is cached,
 * so every read checks Translations again. Once Translations is assigned, later reads return
 * translated text without any other call. Many properties share the same fallback text but keep
 * separate keys, so each screen's wording can be translated on its own.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {

        /// <summary>
        /// Label for a deadline date-picker column in the time entry dialog that has a phase. With
        /// Translations null, a read returns "Deadline". With Translations set, it returns whatever
        /// Translations holds under the key spelled exactly like this property's name.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYNEWWITHPHASEDLG_WBDATEPICKERCOLUMN_DEADLINE
        {
            // The getter does no work apart from the null test and one indexer call. It is cheap
            // to call from bindings that read it repeatedly.
            get
            {
                // Indexing a null Translations would throw, so this check runs first. Without it,
                // any label read before translations are assigned would fail instead of showing
                // English text.
                if (Translations == null)
                    return "Deadline";
                // The key literal is written out separately from the property name. Renaming the
                // property does not rename the key, and a mismatch would look up a different
                // entry. This getter does not check whether the key exists, so a missing key gets
                // whatever Translations' indexer does for an absent entry.
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYNEWWITHPHASEDLG_WBDATEPICKERCOLUMN_DEADLINE"];
            }
        }
        /// <summary>
        /// Close button of the same phased time entry dialog as the property above. It follows the
        /// same null-fallback-then-lookup steps, with "Close" as the fallback.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYNEWWITHPHASEDLG_BUTTON_CLOSE
        {
            get
            {
                if (Translations == null)
                    return "Close";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYNEWWITHPHASEDLG_BUTTON_CLOSE"];
            }
        }
        /// <summary>
        /// The first of several "Print report" buttons on different approval screens. Each screen
        /// has its own key, so one screen's button text can be changed in a translation without
        /// touching the others.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBWITHPRICEESTIMATES_BUTTON_PRINTREPORT
        {
            get
            {
                if (Translations == null)
                    return "Print report";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBWITHPRICEESTIMATES_BUTTON_PRINTREPORT"];
            }
        }
        /// <summary>
        /// The general ledger approval screen has its own print button key. Its fallback matches
        /// the conversation-job screen's, but the two are looked up independently.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_BUTTON_PRINTREPORT
        {
            get
            {
                if (Translations == null)
                    return "Print report";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_BUTTON_PRINTREPORT"];
            }
        }
        /// <summary>
        /// Title text for the make-time-entry child window. The fallback is the fixed window title
        /// string, used only while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MAKETIMEENTRY_WBCHILDWINDOW_WORKBOOK
        {
            get
            {
                if (Translations == null)
                    return "WorkBook";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MAKETIMEENTRY_WBCHILDWINDOW_WORKBOOK"];
            }
        }
        /// <summary>
        /// The make-time-entry labels end in a colon in their fallbacks, for example "Job:". A
        /// translation entry should carry its own punctuation, because the getter returns the
        /// looked-up text unchanged.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MAKETIMEENTRY_TEXTBLOCK_JOB
        {
            get
            {
                if (Translations == null)
                    return "Job:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MAKETIMEENTRY_TEXTBLOCK_JOB"];
            }
        }
        /// <summary>
        /// Customer label on the make-time-entry window. Its fallback equals the personal-calendar
        /// customer label, but the key differs, so the two can diverge once translated.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MAKETIMEENTRY_TEXTBLOCK_CUSTOMER
        {
            get
            {
                if (Translations == null)
                    return "Customer:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MAKETIMEENTRY_TEXTBLOCK_CUSTOMER"];
            }
        }
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MAKETIMEENTRY_TEXTBLOCK_TASK
        {
            get
            {
                if (Translations == null)
                    return "Task:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MAKETIMEENTRY_TEXTBLOCK_TASK"];
            }
        }
        /// <summary>
        /// Comment field label for the make-time-entry window. This getter adds nothing around the
        /// looked-up value, such as trimming or a colon.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MAKETIMEENTRY_TEXTBLOCK_COMMENT
        {
            get
            {
                if (Translations == null)
                    return "Comment:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MAKETIMEENTRY_TEXTBLOCK_COMMENT"];
            }
        }
        /// <summary>
        /// Hours label on the make-time-entry window. Only the text comes from here, and any number
        /// formatting belongs to the caller.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MAKETIMEENTRY_TEXTBLOCK_HOURS
        {
            get
            {
                if (Translations == null)
                    return "Hours:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MAKETIMEENTRY_TEXTBLOCK_HOURS"];
            }
        }
        /// <summary>
        /// Label text for the notification delay setting on the monthly WIP adjustments screen. The
        /// fallback is a full phrase with no colon, unlike the make-time-entry labels above.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_NOTIFICATIONDELAYINDAYS
        {
            get
            {
                if (Translations == null)
                    return "Notification delay in days";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_NOTIFICATIONDELAYINDAYS"];
            }
        }
        /// <summary>
        /// Raise-notification label on the monthly WIP adjustments screen. It pairs with the
        /// unsubscribe label below, each under its own key.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_RAISENOTIFICATION
        {
            get
            {
                if (Translations == null)
                    return "Raise notification";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_RAISENOTIFICATION"];
            }
        }
        /// <summary>
        /// Unsubscribe-notification label. Like every getter here, it reads Translations at call
        /// time, so a language switch applies on the next read.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_UNSUBSCRIBENOTIFICATION
        {
            get
            {
                if (Translations == null)
                    return "Unsubscribe notification";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_UNSUBSCRIBENOTIFICATION"];
            }
        }
        /// <summary>
        /// Print button for open purchase orders. It is the third approval-screen key that falls
        /// back to "Print report".
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_OPENPURCHASEORDERS_BUTTON_PRINTREPORT
        {
            get
            {
                if (Translations == null)
                    return "Print report";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_OPENPURCHASEORDERS_BUTTON_PRINTREPORT"];
            }
        }
        /// <summary>
        /// Print button on the open sales invoice screen. It is separate from the plain sales
        /// invoice and ready-to-print sales invoice keys further down.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_OPENSALESINVOICE_BUTTON_PRINTREPORT
        {
            get
            {
                if (Translations == null)
                    return "Print report";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_OPENSALESINVOICE_BUTTON_PRINTREPORT"];
            }
        }
        /// <summary>
        /// The personal calendar labels start here. These keys sit under the PERSONALCALENDAR
        /// segment, so they are separate from the make-time-entry keys even where the fallback text
        /// is identical.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_CUSTOMER
        {
            get
            {
                if (Translations == null)
                    return "Customer:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_CUSTOMER"];
            }
        }
        /// <summary>
        /// Job label on the personal calendar. Example: with Translations null this returns "Job:".
        /// With Translations set, it returns the entry under the PERSONALCALENDAR job key, not the
        /// MAKETIMEENTRY one.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_JOB
        {
            get
            {
                if (Translations == null)
                    return "Job:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_JOB"];
            }
        }
        /// <summary>
        /// Phase label, which appears only in the personal calendar group of these labels and not
        /// in the make-time-entry group.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_PHASE
        {
            get
            {
                if (Translations == null)
                    return "Phase:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_PHASE"];
            }
        }
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_TASK
        {
            get
            {
                if (Translations == null)
                    return "Task:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_TASK"];
            }
        }
        /// <summary>
        /// Start label for the personal calendar. It pairs with the Deadline label below, which is
        /// distinct from the column header "Deadline" at the top, which has no colon.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_START
        {
            get
            {
                if (Translations == null)
                    return "Start:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_START"];
            }
        }
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_DEADLINE
        {
            get
            {
                if (Translations == null)
                    return "Deadline:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_DEADLINE"];
            }
        }
        /// <summary>
        /// Responsible-person label on the personal calendar. The fallback ends with a colon like
        /// its neighbours.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_RESPONSIBLE
        {
            get
            {
                if (Translations == null)
                    return "Responsible:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_RESPONSIBLE"];
            }
        }
        /// <summary>
        /// Hours-allocated label. It is paired with Hours used below, and each has its own key so
        /// the two can be translated separately.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_HOURSALLOCATED
        {
            get
            {
                if (Translations == null)
                    return "Hours allocated:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_HOURSALLOCATED"];
            }
        }
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_HOURSUSED
        {
            get
            {
                if (Translations == null)
                    return "Hours used:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_HOURSUSED"];
            }
        }
        /// <summary>
        /// Resources label. This is the last text-block label in the personal calendar group before
        /// its bar-button captions.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_RESOURCES
        {
            get
            {
                if (Translations == null)
                    return "Resources:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_TEXTBLOCK_RESOURCES"];
            }
        }
        /// <summary>
        /// Bar button captions for the personal calendar begin here, marked by the BARBUTTONITEM
        /// segment in the key. Their fallbacks are action phrases without colons.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_MAKETIMEENTRY
        {
            get
            {
                if (Translations == null)
                    return "Make time entry";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_MAKETIMEENTRY"];
            }
        }
        /// <summary>
        /// Caption for the action that marks a whole task as completed. Only the displayed text is
        /// supplied here, and the action itself is handled elsewhere.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_MARKENTIRETASKASCOMPLETED
        {
            get
            {
                if (Translations == null)
                    return "Mark entire task as completed";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_MARKENTIRETASKASCOMPLETED"];
            }
        }
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_REQUESTMORETIMEETC
        {
            get
            {
                if (Translations == null)
                    return "Request more time, ETC";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_REQUESTMORETIMEETC"];
            }
        }
        /// <summary>
        /// Caption for viewing a briefing from the personal calendar. It is resolved at each read,
        /// like the other captions.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_VIEWBRIEFING
        {
            get
            {
                if (Translations == null)
                    return "View briefing";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_VIEWBRIEFING"];
            }
        }
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_VIEWCONVERSATION
        {
            get
            {
                if (Translations == null)
                    return "View conversation";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_VIEWCONVERSATION"];
            }
        }
        /// <summary>
        /// Add-tag caption, the last personal-calendar bar button in this group.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_ADDTAG
        {
            get
            {
                if (Translations == null)
                    return "Add tag";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_ADDTAG"];
            }
        }
        /// <summary>
        /// Print button on the price estimate approval screen. It shares the "Print report"
        /// fallback but has its own key.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_BUTTON_PRINTREPORT
        {
            get
            {
                if (Translations == null)
                    return "Print report";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_BUTTON_PRINTREPORT"];
            }
        }
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_BUTTON_PRINTREPORT
        {
            get
            {
                if (Translations == null)
                    return "Print report";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_BUTTON_PRINTREPORT"];
            }
        }
        /// <summary>
        /// Print button for the sales invoice approval screen. It is distinct from the
        /// ready-to-print variant in the next property.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_BUTTON_PRINTREPORT
        {
            get
            {
                if (Translations == null)
                    return "Print report";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_BUTTON_PRINTREPORT"];
            }
        }
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICEREADYTOPRINT_BUTTON_PRINTREPORT
        {
            get
            {
                if (Translations == null)
                    return "Print report";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICEREADYTOPRINT_BUTTON_PRINTREPORT"];
            }
        }
        /// <summary>
        /// Group options button on the expired-task-responsible approval screen. The fallback is
        /// used only while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_BUTTON_GROUPOPTIONS
        {
            get
            {
                if (Translations == null)
                    return "Group options";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_BUTTON_GROUPOPTIONS"];
            }
        }
        /// <summary>
        /// Print button on the follow-up unsettled purchase orders screen. Its key has a FOLLOWUP
        /// segment instead of APPROVAL.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_BUTTON_PRINTREPORT
        {
            get
            {
                if (Translations == null)
                    return "Print report";
                return Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_BUTTON_PRINTREPORT"];
            }
        }
        /// <summary>
        /// Column header keys drop the view path and use only a COLUMNHEADER segment, so the same
        /// text can be reused wherever such a column appears.
        /// </summary>
        public static string IDS_COLUMNHEADER_FIXEDDEBTOR
        {
            get
            {
                if (Translations == null)
                    return "Fixed debtor";
                return Translations["IDS_COLUMNHEADER_FIXEDDEBTOR"];
            }
        }
        /// <summary>
        /// Delivery debtor column header. It is looked up under its own key, separate from the
        /// fixed debtor header.
        /// </summary>
        public static string IDS_COLUMNHEADER_DELIVERYDEBTOR
        {
            get
            {
                if (Translations == null)
                    return "Delivery debtor";
                return Translations["IDS_COLUMNHEADER_DELIVERYDEBTOR"];
            }
        }
        /// <summary>
        /// Keys with an UNKNOWN segment follow the same null check and lookup as the rest.
        /// </summary>
        public static string IDS_UNKNOWN_IMAGE_PRIORITY
        {
            get
            {
                if (Translations == null)
                    return "Priority";
                return Translations["IDS_UNKNOWN_IMAGE_PRIORITY"];
            }
        }
        /// <summary>
        /// Hide-filter-settings text. It pairs with the show-filters text below under a different
        /// key, and the fallback wording is not symmetric.
        /// </summary>
        public static string IDS_UNKNOWN_TEXTBLOCK_HIDEFILTERSETTINGS
        {
            get
            {
                if (Translations == null)
                    return "Hide filter settings";
                return Translations["IDS_UNKNOWN_TEXTBLOCK_HIDEFILTERSETTINGS"];
            }
        }
        public static string IDS_UNKNOWN_TEXTBLOCK_SHOWFILTERS
        {
            get
            {
                if (Translations == null)
                    return "Show filters";
                return Translations["IDS_UNKNOWN_TEXTBLOCK_SHOWFILTERS"];
            }
        }
        /// <summary>
        /// Button text on the document browser for jumping to a conversation.
        /// </summary>
        public static string IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_JUMPTOCONVERSATION
        {
            get
            {
                if (Translations == null)
                    return "Jump to conversation";
                return Translations["IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_JUMPTOCONVERSATION"];
            }
        }
        public static string IDS_CONTROLS_MERGETICKETCHILDWINDOW_WBCHILDWINDOW_MERGETICKETCHILDWINDOW
        {
            get
            {
                if (Translations == null)
                    return "MergeTicketChildWindow";
                return Translations["IDS_CONTROLS_MERGETICKETCHILDWINDOW_WBCHILDWINDOW_MERGETICKETCHILDWINDOW"];
            }
        }
        /// <summary>
        /// Merge-ticket window labels have fallbacks without colons, for example "Job" here versus
        /// "Job:" on the make-time-entry window. Reusing one key for both would change the
        /// punctuation on one of them.
        /// </summary>
        public static string IDS_CONTROLS_MERGETICKETCHILDWINDOW_TEXTBLOCK_JOB
        {
            get
            {
                if (Translations == null)
                    return "Job";
                return Translations["IDS_CONTROLS_MERGETICKETCHILDWINDOW_TEXTBLOCK_JOB"];
            }
        }
        public static string IDS_CONTROLS_MERGETICKETCHILDWINDOW_TEXTBLOCK_TICKET
        {
            get
            {
                if (Translations == null)
                    return "Ticket";
                return Translations["IDS_CONTROLS_MERGETICKETCHILDWINDOW_TEXTBLOCK_TICKET"];
            }
        }
        /// <summary>
        /// Merge button caption on the merge-ticket window.
        /// </summary>
        public static string IDS_CONTROLS_MERGETICKETCHILDWINDOW_BUTTON_MERGE
        {
            get
            {
                if (Translations == null)
                    return "Merge";
                return Translations["IDS_CONTROLS_MERGETICKETCHILDWINDOW_BUTTON_MERGE"];
            }
        }
        /// <summary>
        /// Title text of the reject-task-completion dialog. The key ends in a shortened word while
        /// the fallback text is complete, which shows that key spelling and displayed text are
        /// independent.
        /// </summary>
        public static string IDS_CONTROLS_TASKREJECTDLG_WBCHILDWINDOW_WORKBOOKREJECTTASKCOMPLET
        {
            get
            {
                if (Translations == null)
                    return "WorkBook - Reject task completion";
                return Translations["IDS_CONTROLS_TASKREJECTDLG_WBCHILDWINDOW_WORKBOOKREJECTTASKCOMPLET"];
            }
        }
        /// <summary>
        /// The mandatory marker is part of the label text itself. Whether a comment is actually
        /// required is not enforced by this getter.
        /// </summary>
        public static string IDS_CONTROLS_TASKREJECTDLG_TEXTBLOCK_REJECTCOMMENTMANDATORY
        {
            get
            {
                if (Translations == null)
                    return "Reject comment (Mandatory):";
                return Translations["IDS_CONTROLS_TASKREJECTDLG_TEXTBLOCK_REJECTCOMMENTMANDATORY"];
            }
        }
        /// <summary>
        /// Heading above the list of users who can be reactivated on a rejected task.
        /// </summary>
        public static string IDS_CONTROLS_TASKREJECTDLG_TEXTBLOCK_REACTIVATEUSERSONTHISTASK
        {
            get
            {
                if (Translations == null)
                    return "Reactivate users on this task:";
                return Translations["IDS_CONTROLS_TASKREJECTDLG_TEXTBLOCK_REACTIVATEUSERSONTHISTASK"];
            }
        }
        /// <summary>
        /// Checkbox column header in the reject dialog's user list. It pairs with the User text
        /// column below.
        /// </summary>
        public static string IDS_CONTROLS_TASKREJECTDLG_WBCHECKBOXCOLUMN_ACTIVATE
        {
            get
            {
                if (Translations == null)
                    return "Activate";
                return Translations["IDS_CONTROLS_TASKREJECTDLG_WBCHECKBOXCOLUMN_ACTIVATE"];
            }
        }
        public static string IDS_CONTROLS_TASKREJECTDLG_WBTEXTCOLUMN_USER
        {
            get
            {
                if (Translations == null)
                    return "User";
                return Translations["IDS_CONTROLS_TASKREJECTDLG_WBTEXTCOLUMN_USER"];
            }
        }
        /// <summary>
        /// Add-user label in the reject dialog. The fallback ends with a colon like the other
        /// labels in that dialog.
        /// </summary>
        public static string IDS_CONTROLS_TASKREJECTDLG_TEXTBLOCK_ADDUSER
        {
            get
            {
                if (Translations == null)
                    return "Add user:";
                return Translations["IDS_CONTROLS_TASKREJECTDLG_TEXTBLOCK_ADDUSER"];
            }
        }
        /// <summary>
        /// Label for the comment sent to a user from the reject dialog. This is separate from the
        /// mandatory reject comment label above.
        /// </summary>
        public static string IDS_CONTROLS_TASKREJECTDLG_TEXTBLOCK_COMMENTTOUSER
        {
            get
            {
                if (Translations == null)
                    return "Comment to user:";
                return Translations["IDS_CONTROLS_TASKREJECTDLG_TEXTBLOCK_COMMENTTOUSER"];
            }
        }
        /// <summary>
        /// Data grid popup menu entries begin here. Key segments name either MENUITEM or
        /// WBMENUITEM, but the getter treats both the same way.
        /// </summary>
        public static string IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_MENUITEM_SHOWHIDECOLUMNS
        {
            get
            {
                if (Translations == null)
                    return "Show/Hide Columns";
                return Translations["IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_MENUITEM_SHOWHIDECOLUMNS"];
            }
        }
        /// <summary>
        /// Grouping menu entry, followed by entries to collapse and expand all groups.
        /// </summary>
        public static string IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_WBMENUITEM_GROUPING
        {
            get
            {
                if (Translations == null)
                    return "Grouping";
                return Translations["IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_WBMENUITEM_GROUPING"];
            }
        }
        public static string IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_WBMENUITEM_COLLAPSEALLGROUPS
        {
            get
            {
                if (Translations == null)
                    return "Collapse all groups";
                return Translations["IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_WBMENUITEM_COLLAPSEALLGROUPS"];
            }
        }
        /// <summary>
        /// Expand-all-groups entry. It is looked up independently of the collapse entry, so a
        /// translation may supply only one of them.
        /// </summary>
        public static string IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_WBMENUITEM_EXPANDALLGROUPS
        {
            get
            {
                if (Translations == null)
                    return "Expand all groups";
                return Translations["IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_WBMENUITEM_EXPANDALLGROUPS"];
            }
        }
        public static string IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_WBMENUITEM_WORDWRAPHEADERMENUITEM
        {
            get
            {
                if (Translations == null)
                    return "WordWrapHeaderMenuItem";
                return Translations["IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_WBMENUITEM_WORDWRAPHEADERMENUITEM"];
            }
        }
        /// <summary>
        /// Reset entry of the data grid popup menu.
        /// </summary>
        public static string IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_WBMENUITEM_RESET
        {
            get
            {
                if (Translations == null)
                    return "Reset";
                return Translations["IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_WBMENUITEM_RESET"];
            }
        }
        /// <summary>
        /// Title text for the IMAP folder selection window. It is followed by that window's Cancel
        /// and OK buttons.
        /// </summary>
        public static string IDS_CONTROLS_WBIMAPFOLDERSELECTCHILDWINDOW_WBCHILDWINDOW_SELECTAFOLDER
        {
            get
            {
                if (Translations == null)
                    return "Select a folder";
                return Translations["IDS_CONTROLS_WBIMAPFOLDERSELECTCHILDWINDOW_WBCHILDWINDOW_SELECTAFOLDER"];
            }
        }
        public static string IDS_CONTROLS_WBIMAPFOLDERSELECTCHILDWINDOW_BUTTON_CANCEL
        {
            get
            {
                if (Translations == null)
                    return "Cancel";
                return Translations["IDS_CONTROLS_WBIMAPFOLDERSELECTCHILDWINDOW_BUTTON_CANCEL"];
            }
        }
        /// <summary>
        /// OK button text. With Translations null, a read returns "OK". Otherwise it returns the
        /// entry under this window-specific key, not under a shared OK key.
        /// </summary>
        public static string IDS_CONTROLS_WBIMAPFOLDERSELECTCHILDWINDOW_BUTTON_OK
        {
            get
            {
                if (Translations == null)
                    return "OK";
                return Translations["IDS_CONTROLS_WBIMAPFOLDERSELECTCHILDWINDOW_BUTTON_OK"];
            }
        }
        /// <summary>
        /// The task control has paired TEXTBLOCK and IMAGE keys with the same fallback. Example:
        /// both Documents keys fall back to "Documents", but each is looked up under its own key
        /// once Translations is set.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_DOCUMENTS
        {
            get
            {
                if (Translations == null)
                    return "Documents";
                return Translations["IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_DOCUMENTS"];
            }
        }
        public static string IDS_CONTROLS_WBTASKCONTROL_IMAGE_DOCUMENTS
        {
            get
            {
                if (Translations == null)
                    return "Documents";
                return Translations["IDS_CONTROLS_WBTASKCONTROL_IMAGE_DOCUMENTS"];
            }
        }
        /// <summary>
        /// Mails text label. The image entry below falls back to the same word under a different
        /// key.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_MAILS
        {
            get
            {
                if (Translations == null)
                    return "Mails";
                return Translations["IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_MAILS"];
            }
        }
        public static string IDS_CONTROLS_WBTASKCONTROL_IMAGE_MAILS
        {
            get
            {
                if (Translations == null)
                    return "Mails";
                return Translations["IDS_CONTROLS_WBTASKCONTROL_IMAGE_MAILS"];
            }
        }
        /// <summary>
        /// Ticket text label. Its fallback equals the merge-ticket window's Ticket label, but the
        /// keys differ.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_TICKET
        {
            get
            {
                if (Translations == null)
                    return "Ticket";
                return Translations["IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_TICKET"];
            }
        }
        public static string IDS_CONTROLS_WBTASKCONTROL_IMAGE_TICKET
        {
            get
            {
                if (Translations == null)
                    return "Ticket";
                return Translations["IDS_CONTROLS_WBTASKCONTROL_IMAGE_TICKET"];
            }
        }
        public static string IDS_CONTROLS_FAVORITECONTROL_FAVORITECONTROL_MENUITEM_DOMEDOMEDOME
        {
            get
            {
                if (Translations == null)
                    return "DO ME DO ME DO ME!!!";
                return Translations["IDS_CONTROLS_FAVORITECONTROL_FAVORITECONTROL_MENUITEM_DOMEDOMEDOME"];
            }
        }
        /// <summary>
        /// Checkbox column header on the accounting period control. It is under a FINANCE segment
        /// in the key.
        /// </summary>
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_WBCHECKBOXCOLUMN_ALLOWEDITCHECKLIST
        {
            get
            {
                if (Translations == null)
                    return "Allow edit checklist";
                return Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_WBCHECKBOXCOLUMN_ALLOWEDITCHECKLIST"];
            }
        }
        /// <summary>
        /// Label placed before the name of whoever has the rich-text document open. The name itself
        /// is not part of this string.
        /// </summary>
        public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_TEXTBLOCK_DOCUMENTISCURRENTLYOPENBY
        {
            get
            {
                if (Translations == null)
                    return "Document is currently open by:";
                return Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_TEXTBLOCK_DOCUMENTISCURRENTLYOPENBY"];
            }
        }
        /// <summary>
        /// The search controls have Active, Closed and All radio buttons for jobs, resources and
        /// tasks. Each search list box uses its own three keys with identical fallbacks.
        /// </summary>
        public static string IDS_CONTROLS_SEARCHCONTROL_JOBSEARCHLISTBOX_RADIOBUTTON_ACTIVE
        {
            get
            {
                if (Translations == null)
                    return "Active";
                return Translations["IDS_CONTROLS_SEARCHCONTROL_JOBSEARCHLISTBOX_RADIOBUTTON_ACTIVE"];
            }
        }
        public static string IDS_CONTROLS_SEARCHCONTROL_JOBSEARCHLISTBOX_RADIOBUTTON_CLOSED
        {
            get
            {
                if (Translations == null)
                    return "Closed";
                return Translations["IDS_CONTROLS_SEARCHCONTROL_JOBSEARCHLISTBOX_RADIOBUTTON_CLOSED"];
            }
        }
        public static string IDS_CONTROLS_SEARCHCONTROL_JOBSEARCHLISTBOX_RADIOBUTTON_ALL
        {
            get
            {
                if (Translations == null)
                    return "All";
                return Translations["IDS_CONTROLS_SEARCHCONTROL_JOBSEARCHLISTBOX_RADIOBUTTON_ALL"];
            }
        }
        /// <summary>
        /// Resource search menu entries for mail actions begin here. They include inline mail,
        /// external client and copying the mail address.
        /// </summary>
        public static string IDS_CONTROLS_SEARCHCONTROL_RESOURCESEARCHLISTBOX_MENUITEM_SENDINLINEMAIL
        {
            get
            {
                if (Translations == null)
                    return "Send inline mail";
                return Translations["IDS_CONTROLS_SEARCHCONTROL_RESOURCESEARCHLISTBOX_MENUITEM_SENDINLINEMAIL"];
            }
        }
        public static string IDS_CONTROLS_SEARCHCONTROL_RESOURCESEARCHLISTBOX_MENUITEM_SENDMAILVIAEXTERNALCLIENT
        {
            get
            {
                if (Translations == null)
                    return "Send mail via external client";
                return Translations["IDS_CONTROLS_SEARCHCONTROL_RESOURCESEARCHLISTBOX_MENUITEM_SENDMAILVIAEXTERNALCLIENT"];
            }
        }
        /// <summary>
        /// Copy-mail-address menu entry on the resource search list box.
        /// </summary>
        public static string IDS_CONTROLS_SEARCHCONTROL_RESOURCESEARCHLISTBOX_MENUITEM_COPYMAILADDRESS
        {
            get
            {
                if (Translations == null)
                    return "Copy mail address";
                return Translations["IDS_CONTROLS_SEARCHCONTROL_RESOURCESEARCHLISTBOX_MENUITEM_COPYMAILADDRESS"];
            }
        }
        /// <summary>
        /// Active radio button for the resource search. It is separate from the job and task search
        /// versions despite the same fallback.
        /// </summary>
        public static string IDS_CONTROLS_SEARCHCONTROL_RESOURCESEARCHLISTBOX_RADIOBUTTON_ACTIVE
        {
            get
            {
                if (Translations == null)
                    return "Active";
                return Translations["IDS_CONTROLS_SEARCHCONTROL_RESOURCESEARCHLISTBOX_RADIOBUTTON_ACTIVE"];
            }
        }
        public static string IDS_CONTROLS_SEARCHCONTROL_RESOURCESEARCHLISTBOX_RADIOBUTTON_CLOSED
        {
            get
            {
                if (Translations == null)
                    return "Closed";
                return Translations["IDS_CONTROLS_SEARCHCONTROL_RESOURCESEARCHLISTBOX_RADIOBUTTON_CLOSED"];
            }
        }
        public static string IDS_CONTROLS_SEARCHCONTROL_RESOURCESEARCHLISTBOX_RADIOBUTTON_ALL
        {
            get
            {
                if (Translations == null)
                    return "All";
                return Translations["IDS_CONTROLS_SEARCHCONTROL_RESOURCESEARCHLISTBOX_RADIOBUTTON_ALL"];
            }
        }
        /// <summary>
        /// Task search radio buttons. These are the third set of Active, Closed and All keys.
        /// </summary>
        public static string IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_RADIOBUTTON_ACTIVE
        {
            get
            {
                if (Translations == null)
                    return "Active";
                return Translations["IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_RADIOBUTTON_ACTIVE"];
            }
        }
        public static string IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_RADIOBUTTON_CLOSED
        {
            get
            {
                if (Translations == null)
                    return "Closed";
                return Translations["IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_RADIOBUTTON_CLOSED"];
            }
        }
        /// <summary>
        /// All radio button for the task search, the last property in this part of the class. Like
        /// the rest, it returns the English fallback only while Translations is null.
        /// </summary>
        public static string IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_RADIOBUTTON_ALL
        {
            get
            {
                if (Translations == null)
                    return "All";
                return Translations["IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_RADIOBUTTON_ALL"];
            }
        }
    }
}
