/*
 * Supplies the English user-interface strings for task and job controls, the conversation center,
 * a development error page and document dialogs as static read-only properties of the partial
 * Strings class. Every getter follows the same two-way choice. While the class's shared
 * Translations member is null, it returns a hard-coded English text. Otherwise it indexes
 * Translations with a string literal that repeats the property's own name. Nothing is cached, so
 * each read checks Translations again, and a table assigned later takes effect on the next read.
 */
using System.ComponentModel;
using System.Resources;
using System.Windows;


namespace WorkBook.SharedResources.Language {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings
    {

        #region Controls

        /// <summary>
        /// While Translations is null this returns "Go back to: " with its trailing space, which
        /// callers get unchanged because nothing here trims. A translated value carries whatever
        /// spacing the table holds, so code that joins this label to more text should not rely on
        /// the space.
        /// </summary>
        public static string IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_TEXTBLOCK_GOBACKTO
        {
            get
            {
                // The null test covers the whole table, not this one entry. Once Translations is
                // set, the English text is never used, even if the key is absent; the result is
                // then whatever the Translations indexer gives for a missing key, since this
                // getter adds no check of its own.
                if (Translations == null) return "Go back to: ";
                else return Translations["IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_TEXTBLOCK_GOBACKTO"];
            }
        }




        /// <summary>
        /// Uses the same pattern: the English fallback "Support ticket job" applies only while
        /// Translations is null, and the lookup key is the literal below, not derived from the
        /// property name.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_CHECKBOX_SUPPORTTICKETJOB
        {
            get
            {
                if (Translations == null) return "Support ticket job";
                else return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_CHECKBOX_SUPPORTTICKETJOB"];
            }
        }

        /// <summary>
        /// The fallback ends with a colon, marking it as a field label. A translation supplied
        /// under this key replaces the whole string, colon included.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_PIPELINEREFERENCE
        {
            get
            {
                if (Translations == null) return "Pipeline reference:";
                else return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_PIPELINEREFERENCE"];
            }
        }



        /// <summary>
        /// The key embeds the WBCHILDWINDOW segment and is passed to Translations verbatim. Because
        /// it is a string literal rather than nameof, renaming this property would leave the key
        /// unchanged, and the two would no longer match.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBCHANGECOMPANYDLG_WBCHILDWINDOW_WORKBOOK
        {
            get
            {
                if (Translations == null) return "WorkBook";
                else return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBCHANGECOMPANYDLG_WBCHILDWINDOW_WORKBOOK"];
            }
        }

        /// <summary>
        /// Same dialog as the property above. It has a separate key, so the dialog's label text and
        /// its window text are translated independently.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBCHANGECOMPANYDLG_TEXTBLOCK_CHOOSECOMPANY
        {
            get
            {
                if (Translations == null) return "Choose company:";
                else return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBCHANGECOMPANYDLG_TEXTBLOCK_CHOOSECOMPANY"];
            }
        }



        /// <summary>
        /// While no table is loaded, the fallback is "Add a whole team to current job". Otherwise
        /// the result is the table's entry for this exact key.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROL_BUTTON_ADDAWHOLETEAMTOCURRENTJOB
        {
            get
            {
                if (Translations == null) return "Add a whole team to current job";
                else return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROL_BUTTON_ADDAWHOLETEAMTOCURRENTJOB"];
            }
        }



        /// <summary>
        /// Keys with the WBCHILDWINDOW segment follow the same null-or-lookup rule as every other
        /// property here; the segment is only part of the key text.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROLADDTEAMDLG_WBCHILDWINDOW_ADDTEAMTOJOB
        {
            get
            {
                if (Translations == null) return "Add team to job";
                else return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROLADDTEAMDLG_WBCHILDWINDOW_ADDTEAMTOJOB"];
            }
        }

        /// <summary>
        /// The fallback "Team:" has a colon, unlike the later ticket label that falls back to plain
        /// "Team". These are two different keys, so each context can get its own wording.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROLADDTEAMDLG_TEXTBLOCK_TEAM
        {
            get
            {
                if (Translations == null) return "Team:";
                else return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROLADDTEAMDLG_TEXTBLOCK_TEAM"];
            }
        }






        /// <summary>
        /// The fallback "E-mail notification:" heads the three radio-button labels that follow.
        /// Each of those has its own key, so translating this heading does not change them.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_TEXTBLOCK_EMAILNOTIFICATION
        {
            get
            {
                if (Translations == null) return "E-mail notification:";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_TEXTBLOCK_EMAILNOTIFICATION"];
            }
        }

        /// <summary>
        /// While Translations is null this returns "None". Another key further down also falls back
        /// to a short word, and the two stay independent because lookups are by key, not by text.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_NONE
        {
            get
            {
                if (Translations == null) return "None";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_NONE"];
            }
        }

        /// <summary>
        /// The key ends in INTERN but the fallback is "Internally". This shows that the English
        /// text is not built from the key. With no table this returns "Internally"; with a table it
        /// returns
        /// Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_INTERN"].
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_INTERN
        {
            get
            {
                if (Translations == null) return "Internally";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_INTERN"];
            }
        }

        /// <summary>
        /// "All" is also the fallback for two conversation-list keys below. Those keys are
        /// distinct, so a translation can word each "All" differently.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_ALL
        {
            get
            {
                if (Translations == null) return "All";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_ALL"];
            }
        }



        /// <summary>
        /// Begins the settings menu items. Each getter reads Translations at call time, so menu
        /// text built after a table is assigned gets the translated value.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_CREATEANEWTASK
        {
            get
            {
                if (Translations == null) return "Create a new task";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_CREATEANEWTASK"];
            }
        }

        /// <summary>
        /// Falls back to "Set task status as done" while no translation table is present. Otherwise
        /// the text comes from the key below.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_SETTASKSTATUSASDONE
        {
            get
            {
                if (Translations == null) return "Set task status as done";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_SETTASKSTATUSASDONE"];
            }
        }

        /// <summary>
        /// The fallback "Add/remove as favorite" is one string, including its slash. Any
        /// translation replaces the whole string.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_ADDREMOVEASFAVORITE
        {
            get
            {
                if (Translations == null) return "Add/remove as favorite";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_ADDREMOVEASFAVORITE"];
            }
        }

        /// <summary>
        /// Null table gives "Move to another job". With a table present, the entry under this key
        /// is returned as is.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_MOVETOANOTHERJOB
        {
            get
            {
                if (Translations == null) return "Move to another job";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_MOVETOANOTHERJOB"];
            }
        }

        /// <summary>
        /// This key and the next describe opposite conversions. They are looked up separately, so
        /// their translations are not tied to each other.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_CONVERTTICKETTOTASK
        {
            get
            {
                if (Translations == null) return "Convert ticket to task";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_CONVERTTICKETTOTASK"];
            }
        }

        /// <summary>
        /// Fallback "Convert task to ticket", chosen only when Translations is null.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_CONVERTTASKTOTICKET
        {
            get
            {
                if (Translations == null) return "Convert task to ticket";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_CONVERTTASKTOTICKET"];
            }
        }


        /// <summary>
        /// The English checkbox caption "Show booking" is returned as is while Translations is
        /// null; with a table, this key's entry is used instead.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_CHECKBOX_SHOWBOOKING
        {
            get
            {
                if (Translations == null) return "Show booking";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_CHECKBOX_SHOWBOOKING"];
            }
        }



        /// <summary>
        /// Begins the ticket field labels. These fallbacks have no colon, unlike the "Team:"
        /// fallback above. The ticket-list radio button further down that also falls back to
        /// "Author" uses its own key.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_AUTHOR
        {
            get
            {
                if (Translations == null) return "Author";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_AUTHOR"];
            }
        }

        /// <summary>
        /// Falls back to "Team". This is a separate key from the job-team dialog's "Team:" entry.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_TEAM
        {
            get
            {
                if (Translations == null) return "Team";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_TEAM"];
            }
        }

        /// <summary>
        /// Returns "Priority" when no translation table is set; otherwise returns this key's entry.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_PRIORITY
        {
            get
            {
                if (Translations == null) return "Priority";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_PRIORITY"];
            }
        }

        /// <summary>
        /// Returns "Status" when no translation table is set; otherwise returns this key's entry.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_STATUS
        {
            get
            {
                if (Translations == null) return "Status";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_STATUS"];
            }
        }

        /// <summary>
        /// Returns "Type" when no translation table is set; otherwise returns this key's entry.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_TYPE
        {
            get
            {
                if (Translations == null) return "Type";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_TYPE"];
            }
        }

        /// <summary>
        /// Returns "Category" when no translation table is set; otherwise returns this key's entry.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_CATEGORY
        {
            get
            {
                if (Translations == null) return "Category";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_CATEGORY"];
            }
        }



        /// <summary>
        /// The key and the fallback text share the same spelling of the resource word. A table
        /// entry under this exact key overrides the fallback in full.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_BUTTON_ADDNEWRESSOURCE
        {
            get
            {
                if (Translations == null) return "Add new ressource";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_BUTTON_ADDNEWRESSOURCE"];
            }
        }

        /// <summary>
        /// Falls back to "Open in web browser". Only the text comes from here; the action behind
        /// the button is defined elsewhere.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_BUTTON_OPENINWEBBROWSER
        {
            get
            {
                if (Translations == null) return "Open in web browser";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_BUTTON_OPENINWEBBROWSER"];
            }
        }

        /// <summary>
        /// Null table gives "Send link"; otherwise this key's entry is returned.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_BUTTON_SENDLINK
        {
            get
            {
                if (Translations == null) return "Send link";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_BUTTON_SENDLINK"];
            }
        }



        /// <summary>
        /// The key's WBAUTOCOMPLETECOLUMN segment marks a column header. Its fallback "Resource" is
        /// spelled differently from the button text two properties above, and the two are
        /// independent keys.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_WBAUTOCOMPLETECOLUMN_RESOURCE
        {
            get
            {
                if (Translations == null) return "Resource";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_WBAUTOCOMPLETECOLUMN_RESOURCE"];
            }
        }

        /// <summary>
        /// Falls back to "Role". It sits next to the Resource header, and each is looked up under
        /// its own key.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_WBAUTOCOMPLETECOLUMN_ROLE
        {
            get
            {
                if (Translations == null) return "Role";
                else return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_WBAUTOCOMPLETECOLUMN_ROLE"];
            }
        }

        #endregion

        #region ViewConversationCenter

        /// <summary>
        /// Begins the conversation-center strings. They use the same rule: English text only while
        /// Translations is null, otherwise an exact-key lookup.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONBYEMAILCHILDWINDOW_TEXTBLOCK_PARENTRESOURCE
        {
            get
            {
                if (Translations == null) return "Parent resource";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONBYEMAILCHILDWINDOW_TEXTBLOCK_PARENTRESOURCE"];
            }
        }

        /// <summary>
        /// Returns "Contact Name", with both words capitalized, when untranslated. The next two
        /// labels use lowercase second words, and each string is returned exactly as written.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONBYEMAILCHILDWINDOW_TEXTBLOCK_CONTACTNAME
        {
            get
            {
                if (Translations == null) return "Contact Name";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONBYEMAILCHILDWINDOW_TEXTBLOCK_CONTACTNAME"];
            }
        }

        /// <summary>
        /// Fallback "Contact e-mail", used only while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONBYEMAILCHILDWINDOW_TEXTBLOCK_CONTACTEMAIL
        {
            get
            {
                if (Translations == null) return "Contact e-mail";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONBYEMAILCHILDWINDOW_TEXTBLOCK_CONTACTEMAIL"];
            }
        }

        /// <summary>
        /// Fallback "Contact image". With a table present, this key's entry is used instead.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONBYEMAILCHILDWINDOW_TEXTBLOCK_CONTACTIMAGE
        {
            get
            {
                if (Translations == null) return "Contact image";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONBYEMAILCHILDWINDOW_TEXTBLOCK_CONTACTIMAGE"];
            }
        }



        /// <summary>
        /// These three messages hold the add-person outcomes, and each outcome has its own key.
        /// With no table, this one returns "User is ok".
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONNOTIFICATION_TEXTBLOCK_USERISOK
        {
            get
            {
                if (Translations == null) return "User is ok";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONNOTIFICATION_TEXTBLOCK_USERISOK"];
            }
        }

        /// <summary>
        /// Falls back to "User is not on job team" while no table exists; otherwise this key's
        /// entry is returned.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONNOTIFICATION_TEXTBLOCK_USERISNOTONJOBTEAM
        {
            get
            {
                if (Translations == null) return "User is not on job team";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONNOTIFICATION_TEXTBLOCK_USERISNOTONJOBTEAM"];
            }
        }

        /// <summary>
        /// Falls back to "User does not exist" while no table exists; otherwise this key's entry is
        /// returned.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONNOTIFICATION_TEXTBLOCK_USERDOESNOTEXIST
        {
            get
            {
                if (Translations == null) return "User does not exist";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONNOTIFICATION_TEXTBLOCK_USERDOESNOTEXIST"];
            }
        }



        /// <summary>
        /// Menu caption "Add new contact"; the fallback is used only when Translations is null.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_MENUITEM_ADDNEWCONTACT
        {
            get
            {
                if (Translations == null) return "Add new contact";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_MENUITEM_ADDNEWCONTACT"];
            }
        }

        /// <summary>
        /// The key names a context menu for a resource image, and the fallback is "Unsubscribe". It
        /// shares its path prefix with the next key, but the two are looked up separately.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONRESOURCEIMAGECONTEXTMENU_MENUITEM_UNSUBSCRIBE
        {
            get
            {
                if (Translations == null) return "Unsubscribe";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONRESOURCEIMAGECONTEXTMENU_MENUITEM_UNSUBSCRIBE"];
            }
        }

        /// <summary>
        /// Returns "Change Image" untranslated, with a capital I, exactly as written.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONRESOURCEIMAGECONTEXTMENU_MENUITEM_CHANGEIMAGE
        {
            get
            {
                if (Translations == null) return "Change Image";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONRESOURCEIMAGECONTEXTMENU_MENUITEM_CHANGEIMAGE"];
            }
        }





        /// <summary>
        /// Begins the tab-control labels. "Task" here and "Task" in the conversation list below use
        /// separate keys.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABCONTROL_TEXTBLOCK_HISTORY
        {
            get
            {
                if (Translations == null) return "History";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABCONTROL_TEXTBLOCK_HISTORY"];
            }
        }

        /// <summary>
        /// Falls back to "Task" while no table exists; otherwise this key's entry is returned.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABCONTROL_TEXTBLOCK_TASK
        {
            get
            {
                if (Translations == null) return "Task";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABCONTROL_TEXTBLOCK_TASK"];
            }
        }

        /// <summary>
        /// Falls back to "Ticket" while no table exists; otherwise this key's entry is returned.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABCONTROL_TEXTBLOCK_TICKET
        {
            get
            {
                if (Translations == null) return "Ticket";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABCONTROL_TEXTBLOCK_TICKET"];
            }
        }



        /// <summary>
        /// Begins the writer-control labels. The fallback is "Close ticket".
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_TEXTBLOCK_CLOSETICKET
        {
            get
            {
                if (Translations == null) return "Close ticket";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_TEXTBLOCK_CLOSETICKET"];
            }
        }

        /// <summary>
        /// Returns "Private" when untranslated; otherwise this key's entry.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_TEXTBLOCK_PRIVATE
        {
            get
            {
                if (Translations == null) return "Private";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_TEXTBLOCK_PRIVATE"];
            }
        }




        /// <summary>
        /// Begins the history-list time filters. "Today" recurs later under the task-list key, and
        /// the two do not share a translation.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSHISTORYLIST_RADIOBUTTON_TODAY
        {
            get
            {
                if (Translations == null) return "Today";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSHISTORYLIST_RADIOBUTTON_TODAY"];
            }
        }

        /// <summary>
        /// Fallback "Week". With a table present, this key's entry is used instead.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSHISTORYLIST_RADIOBUTTON_WEEK
        {
            get
            {
                if (Translations == null) return "Week";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSHISTORYLIST_RADIOBUTTON_WEEK"];
            }
        }

        /// <summary>
        /// Fallback "Month". With a table present, this key's entry is used instead.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSHISTORYLIST_RADIOBUTTON_MONTH
        {
            get
            {
                if (Translations == null) return "Month";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSHISTORYLIST_RADIOBUTTON_MONTH"];
            }
        }



        /// <summary>
        /// Belongs to the same history list as the time filters but has its own key, with fallback
        /// "Awaiting reply".
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSHISTORYLIST_RADIOBUTTON_AWAITINGREPLY
        {
            get
            {
                if (Translations == null) return "Awaiting reply";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSHISTORYLIST_RADIOBUTTON_AWAITINGREPLY"];
            }
        }






        /// <summary>
        /// Begins the conversation-list filters. This "All" is the third key with that fallback,
        /// next to the task-settings and task-list keys, and all three resolve on their own.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSLIST_RADIOBUTTON_ALL
        {
            get
            {
                if (Translations == null) return "All";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSLIST_RADIOBUTTON_ALL"];
            }
        }

        /// <summary>
        /// Returns "Unread" while Translations is null; otherwise this key's entry.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSLIST_RADIOBUTTON_UNREAD
        {
            get
            {
                if (Translations == null) return "Unread";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSLIST_RADIOBUTTON_UNREAD"];
            }
        }

        /// <summary>
        /// Returns "Task" while Translations is null. This key is not the tab-control "Task" key
        /// above.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSLIST_RADIOBUTTON_TASK
        {
            get
            {
                if (Translations == null) return "Task";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSLIST_RADIOBUTTON_TASK"];
            }
        }

        /// <summary>
        /// Returns the hyphenated "Follow-up" untranslated, exactly as written.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSLIST_RADIOBUTTON_FOLLOWUP
        {
            get
            {
                if (Translations == null) return "Follow-up";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSLIST_RADIOBUTTON_FOLLOWUP"];
            }
        }

        /// <summary>
        /// The fallback "Favorite" is repeated for the task list below, under a different key.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSLIST_RADIOBUTTON_FAVORITE
        {
            get
            {
                if (Translations == null) return "Favorite";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSLIST_RADIOBUTTON_FAVORITE"];
            }
        }



        /// <summary>
        /// The only search-list string here. It falls back to "Filter".
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSSEARCHLIST_TEXTBLOCK_FILTER
        {
            get
            {
                if (Translations == null) return "Filter";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSSEARCHLIST_TEXTBLOCK_FILTER"];
            }
        }





        /// <summary>
        /// Begins the task-list filters. Today, Later, All, Completed and Favorite each resolve
        /// through their own key, even where the text matches another list's filter.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTASKLIST_RADIOBUTTON_TODAY
        {
            get
            {
                if (Translations == null) return "Today";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTASKLIST_RADIOBUTTON_TODAY"];
            }
        }

        /// <summary>
        /// Fallback "Later", used only when no table is present.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTASKLIST_RADIOBUTTON_LATER
        {
            get
            {
                if (Translations == null) return "Later";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTASKLIST_RADIOBUTTON_LATER"];
            }
        }

        /// <summary>
        /// Fallback "All". This is a distinct key from the conversation-list and task-settings
        /// "All" entries.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTASKLIST_RADIOBUTTON_ALL
        {
            get
            {
                if (Translations == null) return "All";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTASKLIST_RADIOBUTTON_ALL"];
            }
        }

        /// <summary>
        /// Fallback "Completed"; otherwise this key's entry.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTASKLIST_RADIOBUTTON_COMPLETED
        {
            get
            {
                if (Translations == null) return "Completed";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTASKLIST_RADIOBUTTON_COMPLETED"];
            }
        }

        /// <summary>
        /// Fallback "Favorite"; this key is separate from the conversation-list Favorite key.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTASKLIST_RADIOBUTTON_FAVORITE
        {
            get
            {
                if (Translations == null) return "Favorite";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTASKLIST_RADIOBUTTON_FAVORITE"];
            }
        }




        /// <summary>
        /// Begins the ticket-list role filters. The fallback is "Supporter".
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTICKETLIST_RADIOBUTTON_SUPPORTER
        {
            get
            {
                if (Translations == null) return "Supporter";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTICKETLIST_RADIOBUTTON_SUPPORTER"];
            }
        }

        /// <summary>
        /// Fallback "Responsible", used while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTICKETLIST_RADIOBUTTON_RESPONSIBLE
        {
            get
            {
                if (Translations == null) return "Responsible";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTICKETLIST_RADIOBUTTON_RESPONSIBLE"];
            }
        }

        /// <summary>
        /// Fallback "Author". This is a different key from the ticket field label "Author" above.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTICKETLIST_RADIOBUTTON_AUTHOR
        {
            get
            {
                if (Translations == null) return "Author";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTICKETLIST_RADIOBUTTON_AUTHOR"];
            }
        }



        /// <summary>
        /// The key's IMAGE segment shows the text belongs to an image element, and the fallback is
        /// "Task deadline". The getter itself makes no such distinction and returns the text like
        /// any label.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_TICKETTASKUSERCONTROL_IMAGE_TASKDEADLINE
        {
            get
            {
                if (Translations == null) return "Task deadline";
                else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_TICKETTASKUSERCONTROL_IMAGE_TASKDEADLINE"];
            }
        }

        #endregion

        #region ViewDevelopmentError

        /// <summary>
        /// The only development-error string. It falls back to "Async exception" and follows the
        /// same null-or-lookup rule.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_ASYNCEXCEPTION
        {
            get
            {
                if (Translations == null) return "Async exception";
                else return Translations["IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_ASYNCEXCEPTION"];
            }
        }

        #endregion

        #region ViewDocuments
        /// <summary>
        /// Begins the document-view strings. "All jobs" and the next property form a pair of
        /// radio-button labels, each with its own key.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_ALLJOBS
        {
            get
            {
                if (Translations == null) return "All jobs";
                else return Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_ALLJOBS"];
            }
        }

        /// <summary>
        /// Fallback "Active jobs"; otherwise this key's entry.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_ACTIVEJOBS
        {
            get
            {
                if (Translations == null) return "Active jobs";
                else return Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_ACTIVEJOBS"];
            }
        }


        /// <summary>
        /// Field labels in this dialog fall back to texts ending in a colon; this one is
        /// "Customer:".
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_TEXTBLOCK_CUSTOMER
        {
            get
            {
                if (Translations == null) return "Customer:";
                else return Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_TEXTBLOCK_CUSTOMER"];
            }
        }

        /// <summary>
        /// Fallback "Job:"; the colon is part of the string, so a translation supplies its own
        /// punctuation.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_TEXTBLOCK_JOB
        {
            get
            {
                if (Translations == null) return "Job:";
                else return Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_TEXTBLOCK_JOB"];
            }
        }

        /// <summary>
        /// Fallback "Task:". This is a different key from the plain "Task" labels in the
        /// conversation center.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_TEXTBLOCK_TASK
        {
            get
            {
                if (Translations == null) return "Task:";
                else return Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_TEXTBLOCK_TASK"];
            }
        }






        /// <summary>
        /// Fallback "Create contact" for the create-contact window. The key is passed to
        /// Translations verbatim.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCREATECONTACTDLG_WBCHILDWINDOW_CREATECONTACT
        {
            get
            {
                if (Translations == null) return "Create contact";
                else return Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCREATECONTACTDLG_WBCHILDWINDOW_CREATECONTACT"];
            }
        }

        /// <summary>
        /// The fallback "Resourcetype:" is written as one word with a colon and returned exactly
        /// like that whenever Translations is null.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCREATECONTACTDLG_TEXTBLOCK_RESOURCETYPE
        {
            get
            {
                if (Translations == null) return "Resourcetype:";
                else return Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCREATECONTACTDLG_TEXTBLOCK_RESOURCETYPE"];
            }
        }
        #endregion


    }
}
