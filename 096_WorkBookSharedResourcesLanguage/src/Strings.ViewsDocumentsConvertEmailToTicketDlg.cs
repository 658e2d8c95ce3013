/*
 * Supplies read-only display strings on Strings, each resolved through the shared
 * Strings.Translations table. Every getter makes the same choice. When Translations is null it
 * returns a built-in English text. Otherwise it indexes Translations with a string literal that
 * reads the same as the property's name. Translations is the only state these getters share, and
 * no getter caches its result, so every read sees the table as it is at that moment. Before a
 * table is assigned, callers get the English fallbacks; after assignment, the next read returns
 * the table's values.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Every property below follows one rule: the key literal is written out separately from
        /// the property name, even though the two read the same. Renaming the property leaves the
        /// lookup key untouched, and the same table entry is still read under the unchanged key
        /// text.
        /// </summary>
        public static string IDS_VOUCHERSCOULDNOTBEAPPROVED
        {
            get
            {
                // The null test covers the whole table, not this single key. Once Translations
                // holds any table, the built-in text in this branch is never returned, whatever
                // the table holds for this entry.
                if (Strings.Translations == null)
                {
                    // This text is returned directly and never written into Translations, so a
                    // table assigned later replaces it on the very next read.
                    return "Following voucher(s) could not be approved:";
                }
                else
                {
                    // The indexer's result is passed back with no check, so a null or empty value
                    // from the table reaches the caller as it is, instead of falling back to the
                    // English text above.
                    return Strings.Translations["IDS_VOUCHERSCOULDNOTBEAPPROVED"];
                }
            }
        }

        /// <summary>
        /// Each read runs the null test again and keeps no cached copy. If Translations is replaced
        /// by a table in another language, this property returns the new text the next time it is
        /// read.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ASKFORTIMEREGONTASKDONEDLG_WBCHILDWINDOW_TASKNAME
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "TaskName";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_ASKFORTIMEREGONTASKDONEDLG_WBCHILDWINDOW_TASKNAME"];
                }
            }
        }

        /// <summary>
        /// Even a one-word fallback goes through the same lookup. Changing this literal affects
        /// only reads made while no table is assigned.
        /// </summary>
        public static string IDS_CONTROLS_DATEPICKERDIALOG_WBCHILDWINDOW_WORKBOOK
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "WorkBook";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_DATEPICKERDIALOG_WBCHILDWINDOW_WORKBOOK"];
                }
            }
        }

        /// <summary>
        /// The key is passed exactly as written, including its shortened last word, so the table
        /// entry must carry this same text. Lengthening the literal would make the getter look up a
        /// different key.
        /// </summary>
        public static string IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_DOWNLOADSELECTEDFILESASZI
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Download selected files as Zip";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_DOWNLOADSELECTEDFILESASZI"];
                }
            }
        }

        /// <summary>
        /// Key and fallback are independent literals. Editing the wording here changes only what
        /// appears without a table, never which entry is read. Editing the key likewise leaves the
        /// fallback unchanged.
        /// </summary>
        public static string IDS_CONTROLS_RESOURCEOVERBOOKING_WBCHILDWINDOW_ARESOURCEHASBEENOVERBOOKE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "A resource has been overbooked";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_RESOURCEOVERBOOKING_WBCHILDWINDOW_ARESOURCEHASBEENOVERBOOKE"];
                }
            }
        }

        /// <summary>
        /// The fallback contains the ¤1¤ token, and this getter substitutes nothing into it. The
        /// token is returned as part of the text and shows literally unless code using the string
        /// replaces it. A table value is also returned unchanged, so it needs the same token for
        /// any such replacement to find it.
        /// </summary>
        public static string IDS_CONTROLS_RESOURCEOVERBOOKING_TEXTBLOCK_1DONOTHAVEENOUGHBOOKINGCA
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "¤1¤ do not have enough booking capacity";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_RESOURCEOVERBOOKING_TEXTBLOCK_1DONOTHAVEENOUGHBOOKINGCA"];
                }
            }
        }

        /// <summary>
        /// Like every getter here, this one has no setter. The returned text can change only
        /// through Translations, which is the single point where the language of all these
        /// properties is switched.
        /// </summary>
        public static string IDS_CONTROLS_RESOURCEOVERBOOKING_TEXTBLOCK_DOYOUWISHTORESCHEDULETHET
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Do you wish to reschedule the task or accept the overbooking?";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_RESOURCEOVERBOOKING_TEXTBLOCK_DOYOUWISHTORESCHEDULETHET"];
                }
            }
        }

        /// <summary>
        /// Adding another label means copying this shape with a new key literal and a new fallback.
        /// The choice between table and fallback is the same as in the other getters.
        /// </summary>
        public static string IDS_CONTROLS_RESOURCEOVERBOOKING_BUTTON_RESCHEDULE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Reschedule";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_RESOURCEOVERBOOKING_BUTTON_RESCHEDULE"];
                }
            }
        }

        /// <summary>
        /// Both branches return without touching anything else. The null case returns a literal and
        /// never indexes the table, so this property can be read before any language data is
        /// assigned.
        /// </summary>
        public static string IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_WBCHILDWINDOW_SUBMITTICKETCOMMENT
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Submit ticket comment";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_WBCHILDWINDOW_SUBMITTICKETCOMMENT"];
                }
            }
        }

        /// <summary>
        /// "Assigned to" is also the fallback under two other keys, for the task control's ticket
        /// block and the email-to-ticket dialog. Separate keys let the table translate each place
        /// differently while the fallbacks stay the same.
        /// </summary>
        public static string IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_TEXTBLOCK_ASSIGNEDTO
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Assigned to";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_TEXTBLOCK_ASSIGNEDTO"];
                }
            }
        }

        /// <summary>
        /// "Close case" and "Reopen case" below share the dialog prefix but use separate keys, so
        /// each checkbox label is translated on its own.
        /// </summary>
        public static string IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_CHECKBOX_CLOSECASE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Close case";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_CHECKBOX_CLOSECASE"];
                }
            }
        }

        /// <summary>
        /// Read under its own key; a table entry for the close-case label above has no effect on
        /// this one.
        /// </summary>
        public static string IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_CHECKBOX_REOPENCASE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Reopen case";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_CHECKBOX_REOPENCASE"];
                }
            }
        }

        /// <summary>
        /// The fallback ends with a space, and that space is returned as part of the string.
        /// Removing it changes the spacing of any text placed directly after this label. The
        /// email-to-ticket dialog further down uses the same fallback under a different key.
        /// </summary>
        public static string IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_TEXTBLOCK_PUBLISHTHISCOMMENTAS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Publish this comment as: ";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_TEXTBLOCK_PUBLISHTHISCOMMENTAS"];
                }
            }
        }

        /// <summary>
        /// This "from" label and the "to" label that follows are looked up under two keys, so a
        /// table may give them different wording or lengths.
        /// </summary>
        public static string IDS_CONTROLS_MENU_JOBMENU_TEXTBLOCK_ENDDATEFROM
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "End date from:";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_MENU_JOBMENU_TEXTBLOCK_ENDDATEFROM"];
                }
            }
        }

        /// <summary>
        /// The second half of the end-date pair. Its fallback also ends at a colon with no trailing
        /// space.
        /// </summary>
        public static string IDS_CONTROLS_MENU_JOBMENU_TEXTBLOCK_ENDDATETO
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "End date to:";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_MENU_JOBMENU_TEXTBLOCK_ENDDATETO"];
                }
            }
        }

        /// <summary>
        /// This key ends partway through a word and is matched only as this exact literal.
        /// Completing or shortening it would point the lookup at a different entry.
        /// </summary>
        public static string IDS_CONTROLS_SEARCHCONTROL_JOBSEARCHLISTBOX_BUTTON_CREATECONVERSATIONONRESOU
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Create conversation on resource";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_SEARCHCONTROL_JOBSEARCHLISTBOX_BUTTON_CREATECONVERSATIONONRESOU"];
                }
            }
        }

        /// <summary>
        /// One of three properties whose fallback is "Toggle favorite", for the job, resource and
        /// task list boxes. Each has its own key, so a translation set for one list box does not
        /// affect the other two.
        /// </summary>
        public static string IDS_CONTROLS_SEARCHCONTROL_JOBSEARCHLISTBOX_BUTTON_TOGGLEFAVORITE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Toggle favorite";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_SEARCHCONTROL_JOBSEARCHLISTBOX_BUTTON_TOGGLEFAVORITE"];
                }
            }
        }

        /// <summary>
        /// Same fallback as the job list box property above but a different key, so changing that
        /// entry in the table leaves this label as it is.
        /// </summary>
        public static string IDS_CONTROLS_SEARCHCONTROL_RESOURCESEARCHLISTBOX_BUTTON_TOGGLEFAVORITE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Toggle favorite";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_SEARCHCONTROL_RESOURCESEARCHLISTBOX_BUTTON_TOGGLEFAVORITE"];
                }
            }
        }

        /// <summary>
        /// The fallback matches the electronic invoicing dialog's close button further down. The
        /// two are still separate keys and separate table entries.
        /// </summary>
        public static string IDS_CONTROLS_SEARCHCONTROL_SEARCHCONTROL_BUTTON_CLOSE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Close";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_SEARCHCONTROL_SEARCHCONTROL_BUTTON_CLOSE"];
                }
            }
        }

        /// <summary>
        /// The job, task and resource search image texts share a key prefix but not a key, so each
        /// getter reads its own entry.
        /// </summary>
        public static string IDS_CONTROLS_SEARCHCONTROL_SEARCHCONTROL_IMAGE_SEARCHJOBS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Search Jobs";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_SEARCHCONTROL_SEARCHCONTROL_IMAGE_SEARCHJOBS"];
                }
            }
        }

        /// <summary>
        /// Task variant of the search image text. Its lookup is independent of the job and resource
        /// variants on either side.
        /// </summary>
        public static string IDS_CONTROLS_SEARCHCONTROL_SEARCHCONTROL_IMAGE_SEARCHTASKS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Search Tasks";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_SEARCHCONTROL_SEARCHCONTROL_IMAGE_SEARCHTASKS"];
                }
            }
        }

        /// <summary>
        /// The resource variant completes the three search image texts. Like the other two, it
        /// returns its fallback only while no table is assigned.
        /// </summary>
        public static string IDS_CONTROLS_SEARCHCONTROL_SEARCHCONTROL_IMAGE_SEARCHRESOURCES
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Search Resources";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_SEARCHCONTROL_SEARCHCONTROL_IMAGE_SEARCHRESOURCES"];
                }
            }
        }

        /// <summary>
        /// Label for the task list box button. The table entry is found only through this exact
        /// key.
        /// </summary>
        public static string IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_BUTTON_GOTOJOB
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Go to job";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_BUTTON_GOTOJOB"];
                }
            }
        }

        /// <summary>
        /// The third "Toggle favorite" property. This task list box entry is read under its own
        /// key, independent of the job and resource versions.
        /// </summary>
        public static string IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_BUTTON_TOGGLEFAVORITE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Toggle favorite";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_BUTTON_TOGGLEFAVORITE"];
                }
            }
        }

        /// <summary>
        /// A further task list box button label, with the same two-branch lookup as its neighbours.
        /// </summary>
        public static string IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_BUTTON_MAKETIMEENTRY
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Make time entry";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_BUTTON_MAKETIMEENTRY"];
                }
            }
        }

        /// <summary>
        /// The fallback is the single letter shown. Five consecutive properties return the letters
        /// A to E, each under its own key, so the table can replace any one of them without
        /// touching the rest.
        /// </summary>
        public static string IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_BUTTON_A
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "A";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_BUTTON_A"];
                }
            }
        }

        /// <summary>
        /// Second of the five letter properties. It differs from the first only in its key and its
        /// one-letter fallback.
        /// </summary>
        public static string IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_BUTTON_B
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "B";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_BUTTON_B"];
                }
            }
        }

        /// <summary>
        /// Third letter property. Its key ends in the same letter it returns as fallback, and each
        /// of the five keys is passed as a literal.
        /// </summary>
        public static string IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_BUTTON_C
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "C";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_BUTTON_C"];
                }
            }
        }

        /// <summary>
        /// Fourth letter property, resolved exactly like the others.
        /// </summary>
        public static string IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_BUTTON_D
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "D";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_BUTTON_D"];
                }
            }
        }

        /// <summary>
        /// Last of the five letter properties. Like them, it is read-only and resolves through the
        /// same table.
        /// </summary>
        public static string IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_BUTTON_E
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "E";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_BUTTON_E"];
                }
            }
        }

        /// <summary>
        /// Supplies only the button's text. No timer logic is involved in this getter.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_BUTTON_STARTTIMER
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Start timer";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_BUTTON_STARTTIMER"];
                }
            }
        }

        /// <summary>
        /// The fallback mentions copying an id, but this property only supplies the label. Nothing
        /// here touches the clipboard.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_HYPERLINKBUTTON_CLICKTOCOPYIDTOCLIPBOARD
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Click to copy id to clipboard";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_HYPERLINKBUTTON_CLICKTOCOPYIDTOCLIPBOARD"];
                }
            }
        }

        /// <summary>
        /// Title text for the changelog window. Which branch is used depends only on whether
        /// Translations is null at the moment of reading.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBCHILDWINDOW_TASKCHANGELOG
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Task changelog";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBCHILDWINDOW_TASKCHANGELOG"];
                }
            }
        }

        /// <summary>
        /// The fallback "From: " includes a trailing space that is returned with the string, so
        /// text appended after it is already separated from the colon.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_TEXTBLOCK_FROM
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "From: ";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_TEXTBLOCK_FROM"];
                }
            }
        }

        /// <summary>
        /// Unlike "From: " above, this fallback ends at the colon with no trailing space. The
        /// returned string carries exactly these characters.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_TEXTBLOCK_VIEW
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "View:";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_TEXTBLOCK_VIEW"];
                }
            }
        }

        /// <summary>
        /// This radio button label and the "All details" one below are separate keys, so each
        /// option can be translated on its own.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_RADIOBUTTON_CONCENTRATEAFTERDAY
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Concentrate after day";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_RADIOBUTTON_CONCENTRATEAFTERDAY"];
                }
            }
        }

        /// <summary>
        /// Second view option of the changelog dialog. Its fallback and key are independent of the
        /// option above.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_RADIOBUTTON_ALLDETAILS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "All details";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_RADIOBUTTON_ALLDETAILS"];
                }
            }
        }

        /// <summary>
        /// Column header text. The getter returns a plain string; it neither formats nor truncates
        /// it.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_DATAGRIDTEMPLATECOLUMN_TYPE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Type";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_DATAGRIDTEMPLATECOLUMN_TYPE"];
                }
            }
        }

        /// <summary>
        /// A two-letter fallback for a column header. The table can supply a longer translation,
        /// since the returned length is not limited here.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBTEXTCOLUMN_BY
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "By";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBTEXTCOLUMN_BY"];
                }
            }
        }

        /// <summary>
        /// Another "Assigned to" fallback, this time for the task control's ticket block. Its key
        /// differs from the comment dialog and email-to-ticket dialog versions.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_ASSIGNEDTO
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Assigned to";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_ASSIGNEDTO"];
                }
            }
        }

        /// <summary>
        /// "Service line" is also the fallback for the email-to-ticket dialog further down. The
        /// keys differ, so the translations can differ.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_SERVICELINE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Service line";
                }
                else
                {
                    return Strings.Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_SERVICELINE"];
                }
            }
        }

        /// <summary>
        /// The conversation context menu items here and in the next three properties each have
        /// their own key. Translating one menu entry leaves the others on their own entries.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_MAILNOTIFICATION
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Mail notification";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_MAILNOTIFICATION"];
                }
            }
        }

        /// <summary>
        /// The fallback "None" is returned exactly as written. If the table holds a different text
        /// for this key, that text replaces it.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_NONE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "None";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_NONE"];
                }
            }
        }

        /// <summary>
        /// A menu item label whose lookup does not depend on any of the other conversation menu
        /// keys.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_INTERNALLY
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Internally";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_INTERNALLY"];
                }
            }
        }

        /// <summary>
        /// Last of the four conversation context menu labels. Its fallback is a single word, "All".
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_ALL
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "All";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_ALL"];
                }
            }
        }

        /// <summary>
        /// Text for the writer control's publish-and-close label, resolved under its own long key.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_TEXTBLOCK_PUBLISHANDCLOSE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Publish and close";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_TEXTBLOCK_PUBLISHANDCLOSE"];
                }
            }
        }

        /// <summary>
        /// The fallback capitalises "Mail" mid-sentence. The string is returned exactly as written,
        /// with no change of case, in both branches.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCREATECONTACTDLG_WBBUTTONCOLUMN_DOESMAILSENDEREXIST
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Does Mail sender exist";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCREATECONTACTDLG_WBBUTTONCOLUMN_DOESMAILSENDEREXIST"];
                }
            }
        }

        /// <summary>
        /// Column header in the create-contact dialog. The fallback is used only while Translations
        /// is null.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCREATECONTACTDLG_WBTEXTCOLUMN_NAME
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Name";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCREATECONTACTDLG_WBTEXTCOLUMN_NAME"];
                }
            }
        }

        /// <summary>
        /// Header for the mail column of the same grid, read under a separate key from the name
        /// column above.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCREATECONTACTDLG_WBTEXTCOLUMN_MAIL
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Mail";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCREATECONTACTDLG_WBTEXTCOLUMN_MAIL"];
                }
            }
        }

        /// <summary>
        /// Another column header of the same dialog. The key and fallback are kept as two
        /// independent literals.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCREATECONTACTDLG_WBTEXTCOLUMN_RESOURCENAME
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Resource name";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCREATECONTACTDLG_WBTEXTCOLUMN_RESOURCENAME"];
                }
            }
        }

        /// <summary>
        /// Header for the autocomplete column. Its key is among the longest in this file and must
        /// match the table entry character for character.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCREATECONTACTDLG_WBAUTOCOMPLETECOLUMN_CONNECTTOPARENTRESOURCE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Connect to parent resource";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCREATECONTACTDLG_WBAUTOCOMPLETECOLUMN_CONNECTTOPARENTRESOURCE"];
                }
            }
        }

        /// <summary>
        /// Checkbox label for marking a comment private. This getter supplies only the text and
        /// holds no state about the checkbox.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_CHECKBOX_MARKCOMMENTASPRIVATE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Mark comment as private";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_CHECKBOX_MARKCOMMENTASPRIVATE"];
                }
            }
        }

        /// <summary>
        /// Label from the email-to-task dialog, placed among the email-to-ticket labels but read
        /// under its own dialog's key prefix.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_BOOKINGLEVEL
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Booking level";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_BOOKINGLEVEL"];
                }
            }
        }

        /// <summary>
        /// "Mail sender does not exist" is the fallback for three keys in this file: this button
        /// and two in the mail import view. Each is read separately from the table.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_BUTTON_MAILSENDERDOESNOTEXIST
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Mail sender does not exist";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_BUTTON_MAILSENDERDOESNOTEXIST"];
                }
            }
        }

        /// <summary>
        /// The key ends partway through a word, while the fallback is the full sentence. Only the
        /// key literal decides which table entry is returned.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_CHECKBOX_INCLUDEEMAILCCPEOPLEINTHE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Include email cc people in the conversation, if known";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_CHECKBOX_INCLUDEEMAILCCPEOPLEINTHE"];
                }
            }
        }

        /// <summary>
        /// Same fallback as the ticket block's service line label, under this dialog's own key.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_SERVICELINE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Service line";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_SERVICELINE"];
                }
            }
        }

        /// <summary>
        /// The third "Assigned to" key. Like the other two, it is looked up independently.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_ASSIGNEDTO
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Assigned to";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_ASSIGNEDTO"];
                }
            }
        }

        /// <summary>
        /// One-word label fallback. Like every getter here, it returns a fresh lookup on each read.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_HOURS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Hours";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_HOURS"];
                }
            }
        }

        /// <summary>
        /// The fallback ends with a colon and no trailing space, unlike the "Publish this comment
        /// as: " label that follows.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_CONVERSATIONCOMMENT
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Conversation comment:";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_CONVERSATIONCOMMENT"];
                }
            }
        }

        /// <summary>
        /// The second property with the "Publish this comment as: " fallback, trailing space
        /// included. It uses the email-to-ticket dialog key, not the ticket comment dialog key.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_PUBLISHTHISCOMMENTAS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Publish this comment as: ";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_PUBLISHTHISCOMMENTAS"];
                }
            }
        }

        /// <summary>
        /// The key ends in a shortened word; the fallback shows the whole phrase. The lookup uses
        /// the key exactly as written.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_CHECKBOX_KEEPIMPORTEDEMAILFORFURTH
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Keep imported email for further processing";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_CHECKBOX_KEEPIMPORTEDEMAILFORFURTH"];
                }
            }
        }

        /// <summary>
        /// Mail import column version of the "sender does not exist" text, read under its own key.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_WBBUTTONCOLUMN_MAILSENDERDOESNOTEXIST
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Mail sender does not exist";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_WBBUTTONCOLUMN_MAILSENDERDOESNOTEXIST"];
                }
            }
        }

        /// <summary>
        /// Image text with the same fallback as the column above but a different key, so the two
        /// can be translated apart.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_IMAGE_MAILSENDERDOESNOTEXIST
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Mail sender does not exist";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_IMAGE_MAILSENDERDOESNOTEXIST"];
                }
            }
        }

        /// <summary>
        /// Button label in the mail import view. It resolves independently of the other mail import
        /// texts.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_BUTTON_SELECTJOB
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Select job";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_BUTTON_SELECTJOB"];
                }
            }
        }

        /// <summary>
        /// Window title for the electronic invoicing dialog. It shares a long key prefix with the
        /// four properties after it, but each key is complete and distinct.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELECTRONICINVOICINGDIALOG_WBCHILDWINDOW_ELECTRONICINVOICES
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Electronic Invoices";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELECTRONICINVOICINGDIALOG_WBCHILDWINDOW_ELECTRONICINVOICES"];
                }
            }
        }

        /// <summary>
        /// Button text within the same dialog, with the same null-or-table choice.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELECTRONICINVOICINGDIALOG_BUTTON_DOWNLOADELECTRONICINVOICE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Download Electronic Invoice";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELECTRONICINVOICINGDIALOG_BUTTON_DOWNLOADELECTRONICINVOICE"];
                }
            }
        }

        /// <summary>
        /// Option label of the invoicing dialog, returned unchanged from whichever source applies.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELECTRONICINVOICINGDIALOG_TEXTBLOCK_SAVETOSERVER
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Save to Server";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELECTRONICINVOICINGDIALOG_TEXTBLOCK_SAVETOSERVER"];
                }
            }
        }

        /// <summary>
        /// A second download wording, distinct from the document browser's zip button both in its
        /// key and in its fallback text.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELECTRONICINVOICINGDIALOG_TEXTBLOCK_DOWNLOADASZIP
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Download as Zip";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELECTRONICINVOICINGDIALOG_TEXTBLOCK_DOWNLOADASZIP"];
                }
            }
        }

        /// <summary>
        /// Shares the fallback "Close" with the search control's close button, but is looked up
        /// under this dialog's own key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELECTRONICINVOICINGDIALOG_BUTTON_CLOSE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Close";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELECTRONICINVOICINGDIALOG_BUTTON_CLOSE"];
                }
            }
        }

        /// <summary>
        /// Label for the account creation view. The fallback is used only until Translations is
        /// assigned.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_COMPANYNAME
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Company name";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_COMPANYNAME"];
                }
            }
        }

        /// <summary>
        /// The key ends partway through a word, while the fallback is the full phrase. The literal
        /// must stay exactly as written for the table entry to be found.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_CHECKBOX_CLOSEELIMINATIONWHENINBAL
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Close elimination when in balance";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_CHECKBOX_CLOSEELIMINATIONWHENINBAL"];
                }
            }
        }

        /// <summary>
        /// Tab title in the bank reconciliation view, read under its own key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TABITEM_CLOSEDRECONCILIATIONS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Closed reconciliations";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TABITEM_CLOSEDRECONCILIATIONS"];
                }
            }
        }

        /// <summary>
        /// The fallback ends with a period after "no", and that period is part of the returned
        /// string.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_STATEMENTS_WBTEXTCOLUMN_RECONCILIATIONNO
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Reconciliation no.";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_STATEMENTS_WBTEXTCOLUMN_RECONCILIATIONNO"];
                }
            }
        }

        /// <summary>
        /// Image text in the simple task view's list. This and the "Entered hours" property below
        /// use separate keys.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_IMAGE_ALLOCATEDHOURS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Allocated hours";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_IMAGE_ALLOCATEDHOURS"];
                }
            }
        }

        /// <summary>
        /// The counterpart to the allocated-hours text above, resolved independently.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_IMAGE_ENTEREDHOURS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Entered hours";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_IMAGE_ENTEREDHOURS"];
                }
            }
        }

        /// <summary>
        /// Header for a date column in the same list. It is plain text only; no date handling
        /// happens here.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_WBDATEPICKERCOLUMN_COMPLETED
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Completed";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_WBDATEPICKERCOLUMN_COMPLETED"];
                }
            }
        }

        /// <summary>
        /// Column header whose fallback is two words. A table value of any length is returned
        /// unchanged.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_WBTEXTCOLUMN_PROGRESSSTATUS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Progress status";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_WBTEXTCOLUMN_PROGRESSSTATUS"];
                }
            }
        }

        /// <summary>
        /// Header for the sort column. This getter supplies text only, not ordering.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_WBTEXTCOLUMN_SORTORDER
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Sort order";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_WBTEXTCOLUMN_SORTORDER"];
                }
            }
        }

        /// <summary>
        /// The last property here. It follows the same rule as every other getter: the fallback is
        /// used while Translations is null, otherwise the table entry under this exact key.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TABITEM_MOVEHOURSTOSETTINGS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Move hours to settings";
                }
                else
                {
                    return Strings.Translations["IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TABITEM_MOVEHOURSTOSETTINGS"];
                }
            }
        }
    }
}
