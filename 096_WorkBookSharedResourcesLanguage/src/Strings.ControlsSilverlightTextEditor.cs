/*
 * Supplies display text for the sidebar, text editor, time, timesheet approval, to-do and upload
 * controls as static read-only properties of the partial Strings class. Each getter checks the
 * class's Translations member on every read. While Translations is null it returns a built-in
 * English literal; once it is set, the getter returns the entry stored under a key spelled exactly
 * like the property name. Nothing is cached, so one property can return its fallback before
 * Translations is assigned and the looked-up entry afterwards. Several properties share the same
 * fallback text but keep separate keys, so their translations can differ.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Header text for the search sidebar. In every getter of this file the key literal is
        /// spelled the same as the property name, so a rename should change both to keep that match
        /// and keep reading the same entry.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_SIDEBARHEADER_SEARCH
        {
            get
            {
                // This null test runs on each read, not once. The choice between fallback and
                // lookup therefore follows the state of Translations at the moment of access, and
                // no earlier result is reused.
                if (Translations == null)
                {
                    // Fallback used only while Translations is null. It is the text shown before
                    // any translation table exists.
                    return "Search";
                }
                // Reached only when Translations is non-null. The indexer's result is returned
                // unchecked, so an empty entry comes back empty and is not replaced by "Search".
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_SIDEBARHEADER_SEARCH"];
            }
        }

        /// <summary>
        /// Label for the search area text block. Example: with Translations null, reading this
        /// property yields "Search area"; after Translations is set, the same read yields
        /// Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_TEXTBLOCK_SEARCHAREA"].
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_TEXTBLOCK_SEARCHAREA
        {
            get
            {
                if (Translations == null)
                {
                    return "Search area";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_TEXTBLOCK_SEARCHAREA"];
            }
        }

        /// <summary>
        /// Text for the campaign text box in the search sidebar. It follows the same
        /// null-check-then-lookup path as the properties above it, with "Campaign" as the fallback.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_TEXTBOX_CAMPAIGN
        {
            get
            {
                if (Translations == null)
                {
                    return "Campaign";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_SEARCHSIDEBAR_TEXTBOX_CAMPAIGN"];
            }
        }

        /// <summary>
        /// Header for the time entries part of the time registration popup. It has its own key,
        /// separate from the search header, even though both are sidebar headers.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_TIMEREGISTRATIONPOPUP_SIDEBARHEADER_TIMEENTRIES
        {
            get
            {
                if (Translations == null)
                {
                    return "Time entries";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_TIMEREGISTRATIONPOPUP_SIDEBARHEADER_TIMEENTRIES"];
            }
        }

        /// <summary>
        /// Label for the total hours. Only the caption comes from here; this getter holds no number
        /// and computes no total.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_TIMEREGISTRATIONPOPUP_TEXTBLOCK_HOURSTOTAL
        {
            get
            {
                if (Translations == null)
                {
                    return "Hours total";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_TIMEREGISTRATIONPOPUP_TEXTBLOCK_HOURSTOTAL"];
            }
        }

        /// <summary>
        /// Short caption "Time" for the time registration popup. Its key is distinct from the "Time
        /// entries" and "Hours total" keys, so each can be translated on its own.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_TIMEREGISTRATIONPOPUP_TEXTBLOCK_TIME
        {
            get
            {
                if (Translations == null)
                {
                    return "Time";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_TIMEREGISTRATIONPOPUP_TEXTBLOCK_TIME"];
            }
        }

        /// <summary>
        /// Caption for the button that creates a new job in the traffic light sidebar.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_BUTTON_CREATENEWJOB
        {
            get
            {
                if (Translations == null)
                {
                    return "Create new job";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_BUTTON_CREATENEWJOB"];
            }
        }

        /// <summary>
        /// Pause, Resume and Start each have their own property and key. A translation table can
        /// therefore give the three buttons unrelated words instead of deriving one from another.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_BUTTON_PAUSE
        {
            get
            {
                if (Translations == null)
                {
                    return "Pause";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_BUTTON_PAUSE"];
            }
        }

        /// <summary>
        /// Resume caption. Like its neighbours, it is resolved afresh on each read, so it reflects
        /// a Translations table assigned after startup.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_BUTTON_RESUME
        {
            get
            {
                if (Translations == null)
                {
                    return "Resume";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_BUTTON_RESUME"];
            }
        }

        /// <summary>
        /// Start caption, with "Start" returned while Translations is null.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_BUTTON_START
        {
            get
            {
                if (Translations == null)
                {
                    return "Start";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_BUTTON_START"];
            }
        }

        /// <summary>
        /// The fallback ends with a colon, and the colon is part of the returned string. A
        /// translated entry must therefore carry its own punctuation, because none is added here.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_TEXTBLOCK_DESCRIPTION
        {
            get
            {
                if (Translations == null)
                {
                    return "Description:";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_TEXTBLOCK_DESCRIPTION"];
            }
        }

        /// <summary>
        /// "Job:" label in the traffic light sidebar. The stop timer popup has a separate property
        /// with the same fallback text.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_TEXTBLOCK_JOB
        {
            get
            {
                if (Translations == null)
                {
                    return "Job:";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_TEXTBLOCK_JOB"];
            }
        }

        /// <summary>
        /// Text shown when no job is selected. The fallback keeps title case on each word exactly
        /// as written.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_TEXTBLOCK_NOJOBSELECTED
        {
            get
            {
                if (Translations == null)
                {
                    return "No Job Selected";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_TEXTBLOCK_NOJOBSELECTED"];
            }
        }

        /// <summary>
        /// "Task:" label for the traffic light sidebar. Like the job label, it has a twin key under
        /// the stop timer popup.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_TEXTBLOCK_TASK
        {
            get
            {
                if (Translations == null)
                {
                    return "Task:";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_TEXTBLOCK_TASK"];
            }
        }

        /// <summary>
        /// Long help text for starting the timer. The property name is cut short mid-word, and the
        /// key repeats that shortened spelling exactly, so a lookup must use the shortened form.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_TEXTBLOCK_YOUMAYSTARTTHETIMERBUTWIL
        {
            get
            {
                if (Translations == null)
                {
                    // The fallback embeds a carriage return and line feed followed by a run of
                    // spaces. Both are returned as part of the string, so the displayed text
                    // contains the break and the indentation as written.
                    return "You may start the timer but will be promoted to enter the missing data \r\n                                   when you stop the timer but you can enter it while the timer is couting";
                }
                // Lookup for the same shortened key as the property name. Whatever line breaks the
                // translated entry holds are passed through unchanged.
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_TRAFFICLIGHTSIDEBAR_TEXTBLOCK_YOUMAYSTARTTHETIMERBUTWIL"];
            }
        }

        /// <summary>
        /// This starts the text editor entries. These font list items use the font family name
        /// itself as the fallback, so with Translations null the combo box item reads the literal
        /// family name.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_ARIAL
        {
            get
            {
                if (Translations == null)
                {
                    return "Arial";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_ARIAL"];
            }
        }

        /// <summary>
        /// Font item with a two-word fallback. The space between the words is part of the returned
        /// text.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_ARIALBLACK
        {
            get
            {
                if (Translations == null)
                {
                    return "Arial Black";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_ARIALBLACK"];
            }
        }

        /// <summary>
        /// Another font item fallback, resolved the same way as the entries before it.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_CALIBRI
        {
            get
            {
                if (Translations == null)
                {
                    return "Calibri";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_CALIBRI"];
            }
        }

        /// <summary>
        /// Font item whose fallback contains spaces and an uppercase suffix, kept exactly as
        /// written.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_COMICSANSMS
        {
            get
            {
                if (Translations == null)
                {
                    return "Comic Sans MS";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_COMICSANSMS"];
            }
        }

        /// <summary>
        /// Monospaced font family name as fallback, following the same lookup pattern.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_COURIERNEW
        {
            get
            {
                if (Translations == null)
                {
                    return "Courier New";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_COURIERNEW"];
            }
        }

        /// <summary>
        /// Font item fallback, resolved by the same null check and key lookup.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_GEORGIA
        {
            get
            {
                if (Translations == null)
                {
                    return "Georgia";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_GEORGIA"];
            }
        }

        /// <summary>
        /// The fallback is a three-word family name, returned verbatim while Translations is null.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_LUCIDASANSUNICODE
        {
            get
            {
                if (Translations == null)
                {
                    return "Lucida Sans Unicode";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_LUCIDASANSUNICODE"];
            }
        }

        /// <summary>
        /// Fallback "Portable User Interface" is returned as is. The getter does not map it to any
        /// other font name.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_PORTABLEUSERINTERFACE
        {
            get
            {
                if (Translations == null)
                {
                    return "Portable User Interface";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_PORTABLEUSERINTERFACE"];
            }
        }

        /// <summary>
        /// Font item fallback with spaces between the words, returned verbatim.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_TIMESNEWROMAN
        {
            get
            {
                if (Translations == null)
                {
                    return "Times New Roman";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_TIMESNEWROMAN"];
            }
        }

        /// <summary>
        /// Font item fallback, returned verbatim while Translations is null.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_TREBUCHETMS
        {
            get
            {
                if (Translations == null)
                {
                    return "Trebuchet MS";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_TREBUCHETMS"];
            }
        }

        /// <summary>
        /// Font item fallback, resolved the same way as the other combo box items.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_VERDANA
        {
            get
            {
                if (Translations == null)
                {
                    return "Verdana";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_VERDANA"];
            }
        }

        /// <summary>
        /// This is the last font combo box item. The getter supplies only the item's text, and
        /// nothing here selects or applies a font.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_WEBDINGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Webdings";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_COMBOBOXITEM_WEBDINGS"];
            }
        }

        /// <summary>
        /// Context menu text for Cut. The tooltip for Cut has a separate key with the same
        /// fallback, so menu and tooltip can be translated differently.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_MENUITEM_CUT
        {
            get
            {
                if (Translations == null)
                {
                    return "Cut";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_MENUITEM_CUT"];
            }
        }

        /// <summary>
        /// Context menu text for Paste. It is paired with the Paste tooltip property further down,
        /// which has the same fallback but its own key.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_MENUITEM_PASTE
        {
            get
            {
                if (Translations == null)
                {
                    return "Paste";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_MENUITEM_PASTE"];
            }
        }

        /// <summary>
        /// Group label "Align" in the editor. The individual alignment tooltips (Left, Center,
        /// Right, Justify) are separate properties below.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TEXTBLOCK_ALIGN
        {
            get
            {
                if (Translations == null)
                {
                    return "Align";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TEXTBLOCK_ALIGN"];
            }
        }

        /// <summary>
        /// Group label for the clipboard commands. It is distinct from the Cut and Paste texts
        /// above.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TEXTBLOCK_CLIPBOARD
        {
            get
            {
                if (Translations == null)
                {
                    return "Clipboard";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TEXTBLOCK_CLIPBOARD"];
            }
        }

        /// <summary>
        /// Group label "Font". It is unrelated to the font family names, which have their own keys.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TEXTBLOCK_FONT
        {
            get
            {
                if (Translations == null)
                {
                    return "Font";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TEXTBLOCK_FONT"];
            }
        }

        /// <summary>
        /// Group label "Insert". The insert image and insert link tooltips are resolved through
        /// their own keys.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TEXTBLOCK_INSERT
        {
            get
            {
                if (Translations == null)
                {
                    return "Insert";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TEXTBLOCK_INSERT"];
            }
        }

        /// <summary>
        /// Group label "Print". The Print tooltip further down shares this fallback but not this
        /// key.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TEXTBLOCK_PRINT
        {
            get
            {
                if (Translations == null)
                {
                    return "Print";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TEXTBLOCK_PRINT"];
            }
        }

        /// <summary>
        /// Label "XAML", returned verbatim as the fallback. The "Show XAML" tooltip is a separate
        /// entry.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TEXTBLOCK_XAML
        {
            get
            {
                if (Translations == null)
                {
                    return "XAML";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TEXTBLOCK_XAML"];
            }
        }

        /// <summary>
        /// Tooltip for bold. The tooltips from here on each return one short word or phrase while
        /// Translations is null.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_BOLD
        {
            get
            {
                if (Translations == null)
                {
                    return "Bold";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_BOLD"];
            }
        }

        /// <summary>
        /// Tooltip for centered alignment.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_CENTER
        {
            get
            {
                if (Translations == null)
                {
                    return "Center";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_CENTER"];
            }
        }

        /// <summary>
        /// Tooltip for Cut. It has the same fallback as the menu item above but a TOOLTIP key, so a
        /// translation table needs both entries for both places to change.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_CUT
        {
            get
            {
                if (Translations == null)
                {
                    return "Cut";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_CUT"];
            }
        }

        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_INSERTIMAGE
        {
            get
            {
                if (Translations == null)
                {
                    return "Insert Image";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_INSERTIMAGE"];
            }
        }

        /// <summary>
        /// Tooltip for inserting a link. The fallback uses a lowercase second word, and that casing
        /// is returned as written.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_INSERTLINK
        {
            get
            {
                if (Translations == null)
                {
                    return "Insert link";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_INSERTLINK"];
            }
        }

        /// <summary>
        /// Tooltip for italic formatting.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_ITALIC
        {
            get
            {
                if (Translations == null)
                {
                    return "Italic";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_ITALIC"];
            }
        }

        /// <summary>
        /// Tooltip for justified alignment. It is one of four alignment tooltips, each with its own
        /// key.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_JUSTIFY
        {
            get
            {
                if (Translations == null)
                {
                    return "Justify";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_JUSTIFY"];
            }
        }

        /// <summary>
        /// Tooltip for left alignment.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_LEFT
        {
            get
            {
                if (Translations == null)
                {
                    return "Left";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_LEFT"];
            }
        }

        /// <summary>
        /// Tooltip for Paste. It has the same fallback as the Paste menu item but a different key.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_PASTE
        {
            get
            {
                if (Translations == null)
                {
                    return "Paste";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_PASTE"];
            }
        }

        /// <summary>
        /// Tooltip for Print. It repeats the group label's fallback text under a separate key.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_PRINT
        {
            get
            {
                if (Translations == null)
                {
                    return "Print";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_PRINT"];
            }
        }

        /// <summary>
        /// Tooltip for right alignment.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_RIGHT
        {
            get
            {
                if (Translations == null)
                {
                    return "Right";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_RIGHT"];
            }
        }

        /// <summary>
        /// Tooltip "Show XAML". It is separate from the plain "XAML" label above.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_SHOWXAML
        {
            get
            {
                if (Translations == null)
                {
                    return "Show XAML";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_SHOWXAML"];
            }
        }

        /// <summary>
        /// Tooltip for underline. This is the last text editor entry.
        /// </summary>
        public static string IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_UNDERLINE
        {
            get
            {
                if (Translations == null)
                {
                    return "Underline";
                }
                return Translations["IDS_CONTROLS_SILVERLIGHTTEXTEDITOR_TOOLTIP_UNDERLINE"];
            }
        }

        /// <summary>
        /// Label for the external description in the hour edit control. The trailing colon is part
        /// of the fallback.
        /// </summary>
        public static string IDS_CONTROLS_TIME_HOUREDITCONTROL_TEXTBLOCK_EXTERNALDESCRIPTION
        {
            get
            {
                if (Translations == null)
                {
                    return "External description:";
                }
                return Translations["IDS_CONTROLS_TIME_HOUREDITCONTROL_TEXTBLOCK_EXTERNALDESCRIPTION"];
            }
        }

        /// <summary>
        /// Label for the internal description. A separate, shorter "Int. description:" text exists
        /// for the stop timer popup.
        /// </summary>
        public static string IDS_CONTROLS_TIME_HOUREDITCONTROL_TEXTBLOCK_INTERNALDESCRIPTION
        {
            get
            {
                if (Translations == null)
                {
                    return "Internal description:";
                }
                return Translations["IDS_CONTROLS_TIME_HOUREDITCONTROL_TEXTBLOCK_INTERNALDESCRIPTION"];
            }
        }

        /// <summary>
        /// Column header "Label" for the timesheet approval sidebar grid.
        /// </summary>
        public static string IDS_CONTROLS_TIMESHEETAPPROVALSIDEBARCONTROL_DATAGRIDTEMPLATECOLUMN_LABEL
        {
            get
            {
                if (Translations == null)
                {
                    return "Label";
                }
                return Translations["IDS_CONTROLS_TIMESHEETAPPROVALSIDEBARCONTROL_DATAGRIDTEMPLATECOLUMN_LABEL"];
            }
        }

        /// <summary>
        /// Column header "Value" for the same grid.
        /// </summary>
        public static string IDS_CONTROLS_TIMESHEETAPPROVALSIDEBARCONTROL_DATAGRIDTEMPLATECOLUMN_VALUE
        {
            get
            {
                if (Translations == null)
                {
                    return "Value";
                }
                return Translations["IDS_CONTROLS_TIMESHEETAPPROVALSIDEBARCONTROL_DATAGRIDTEMPLATECOLUMN_VALUE"];
            }
        }

        /// <summary>
        /// The fallback "EnumVal" is returned exactly as written, run together without spaces,
        /// while Translations is null.
        /// </summary>
        public static string IDS_CONTROLS_TIMESHEETAPPROVALSIDEBARCONTROL_DATAGRIDTEXTCOLUMN_ENUMVAL
        {
            get
            {
                if (Translations == null)
                {
                    return "EnumVal";
                }
                return Translations["IDS_CONTROLS_TIMESHEETAPPROVALSIDEBARCONTROL_DATAGRIDTEXTCOLUMN_ENUMVAL"];
            }
        }

        /// <summary>
        /// The fallback "IsHeadLine" keeps its internal capitals as written.
        /// </summary>
        public static string IDS_CONTROLS_TIMESHEETAPPROVALSIDEBARCONTROL_DATAGRIDTEXTCOLUMN_ISHEADLINE
        {
            get
            {
                if (Translations == null)
                {
                    return "IsHeadLine";
                }
                return Translations["IDS_CONTROLS_TIMESHEETAPPROVALSIDEBARCONTROL_DATAGRIDTEXTCOLUMN_ISHEADLINE"];
            }
        }

        /// <summary>
        /// The fallback "KeyId" is returned verbatim while Translations is null.
        /// </summary>
        public static string IDS_CONTROLS_TIMESHEETAPPROVALSIDEBARCONTROL_DATAGRIDTEXTCOLUMN_KEYID
        {
            get
            {
                if (Translations == null)
                {
                    return "KeyId";
                }
                return Translations["IDS_CONTROLS_TIMESHEETAPPROVALSIDEBARCONTROL_DATAGRIDTEXTCOLUMN_KEYID"];
            }
        }

        /// <summary>
        /// Button text "Mark as done". An image entry further down has the same fallback under a
        /// different key.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_BUTTON_MARKASDONE
        {
            get
            {
                if (Translations == null)
                {
                    return "Mark as done";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_BUTTON_MARKASDONE"];
            }
        }

        /// <summary>
        /// Button text for moving to the previous week.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_BUTTON_PREVIOUSWEEK
        {
            get
            {
                if (Translations == null)
                {
                    return "Previous week";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_BUTTON_PREVIOUSWEEK"];
            }
        }

        /// <summary>
        /// Column header "Deadline" for the job task grid.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_DEADLINE
        {
            get
            {
                if (Translations == null)
                {
                    return "Deadline";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_DEADLINE"];
            }
        }

        /// <summary>
        /// Column header "Entered". The image entry with the same fallback uses a different key, so
        /// each can be translated separately.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_ENTERED
        {
            get
            {
                if (Translations == null)
                {
                    return "Entered";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_ENTERED"];
            }
        }

        /// <summary>
        /// Column header "Entry date" for the job task grid.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_ENTRYDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Entry date";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_ENTRYDATE"];
            }
        }

        /// <summary>
        /// Day column header "Fri". The day headers and the numbered Hrs entries each have their
        /// own key.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_FRI
        {
            get
            {
                if (Translations == null)
                {
                    return "Fri";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_FRI"];
            }
        }

        /// <summary>
        /// Column header "Hrs2". Keys Hrs2 through Hrs7 differ only by their final digit, so each
        /// digit must match exactly for the lookup to find its entry.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_HRS2
        {
            get
            {
                if (Translations == null)
                {
                    return "Hrs2";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_HRS2"];
            }
        }

        /// <summary>
        /// Column header "Hrs3", resolved the same way as "Hrs2".
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_HRS3
        {
            get
            {
                if (Translations == null)
                {
                    return "Hrs3";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_HRS3"];
            }
        }

        /// <summary>
        /// Column header "Hrs4".
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_HRS4
        {
            get
            {
                if (Translations == null)
                {
                    return "Hrs4";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_HRS4"];
            }
        }

        /// <summary>
        /// Column header "Hrs5".
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_HRS5
        {
            get
            {
                if (Translations == null)
                {
                    return "Hrs5";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_HRS5"];
            }
        }

        /// <summary>
        /// Column header "Hrs6".
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_HRS6
        {
            get
            {
                if (Translations == null)
                {
                    return "Hrs6";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_HRS6"];
            }
        }

        /// <summary>
        /// Column header "Hrs7". This is the last of the numbered column headers.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_HRS7
        {
            get
            {
                if (Translations == null)
                {
                    return "Hrs7";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_HRS7"];
            }
        }

        /// <summary>
        /// Day column header "Mon".
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_MON
        {
            get
            {
                if (Translations == null)
                {
                    return "Mon";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_MON"];
            }
        }

        /// <summary>
        /// Column header for the newest time entry text.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_NEWESTTIMEENTRYTEXT
        {
            get
            {
                if (Translations == null)
                {
                    return "Newest time entry text";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_NEWESTTIMEENTRYTEXT"];
            }
        }

        /// <summary>
        /// Day column header "Sun".
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_SUN
        {
            get
            {
                if (Translations == null)
                {
                    return "Sun";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_SUN"];
            }
        }

        /// <summary>
        /// The fallback "Sur" is returned verbatim while Translations is null.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_SUR
        {
            get
            {
                if (Translations == null)
                {
                    return "Sur";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_SUR"];
            }
        }

        /// <summary>
        /// Day column header "Thu".
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_THU
        {
            get
            {
                if (Translations == null)
                {
                    return "Thu";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_THU"];
            }
        }

        /// <summary>
        /// Day column header "Tue".
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_TUE
        {
            get
            {
                if (Translations == null)
                {
                    return "Tue";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_TUE"];
            }
        }

        /// <summary>
        /// The fallback "Web" is returned verbatim while Translations is null.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_WEB
        {
            get
            {
                if (Translations == null)
                {
                    return "Web";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_WEB"];
            }
        }

        /// <summary>
        /// Text for the "Booked" image in the job task control. These image entries supply only
        /// strings.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_IMAGE_BOOKED
        {
            get
            {
                if (Translations == null)
                {
                    return "Booked";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_IMAGE_BOOKED"];
            }
        }

        /// <summary>
        /// Image text "Entered". It shares its fallback with the grid column above but not its key.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_IMAGE_ENTERED
        {
            get
            {
                if (Translations == null)
                {
                    return "Entered";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_IMAGE_ENTERED"];
            }
        }

        /// <summary>
        /// Image text "Mark as done". It shares its fallback with the button entry but uses an
        /// IMAGE key.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_IMAGE_MARKASDONE
        {
            get
            {
                if (Translations == null)
                {
                    return "Mark as done";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_IMAGE_MARKASDONE"];
            }
        }

        /// <summary>
        /// Image text "Remaining".
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_IMAGE_REMAINING
        {
            get
            {
                if (Translations == null)
                {
                    return "Remaining";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_IMAGE_REMAINING"];
            }
        }

        /// <summary>
        /// Image text "Timer".
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_IMAGE_TIMER
        {
            get
            {
                if (Translations == null)
                {
                    return "Timer";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_IMAGE_TIMER"];
            }
        }

        /// <summary>
        /// Caption for the task list view.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_TEXTBLOCK_TASKLISTVIEW
        {
            get
            {
                if (Translations == null)
                {
                    return "Task list view";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_TEXTBLOCK_TASKLISTVIEW"];
            }
        }

        /// <summary>
        /// Caption for the task week view.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_TEXTBLOCK_TASKWEEKVIEW
        {
            get
            {
                if (Translations == null)
                {
                    // The fallback ends with two spaces, a dash and a space, all returned as part
                    // of the string. Trimming this literal would change the text shown while
                    // Translations is null.
                    return "Task week view  - ";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_TEXTBLOCK_TASKWEEKVIEW"];
            }
        }

        /// <summary>
        /// Label "Total:", with the colon included in the fallback.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_TEXTBLOCK_TOTAL
        {
            get
            {
                if (Translations == null)
                {
                    return "Total:";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_TEXTBLOCK_TOTAL"];
            }
        }

        /// <summary>
        /// Label for the internal description in the stop timer popup. The fallback uses the
        /// abbreviation "Int." and differs from the hour edit control's longer label.
        /// </summary>
        public static string IDS_CONTROLS_TODO_STOPTIMERPOPUPWINDOW_TEXTBLOCK_INTRDESCRIPTION
        {
            get
            {
                if (Translations == null)
                {
                    return "Int. description:";
                }
                return Translations["IDS_CONTROLS_TODO_STOPTIMERPOPUPWINDOW_TEXTBLOCK_INTRDESCRIPTION"];
            }
        }

        /// <summary>
        /// "Job:" label for the stop timer popup. It has the same fallback as the traffic light
        /// sidebar label but its own key.
        /// </summary>
        public static string IDS_CONTROLS_TODO_STOPTIMERPOPUPWINDOW_TEXTBLOCK_JOB
        {
            get
            {
                if (Translations == null)
                {
                    return "Job:";
                }
                return Translations["IDS_CONTROLS_TODO_STOPTIMERPOPUPWINDOW_TEXTBLOCK_JOB"];
            }
        }

        /// <summary>
        /// Caption "Stop timer" for the stop timer popup.
        /// </summary>
        public static string IDS_CONTROLS_TODO_STOPTIMERPOPUPWINDOW_TEXTBLOCK_STOPTIMER
        {
            get
            {
                if (Translations == null)
                {
                    return "Stop timer";
                }
                return Translations["IDS_CONTROLS_TODO_STOPTIMERPOPUPWINDOW_TEXTBLOCK_STOPTIMER"];
            }
        }

        /// <summary>
        /// "Task:" label for the stop timer popup. It is the twin of the traffic light sidebar's
        /// task label.
        /// </summary>
        public static string IDS_CONTROLS_TODO_STOPTIMERPOPUPWINDOW_TEXTBLOCK_TASK
        {
            get
            {
                if (Translations == null)
                {
                    return "Task:";
                }
                return Translations["IDS_CONTROLS_TODO_STOPTIMERPOPUPWINDOW_TEXTBLOCK_TASK"];
            }
        }

        /// <summary>
        /// Button text for browsing in the upload file control. This is the last entry in the file.
        /// </summary>
        public static string IDS_CONTROLS_UPLOADFILECONTROL_BUTTON_BROWSE
        {
            get
            {
                if (Translations == null)
                {
                    // The three trailing dots are three separate period characters, part of the
                    // returned fallback.
                    return "Browse...";
                }
                return Translations["IDS_CONTROLS_UPLOADFILECONTROL_BUTTON_BROWSE"];
            }
        }
    }
}
