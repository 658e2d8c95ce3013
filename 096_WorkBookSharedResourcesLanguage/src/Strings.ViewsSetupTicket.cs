/*
 * Provides display text as static, get-only properties of the partial Strings class, each
 * resolving its text at the moment it is read. Every getter checks the shared static Translations
 * member. While it is null the getter returns a built-in English literal, and once it is set the
 * getter indexes it with a key string spelled exactly like the property's own name. No property
 * caches its result, so the same property can return the English literal on one read and a table
 * entry on the next if Translations is assigned in between. The properties do not depend on each
 * other and can be read in any order.
 */
namespace WorkBook.SharedResources.Language
{
    using System;

    public partial class Strings
    {                  
        /// <summary>
        /// Sets the pattern that every property below repeats: a static, get-only string chosen
        /// afresh on each read, either the English literal inside the getter or the Translations
        /// entry whose key matches this property's name. The key is a separate string literal
        /// rather than something derived from the name. Renaming the property therefore leaves the
        /// key unchanged, and editing the key alone silently points the property at a different
        /// entry.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_WBBUTTONCHECKBOXCOLUMN_ENABLEASCOMPANYDEFAULT
        {
            // Has no backing field and no setter, so the result depends only on Translations at
            // the moment of the read. Two reads separated by an assignment to Translations can
            // return different strings.
            get
            {
                // Null is the only state that selects the English literal. Any non-null
                // Translations takes the else branch, even one with no entry for this key, so the
                // literal stands in only for an absent table, not for a missing key.
                if (Translations == null)
                {
                    // Returned verbatim, including its casing. For example, with Translations null
                    // this property yields Enable as company default, with a lowercase c and no
                    // trailing punctuation.
                    return "Enable as company default";
                }
                else
                {
                    // Whatever the Translations indexer yields for this key is returned unchanged,
                    // with no trimming, null check or comparison against the English literal. The
                    // table entry must therefore carry any punctuation or spacing the text needs.
                    return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_WBBUTTONCHECKBOXCOLUMN_ENABLEASCOMPANYDEFAULT"];
                }
            }
        }

        /// <summary>
        /// Same null-then-index selection as above. With Translations null, the read returns Show
        /// on task list, lowercase after the first word.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_WBBUTTONCHECKBOXCOLUMN_SHOWONTASKLIST
        {
            get
            {
                if (Translations == null)
                {
                    return "Show on task list";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_WBBUTTONCHECKBOXCOLUMN_SHOWONTASKLIST"];
                }
            }
        }

        /// <summary>
        /// The fallback capitalises both words, Detail Code, unlike most sentence-case labels here.
        /// Once Translations is loaded, the entry is returned as stored, so the table alone decides
        /// the casing.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_WBTEXTCOLUMN_DETAILCODE
        {
            get
            {
                if (Translations == null)
                {
                    return "Detail Code";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_WBTEXTCOLUMN_DETAILCODE"];
                }
            }
        }

        /// <summary>
        /// The fallback is the single word Closed. The getter only chooses between literal and
        /// table entry, so nothing here formats or attaches a date to it.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBDATEPICKERCOLUMN_CLOSED
        {
            get
            {
                if (Translations == null)
                {
                    return "Closed";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBDATEPICKERCOLUMN_CLOSED"];
                }
            }
        }

        /// <summary>
        /// The fallback is a full phrase, Time entry dialogue to appear upon login, with no
        /// trailing full stop. A translated entry replaces it as a whole rather than word by word.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_CHECKBOX_TIMEENTRYDIALOGUETOAPPEAR
        {
            get
            {
                if (Translations == null)
                {
                    return "Time entry dialogue to appear upon login";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_CHECKBOX_TIMEENTRYDIALOGUETOAPPEAR"];
                }
            }
        }

        /// <summary>
        /// The fallback repeats the key's last segment in words, Report filename setup. The two
        /// following properties share this key prefix, so their keys differ only after TEXTBLOCK_.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_REPORTFILENAMESETUP
        {
            get
            {
                if (Translations == null)
                {
                    return "Report filename setup";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_REPORTFILENAMESETUP"];
                }
            }
        }

        /// <summary>
        /// The fallback begins with the literal token %Date:DDDD%, followed by four spaces and a
        /// description. The getter returns the percent signs and spacing untouched, so any
        /// alignment in the displayed text comes entirely from the literal or the table entry.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_DATEDDDDDISPLAYTHECURRENT
        {
            get
            {
                if (Translations == null)
                {
                    return "%Date:DDDD%    Display the current week day in the selected language";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_DATEDDDDDISPLAYTHECURRENT"];
                }
            }
        }

        /// <summary>
        /// The fallback pairs the bare %Date% token with a description separated by one space,
        /// whereas the property above uses four. Lookup uses the key exactly as spelled here, which
        /// is shorter than the fallback sentence.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_DATEFULLCURRENTDATEINDEFA
        {
            get
            {
                if (Translations == null)
                {
                    return "%Date% Full current date in default format for the language selected";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_DATEFULLCURRENTDATEINDEFA"];
                }
            }
        }

        /// <summary>
        /// First of seven properties sharing the MAILSYNCSETUP_MAILSYNCSETUP key prefix. The
        /// fallback, Employee e-mail sync, keeps the hyphenated e-mail spelling.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MAILSYNCSETUP_MAILSYNCSETUP_TEXTBLOCK_EMPLOYEEEMAILSYNC
        {
            get
            {
                if (Translations == null)
                {
                    return "Employee e-mail sync";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_MAILSYNCSETUP_MAILSYNCSETUP_TEXTBLOCK_EMPLOYEEEMAILSYNC"];
                }
            }
        }

        /// <summary>
        /// The fallback reads as an action, Test all mail settings. Like every getter here, it only
        /// supplies text and triggers nothing itself.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MAILSYNCSETUP_MAILSYNCSETUP_BUTTON_TESTALLMAILSETTINGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Test all mail settings";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_MAILSYNCSETUP_MAILSYNCSETUP_BUTTON_TESTALLMAILSETTINGS"];
                }
            }
        }

        /// <summary>
        /// Source folder and the Destination folder property below use separate keys, so
        /// translating one has no effect on the other, even though their fallbacks differ by a
        /// single word.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MAILSYNCSETUP_MAILSYNCSETUP_WBTEXTCOLUMN_SOURCEFOLDER
        {
            get
            {
                if (Translations == null)
                {
                    return "Source folder";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_MAILSYNCSETUP_MAILSYNCSETUP_WBTEXTCOLUMN_SOURCEFOLDER"];
                }
            }
        }

        public static string IDS_VIEWS_SETUP_MAILSYNCSETUP_MAILSYNCSETUP_WBTEXTCOLUMN_DESTINATIONFOLDER
        {
            get
            {
                if (Translations == null)
                {
                    return "Destination folder";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_MAILSYNCSETUP_MAILSYNCSETUP_WBTEXTCOLUMN_DESTINATIONFOLDER"];
                }
            }
        }

        /// <summary>
        /// With Translations null this returns Mail server. The lowercase second word is part of
        /// the literal.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MAILSYNCSETUP_MAILSYNCSETUP_WBTEXTCOLUMN_MAILSERVER
        {
            get
            {
                if (Translations == null)
                {
                    return "Mail server";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_MAILSYNCSETUP_MAILSYNCSETUP_WBTEXTCOLUMN_MAILSERVER"];
                }
            }
        }

        /// <summary>
        /// The fallback is phrased as a question but has no question mark, Is setting valid. The
        /// getter adds no punctuation, so any question mark has to come from the table entry.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MAILSYNCSETUP_MAILSYNCSETUP_WBBUTTONCHECKBOXCOLUMN_ISSETTINGVALID
        {
            get
            {
                if (Translations == null)
                {
                    return "Is setting valid";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_MAILSYNCSETUP_MAILSYNCSETUP_WBBUTTONCHECKBOXCOLUMN_ISSETTINGVALID"];
                }
            }
        }

        /// <summary>
        /// The key stops at VALIDATIN while the fallback reads Error message from validating email
        /// setting. Only the key string matters for lookup, so it must stay exactly as written to
        /// keep matching the table.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MAILSYNCSETUP_MAILSYNCSETUP_WBTEXTCOLUMN_ERRORMESSAGEFROMVALIDATIN
        {
            get
            {
                if (Translations == null)
                {
                    return "Error message from validating email setting";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_MAILSYNCSETUP_MAILSYNCSETUP_WBTEXTCOLUMN_ERRORMESSAGEFROMVALIDATIN"];
                }
            }
        }

        /// <summary>
        /// First of five MENUITEM-keyed properties whose fallbacks all begin with Unpin all. Each
        /// has its own key, so the five can be translated independently.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_UNPINALLCUSTOMER
        {
            get
            {
                if (Translations == null)
                {
                    return "Unpin all customer";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_UNPINALLCUSTOMER"];
                }
            }
        }

        /// <summary>
        /// The key ends in the shortened WITHOUTAC, and the next property reuses that stem with a
        /// trailing 2. Because the two keys differ only by that digit, an edit that drops it would
        /// make both properties read the same table entry.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_UNPINALLCUSTOMERWITHOUTAC
        {
            get
            {
                if (Translations == null)
                {
                    return "Unpin all customer without active jobs";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_UNPINALLCUSTOMERWITHOUTAC"];
                }
            }
        }

        /// <summary>
        /// Told apart from the previous property only by the 2 at the end of its name and key. Its
        /// fallback appends my company to the same phrase.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_UNPINALLCUSTOMERWITHOUTAC2
        {
            get
            {
                if (Translations == null)
                {
                    return "Unpin all customer without active jobs my company";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_UNPINALLCUSTOMERWITHOUTAC2"];
                }
            }
        }

        /// <summary>
        /// The fallback contains the hyphenated word non-active. The next property's key differs
        /// from this one only by the NON segment, and the two fallbacks differ only by that word.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_UNPINALLNONACTIVECUSTOMER
        {
            get
            {
                if (Translations == null)
                {
                    return "Unpin all non-active customer";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_UNPINALLNONACTIVECUSTOMER"];
                }
            }
        }

        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_UNPINALLACTIVECUSTOMER
        {
            get
            {
                if (Translations == null)
                {
                    return "Unpin all active customer";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_UNPINALLACTIVECUSTOMER"];
                }
            }
        }

        /// <summary>
        /// The key ends at NOTIFICATIONW, a shortened form of the fallback sentence. The fallback
        /// itself is a full sentence about public mails being imported and ends without a full
        /// stop.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_RAISEASCREENNOTIFICATIONW
        {
            get
            {
                if (Translations == null)
                {
                    return "Raise a screen notification when public mails is imported";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_RAISEASCREENNOTIFICATIONW"];
                }
            }
        }

        /// <summary>
        /// Opens a run of thirteen properties under the NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP
        /// prefix. They are independent lookups that share nothing but Translations.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_NOTIFICATIONMAILTEXT
        {
            get
            {
                if (Translations == null)
                {
                    return "Notification mail text";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_NOTIFICATIONMAILTEXT"];
                }
            }
        }

        /// <summary>
        /// The fallback ends in a colon and a trailing space, so text appended directly after the
        /// returned value is already separated from the label. A table entry that omits the space
        /// changes the joined output, for example Type:X instead of Type: X.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_TYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Type: ";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_TYPE"];
                }
            }
        }

        /// <summary>
        /// Same colon-plus-space shape as Type: above, returning Language: followed by a blank
        /// while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_LANGUAGE
        {
            get
            {
                if (Translations == null)
                {
                    return "Language: ";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_LANGUAGE"];
                }
            }
        }

        /// <summary>
        /// The ampersand is ordinary text in a C# string literal. It is returned as a single &amp;
        /// character, with no escaping applied by the getter.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_GENERALREPLYSUBJECTBODY
        {
            get
            {
                if (Translations == null)
                {
                    return "General reply subject & body";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_GENERALREPLYSUBJECTBODY"];
                }
            }
        }

        /// <summary>
        /// The fallback is Used if language subject and body is not specified. The key is cut off
        /// after SUBJECTANDB, and lookups depend on that exact spelling.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_USEDIFLANGUAGESUBJECTANDB
        {
            get
            {
                if (Translations == null)
                {
                    return "Used if language subject and body is not specified";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_USEDIFLANGUAGESUBJECTANDB"];
                }
            }
        }

        /// <summary>
        /// The only fallback in this group that starts with a lowercase letter, notification
        /// settings. The getter returns it without capitalising it.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_RUN_NOTIFICATIONSETTINGS
        {
            get
            {
                if (Translations == null)
                {
                    return "notification settings";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_RUN_NOTIFICATIONSETTINGS"];
                }
            }
        }

        /// <summary>
        /// Mail subject and the Mail body property below are looked up under keys that differ only
        /// in their final segment.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_MAILSUBJECT
        {
            get
            {
                if (Translations == null)
                {
                    return "Mail subject";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_MAILSUBJECT"];
                }
            }
        }

        public static string IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_MAILBODY
        {
            get
            {
                if (Translations == null)
                {
                    return "Mail body";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_MAILBODY"];
                }
            }
        }

        /// <summary>
        /// Reject and the Save property below have short single-word fallbacks. Like the rest, they
        /// are plain strings and carry no action of their own.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_WBBUTTON_REJECT
        {
            get
            {
                if (Translations == null)
                {
                    return "Reject";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_WBBUTTON_REJECT"];
                }
            }
        }

        public static string IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_WBBUTTON_SAVE
        {
            get
            {
                if (Translations == null)
                {
                    return "Save";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_WBBUTTON_SAVE"];
                }
            }
        }

        /// <summary>
        /// Uses the same &amp; character as the general reply heading. Its key is cut off after
        /// REPLYSUBJ, so the two reply headings never share a table entry, even though their
        /// fallbacks differ only in the opening words.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_LANGUAGESPECIFICREPLYSUBJ
        {
            get
            {
                if (Translations == null)
                {
                    return "Language specific reply subject & body";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_LANGUAGESPECIFICREPLYSUBJ"];
                }
            }
        }

        /// <summary>
        /// The fallback, If blank general reply is used, has no comma or full stop. Whatever
        /// punctuation a table entry adds is passed through untouched.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_IFBLANKGENERALREPLYISUSED
        {
            get
            {
                if (Translations == null)
                {
                    return "If blank general reply is used";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_IFBLANKGENERALREPLYISUSED"];
                }
            }
        }

        /// <summary>
        /// Last property with the notification-mail prefix. Its fallback, Field tags:, ends in a
        /// colon but, unlike Type: and Language:, has no trailing space.
        /// </summary>
        public static string IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_FIELDTAGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Field tags:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_NOTIFICATIONMAILSETUP_NOTIFICATIONMAILSETUP_TEXTBLOCK_FIELDTAGS"];
                }
            }
        }

        /// <summary>
        /// Starts a group of sixteen properties under the TICKET_MAILIMPORTRECOGNITIONRULES prefix.
        /// The fallback keeps MailImport as one word with an inner capital.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_TEXTBLOCK_MAILIMPORTRECOGNITIONRULE
        {
            get
            {
                if (Translations == null)
                {
                    return "MailImport recognition rules";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_TEXTBLOCK_MAILIMPORTRECOGNITIONRULE"];
                }
            }
        }

        /// <summary>
        /// The fallback is the single capitalised word Active. The table entry replaces it whole
        /// once Translations is set.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBCHECKBOXCOLUMN_ACTIVE
        {
            get
            {
                if (Translations == null)
                {
                    return "Active";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBCHECKBOXCOLUMN_ACTIVE"];
                }
            }
        }

        /// <summary>
        /// Mail from and the Mail to property below share all but the last key segment. Each read
        /// of either one goes to Translations independently.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBTEXTCOLUMN_MAILFROM
        {
            get
            {
                if (Translations == null)
                {
                    return "Mail from";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBTEXTCOLUMN_MAILFROM"];
                }
            }
        }

        public static string IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBTEXTCOLUMN_MAILTO
        {
            get
            {
                if (Translations == null)
                {
                    return "Mail to";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBTEXTCOLUMN_MAILTO"];
                }
            }
        }

        /// <summary>
        /// Begins a run of WBAUTOCOMPLETECOLUMN keys. With Translations null this yields Job, the
        /// same word as the MOVEBOOKING label further down, but without a colon and under a
        /// different key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_JOB
        {
            get
            {
                if (Translations == null)
                {
                    return "Job";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_JOB"];
                }
            }
        }

        /// <summary>
        /// The fallback is Team. No other property here uses this key, so changing its table entry
        /// affects only this label.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_TEAM
        {
            get
            {
                if (Translations == null)
                {
                    return "Team";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_TEAM"];
                }
            }
        }

        /// <summary>
        /// Ticket type, Ticket Category and Ticket status use three separate keys. Only Category is
        /// capitalised in its fallback, and each getter returns its literal exactly as written.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_TICKETTYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Ticket type";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_TICKETTYPE"];
                }
            }
        }

        public static string IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_TICKETCATEGORY
        {
            get
            {
                if (Translations == null)
                {
                    return "Ticket Category";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_TICKETCATEGORY"];
                }
            }
        }

        public static string IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_TICKETSTATUS
        {
            get
            {
                if (Translations == null)
                {
                    return "Ticket status";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_TICKETSTATUS"];
                }
            }
        }

        /// <summary>
        /// The fallback, Assigned to, has a lowercase second word. As elsewhere, no formatting or
        /// trimming is applied.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_ASSIGNEDTO
        {
            get
            {
                if (Translations == null)
                {
                    return "Assigned to";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_ASSIGNEDTO"];
                }
            }
        }

        /// <summary>
        /// Although the key names a decimal column, the getter returns only the text Booking hours
        /// and neither parses nor formats any number.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBDECIMALCOLUMN_BOOKINGHOURS
        {
            get
            {
                if (Translations == null)
                {
                    return "Booking hours";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBDECIMALCOLUMN_BOOKINGHOURS"];
                }
            }
        }

        /// <summary>
        /// Same decimal-column key segment as Booking hours. The fallback is Sla days, with only
        /// the first letter of Sla capitalised.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBDECIMALCOLUMN_SLADAYS
        {
            get
            {
                if (Translations == null)
                {
                    return "Sla days";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBDECIMALCOLUMN_SLADAYS"];
                }
            }
        }

        /// <summary>
        /// The fallback is Priority. The value is text only and carries no ordering or ranking of
        /// its own.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_PRIORITY
        {
            get
            {
                if (Translations == null)
                {
                    return "Priority";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_PRIORITY"];
                }
            }
        }

        /// <summary>
        /// Lookup depends on the key exactly as written, including its AUTHERID segment. The
        /// fallback, Auther Id, is returned verbatim.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_AUTHERID
        {
            get
            {
                if (Translations == null)
                {
                    return "Auther Id";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_AUTHERID"];
                }
            }
        }

        /// <summary>
        /// The same exact-spelling rule applies to the TASKRESSPONSIBLE key. The English literal
        /// Task ressponsible follows that spelling and is returned unchanged.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_TASKRESSPONSIBLE
        {
            get
            {
                if (Translations == null)
                {
                    return "Task ressponsible";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_TASKRESSPONSIBLE"];
                }
            }
        }

        /// <summary>
        /// Closes the mail-import recognition group. Its fallback, Additional approver, is returned
        /// unchanged while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_ADDITIONALAPPROVER
        {
            get
            {
                if (Translations == null)
                {
                    return "Additional approver";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_ADDITIONALAPPROVER"];
                }
            }
        }

        /// <summary>
        /// Start of the TIMEANDEXPENSE properties. The fallback Phase: ends in a colon with no
        /// trailing space, and the next property's Deselect phase uses the same word in lowercase
        /// under a separate key.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRYWITHCUSTOMERANDPLANDLG_TEXTBLOCK_PHASE
        {
            get
            {
                if (Translations == null)
                {
                    return "Phase:";
                }
                else
                {
                    return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRYWITHCUSTOMERANDPLANDLG_TEXTBLOCK_PHASE"];
                }
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRYWITHCUSTOMERANDPLANDLG_WBBUTTON_DESELECTPHASE
        {
            get
            {
                if (Translations == null)
                {
                    return "Deselect phase";
                }
                else
                {
                    return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRYWITHCUSTOMERANDPLANDLG_WBBUTTON_DESELECTPHASE"];
                }
            }
        }

        /// <summary>
        /// The TIME2 segment is part of the lookup string and must be kept as is. The fallback is
        /// Show buttons in toolbar.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_CHECKBOX_SHOWBUTTONSINTOOLBAR
        {
            get
            {
                if (Translations == null)
                {
                    return "Show buttons in toolbar";
                }
                else
                {
                    return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_CHECKBOX_SHOWBUTTONSINTOOLBAR"];
                }
            }
        }

        /// <summary>
        /// The TIME2MILEAGEENTRYGRIDDIALOG segment differs from TIME2 above, so the two keys never
        /// overlap. The fallback is Approve immediately.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2MILEAGEENTRYGRIDDIALOG_TEXTBLOCK_APPROVEIMMEDIATELY
        {
            get
            {
                if (Translations == null)
                {
                    return "Approve immediately";
                }
                else
                {
                    return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2MILEAGEENTRYGRIDDIALOG_TEXTBLOCK_APPROVEIMMEDIATELY"];
                }
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBADJUSTMENTAPPROVAL_TEXTBLOCK_JOBADJUSTMENTAPPROVAL
        {
            get
            {
                if (Translations == null)
                {
                    return "Job adjustment approval";
                }
                else
                {
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBADJUSTMENTAPPROVAL_TEXTBLOCK_JOBADJUSTMENTAPPROVAL"];
                }
            }
        }

        /// <summary>
        /// The fallback is Expense entry type. Like every getter here, it reads Translations on
        /// each call, so an assignment to Translations shows up on the next read.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_WBTEXTCOLUMN_EXPENSEENTRYTYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Expense entry type";
                }
                else
                {
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_WBTEXTCOLUMN_EXPENSEENTRYTYPE"];
                }
            }
        }

        /// <summary>
        /// The fallback is the single word Overtime. The property returns label text only and
        /// computes no hours.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBTEXTCOLUMN_OVERTIME
        {
            get
            {
                if (Translations == null)
                {
                    return "Overtime";
                }
                else
                {
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBTEXTCOLUMN_OVERTIME"];
                }
            }
        }

        /// <summary>
        /// Begins six IDS_COLUMNHEADER keys, which are far shorter than the view-path keys above.
        /// The fallback keeps GP in capitals exactly as written.
        /// </summary>
        public static string IDS_COLUMNHEADER_PRICEGPPROGRESS
        {
            get
            {
                if (Translations == null)
                {
                    return "Price GP Progress";
                }
                else
                {
                    return Translations["IDS_COLUMNHEADER_PRICEGPPROGRESS"];
                }
            }
        }

        /// <summary>
        /// TO stays in capitals and is returned verbatim. This key differs from the GP property
        /// only in those two letters.
        /// </summary>
        public static string IDS_COLUMNHEADER_PRICETOPROGRESS
        {
            get
            {
                if (Translations == null)
                {
                    return "Price TO Progress";
                }
                else
                {
                    return Translations["IDS_COLUMNHEADER_PRICETOPROGRESS"];
                }
            }
        }

        /// <summary>
        /// Schedule Progress, Evaluated Progress and Calculated Progress are title-cased, while
        /// Create date below has a lowercase second word. Casing comes entirely from each literal
        /// or table entry.
        /// </summary>
        public static string IDS_COLUMNHEADER_SCHEDULEPROGRESS
        {
            get
            {
                if (Translations == null)
                {
                    return "Schedule Progress";
                }
                else
                {
                    return Translations["IDS_COLUMNHEADER_SCHEDULEPROGRESS"];
                }
            }
        }

        public static string IDS_COLUMNHEADER_EVALUATEDPROGRESS
        {
            get
            {
                if (Translations == null)
                {
                    return "Evaluated Progress";
                }
                else
                {
                    return Translations["IDS_COLUMNHEADER_EVALUATEDPROGRESS"];
                }
            }
        }

        /// <summary>
        /// The fallback, Create date, names a date column, but the getter returns text only, with
        /// no date value or format involved.
        /// </summary>
        public static string IDS_COLUMNHEADER_CREATEDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Create date";
                }
                else
                {
                    return Translations["IDS_COLUMNHEADER_CREATEDATE"];
                }
            }
        }

        public static string IDS_COLUMNHEADER_CALCULATEDPROGRESS
        {
            get
            {
                if (Translations == null)
                {
                    return "Calculated Progress";
                }
                else
                {
                    return Translations["IDS_COLUMNHEADER_CALCULATEDPROGRESS"];
                }
            }
        }


        /// <summary>
        /// The key ends in TICK2, and the trailing digit is part of the lookup string. This is one
        /// of two fallbacks here that contain a comma.
        /// </summary>
        public static string IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_TEXTBLOCK_RESOURCESBOOKEDONTHISTICK2
        {
            get
            {
                if (Translations == null)
                {
                    return "Resources booked on this ticket, set completion status";
                }
                else
                {
                    return Translations["IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_TEXTBLOCK_RESOURCESBOOKEDONTHISTICK2"];
                }
            }
        }

        /// <summary>
        /// The fallback is Details. Lookup is by the full key, so the EXPENDITURES_ADJUSTMENTS path
        /// is all that separates this entry from any other Details label.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBTABITEM_DETAILS
        {
            get
            {
                if (Translations == null)
                {
                    return "Details";
                }
                else
                {
                    return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBTABITEM_DETAILS"];
                }
            }
        }

        /// <summary>
        /// The key's JOBSHEDULING segment is distinct from the SCHEDULING prefix used below, so the
        /// two groups never share entries. The fallback, Convert task to a new job, task:, ends in
        /// a colon with no trailing space.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_WBCHILDWINDOW_CONVERTTASKTOANEWJOBTASK
        {
            get
            {
                if (Translations == null)
                {
                    return "Convert task to a new job, task:";
                }
                else
                {
                    return Translations["IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_WBCHILDWINDOW_CONVERTTASKTOANEWJOBTASK"];
                }
            }
        }

        /// <summary>
        /// Opens four SCHEDULING_TASKLIST keys. The fallback View: ends in a colon.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_TEXTBLOCK_VIEW
        {
            get
            {
                if (Translations == null)
                {
                    return "View:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_TEXTBLOCK_VIEW"];
                }
            }
        }

        /// <summary>
        /// The fallback, Task and resoruces, is returned exactly as spelled. The key's
        /// TASKANDRESORUCES segment must match the table entry character for character.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_RADIOBUTTON_TASKANDRESORUCES
        {
            get
            {
                if (Translations == null)
                {
                    return "Task and resoruces";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_RADIOBUTTON_TASKANDRESORUCES"];
                }
            }
        }

        /// <summary>
        /// Pairs with the property above, with the two nouns in reverse order. Separate keys let
        /// the two labels be translated independently.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_RADIOBUTTON_RESOURCEANDTASK
        {
            get
            {
                if (Translations == null)
                {
                    return "Resource and task";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_RADIOBUTTON_RESOURCEANDTASK"];
                }
            }
        }

        /// <summary>
        /// The parentheses in Resource(s) are literal characters returned as is. The getter does no
        /// pluralisation.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_WBTEXTCOLUMN_RESOURCES
        {
            get
            {
                if (Translations == null)
                {
                    return "Resource(s)";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_WBTEXTCOLUMN_RESOURCES"];
                }
            }
        }

        /// <summary>
        /// Opens four SCHEDULING_CONTROLS_MOVEBOOKING keys. The fallback is Change booking date.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_MOVEBOOKING_WBCHILDWINDOW_CHANGEBOOKINGDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Change booking date";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_CONTROLS_MOVEBOOKING_WBCHILDWINDOW_CHANGEBOOKINGDATE"];
                }
            }
        }

        /// <summary>
        /// Job: and the Task: property below both end in a colon with no trailing space, while the
        /// Date property after them has no colon at all. Each literal is returned as written.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_MOVEBOOKING_TEXTBLOCK_JOB
        {
            get
            {
                if (Translations == null)
                {
                    return "Job:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_CONTROLS_MOVEBOOKING_TEXTBLOCK_JOB"];
                }
            }
        }

        public static string IDS_VIEWS_SCHEDULING_CONTROLS_MOVEBOOKING_TEXTBLOCK_TASK
        {
            get
            {
                if (Translations == null)
                {
                    return "Task:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_CONTROLS_MOVEBOOKING_TEXTBLOCK_TASK"];
                }
            }
        }

        /// <summary>
        /// Returns the word Date only. It supplies a label and neither reads nor formats a date
        /// value.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_MOVEBOOKING_TEXTBLOCK_DATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Date";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_CONTROLS_MOVEBOOKING_TEXTBLOCK_DATE"];
                }
            }
        }

    }
}
