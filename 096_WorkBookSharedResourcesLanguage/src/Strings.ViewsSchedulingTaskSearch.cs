/*
 * Supplies the display text for the scheduling task search and ticket views, the booking-time
 * change control, and several setup screens, each as a read-only static string property. Every
 * getter makes the same choice on each read: while the shared Translations lookup is null it
 * returns a built-in English text, and otherwise it indexes Translations with a key string
 * identical to its own property name. Nothing is cached, so whatever Translations holds at the
 * moment of the read decides the result, and assigning or clearing it changes later reads with no
 * further call. Because the class is partial, these properties sit beside the other Strings
 * members and read the same Translations member they use.
 */
namespace WorkBook.SharedResources.Language {
    public partial class Strings {
        /// <summary>
        /// Label for the show-numbers-of-days toggle in the task schedule view. It is the only
        /// entry here from that view; the rest of this first group belong to task search. The
        /// property name and the key literal in the else branch are two separate strings, so
        /// renaming one without the other breaks the link between them.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_BARBUTTONITEM_SHOWNUMBERSOFDAYS {
            get {
                // A null Translations is the only condition that selects the English fallback. A
                // non-null lookup is always consulted, even when it holds no entry for this key,
                // so the result then depends entirely on how Translations answers a missing key.
                if (Translations == null)
                    return "Show numbers of days";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_BARBUTTONITEM_SHOWNUMBERSOFDAYS"];
            }
        }
        /// <summary>
        /// The task search entries start here. Each entry is a separate key, so a translation can
        /// change one label without touching any other, even where two fallbacks read the same.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_TEXTBLOCK_SEARCHKEYWORDS {
            get {
                // The null test runs on every read rather than once, so a lookup assigned after
                // startup takes effect on the next access, and clearing it returns this getter to
                // the English text.
                if (Translations == null)
                    return "Search keywords:";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_TEXTBLOCK_SEARCHKEYWORDS"];
            }
        }
        /// <summary>
        /// The field label keeps its trailing colon. The ticket view column header further down
        /// uses a different key and reads Customer with no colon, so the two can be translated
        /// independently.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_TEXTBLOCK_CUSTOMER {
            get {
                if (Translations == null)
                    return "Customer:";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_TEXTBLOCK_CUSTOMER"];
            }
        }
        /// <summary>
        /// Heading for the three status checkboxes that follow. The colon is part of the returned
        /// text, so a translation supplies its own punctuation rather than having one appended.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_TEXTBLOCK_TASKACTIVESTATUS {
            get {
                if (Translations == null)
                    return "Task active status:";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_TEXTBLOCK_TASKACTIVESTATUS"];
            }
        }
        /// <summary>
        /// First of three status checkbox captions: Active, On hold, Completed or closed. Each has
        /// its own key, and none depends on the others being present.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_ACTIVE {
            get {
                if (Translations == null)
                    return "Active";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_ACTIVE"];
            }
        }
        /// <summary>
        /// Caption for the on-hold status checkbox; it resolves through the same null-then-lookup
        /// branch as its neighbours.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_ONHOLD {
            get {
                if (Translations == null)
                    return "On hold";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_ONHOLD"];
            }
        }
        /// <summary>
        /// The fallback names two states in one caption, but it is still a single key, so a
        /// translation replaces the whole phrase at once.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_COMPLETEDORCLOSED {
            get {
                if (Translations == null)
                    return "Completed or closed";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_COMPLETEDORCLOSED"];
            }
        }
        /// <summary>
        /// Heading for the four checkboxes that choose which text areas a search covers: Name,
        /// Tags, Briefing and Conversations.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_TEXTBLOCK_SEARCHONTEXTAREAS {
            get {
                if (Translations == null)
                    return "Search on text areas:";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_TEXTBLOCK_SEARCHONTEXTAREAS"];
            }
        }
        /// <summary>
        /// Short single-word captions like this one carry no colon; only the headings in this group
        /// end with one.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_NAME {
            get {
                if (Translations == null)
                    return "Name";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_NAME"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_TAGS {
            get {
                if (Translations == null)
                    return "Tags";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_TAGS"];
            }
        }
        /// <summary>
        /// Briefing appears twice in this group: here as a search checkbox caption and later as
        /// part of the Show briefing menu item, under different keys.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_BRIEFING {
            get {
                if (Translations == null)
                    return "Briefing";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_BRIEFING"];
            }
        }
        /// <summary>
        /// Conversations is plural here as a checkbox caption. The menu item further down uses the
        /// singular Show conversation under its own key.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_CONVERSATIONS {
            get {
                if (Translations == null)
                    return "Conversations";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_CONVERSATIONS"];
            }
        }
        /// <summary>
        /// Heading for the task type checkboxes; the two captions that follow, Tasks and Tickets,
        /// are separate keys.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_TEXTBLOCK_INCLUDETASKTYPE {
            get {
                if (Translations == null)
                    return "Include task type:";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_TEXTBLOCK_INCLUDETASKTYPE"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_TASKS {
            get {
                if (Translations == null)
                    return "Tasks";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_TASKS"];
            }
        }
        /// <summary>
        /// Tickets here is a search filter caption. The ticket view entries later in this class use
        /// keys under the TICKETVIEW part of the name.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_TICKETS {
            get {
                if (Translations == null)
                    return "Tickets";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_CHECKBOX_TICKETS"];
            }
        }
        /// <summary>
        /// Heading for the period filter. The From and To labels after it are two independent keys,
        /// each ending with a colon.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_TEXTBLOCK_TASKPERIOD {
            get {
                if (Translations == null)
                    return "Task period:";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_TEXTBLOCK_TASKPERIOD"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_TEXTBLOCK_FROM {
            get {
                if (Translations == null)
                    return "From:";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_TEXTBLOCK_FROM"];
            }
        }
        /// <summary>
        /// The shortest fallback in the group; as with every getter here, the key is the full
        /// literal regardless of how short the text is.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_TEXTBLOCK_TO {
            get {
                if (Translations == null)
                    return "To:";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_TEXTBLOCK_TO"];
            }
        }
        /// <summary>
        /// Context menu entries for the task search results begin here. The labels run from this
        /// one through the two conversion entries.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_CREATEANEWTASK {
            get {
                if (Translations == null)
                    return "Create a new task";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_CREATEANEWTASK"];
            }
        }
        /// <summary>
        /// Menu caption only; this getter returns text and performs no status change.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_SETTASKSTATUSASDONE {
            get {
                if (Translations == null)
                    return "Set task status as done";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_SETTASKSTATUSASDONE"];
            }
        }
        /// <summary>
        /// The key segment here is WBMENUITEM rather than MENUITEM, and the lookup string copies
        /// that segment exactly, so the two must stay identical character for character.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_WBMENUITEM_SHOWTASKCARD {
            get {
                if (Translations == null)
                    return "Show task card";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_WBMENUITEM_SHOWTASKCARD"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_OPENTASKCARD {
            get {
                if (Translations == null)
                    return "Open task card";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_OPENTASKCARD"];
            }
        }
        /// <summary>
        /// Singular counterpart to the Briefing checkbox caption above; the two are resolved under
        /// separate keys.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_SHOWBRIEFING {
            get {
                if (Translations == null)
                    return "Show briefing";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_SHOWBRIEFING"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_SHOWCONVERSATION {
            get {
                if (Translations == null)
                    return "Show conversation";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_SHOWCONVERSATION"];
            }
        }
        /// <summary>
        /// The slash belongs to the returned text, so one caption covers both actions and a
        /// translation replaces it as a single phrase.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_ADDREMOVEASFAVORITE {
            get {
                if (Translations == null)
                    return "Add/remove as favorite";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_ADDREMOVEASFAVORITE"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_MOVETOANOTHERJOB {
            get {
                if (Translations == null)
                    return "Move to another job";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_MOVETOANOTHERJOB"];
            }
        }
        /// <summary>
        /// The same fallback text appears later under the TICKETVIEW key. Only the key differs, so
        /// each view can be translated separately, and editing one fallback leaves the other
        /// unchanged.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_CONVERTTICKETTOTASK {
            get {
                if (Translations == null)
                    return "Convert ticket to task";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_CONVERTTICKETTOTASK"];
            }
        }
        /// <summary>
        /// Reverse of the entry above. The two differ only in word order, so a translation table
        /// must give each key its own entry.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_CONVERTTASKTOTICKET {
            get {
                if (Translations == null)
                    return "Convert task to ticket";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_MENUITEM_CONVERTTASKTOTICKET"];
            }
        }
        /// <summary>
        /// Column header for the task search grid, the last entry in the task search group.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSEARCH_WBTEXTCOLUMN_TASK {
            get {
                if (Translations == null)
                    return "Task";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSEARCH_WBTEXTCOLUMN_TASK"];
            }
        }
        /// <summary>
        /// Ticket view entries begin here. The first four are plain headers with no colon.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_PRIORITY {
            get {
                if (Translations == null)
                    return "Priority";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_PRIORITY"];
            }
        }
        /// <summary>
        /// The same Status fallback is returned later by the WBAUTOCOMPLETECOLUMN key. The two keys
        /// are separate, so they can resolve to different translations.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_STATUS {
            get {
                if (Translations == null)
                    return "Status";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_STATUS"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_TYPE {
            get {
                if (Translations == null)
                    return "Type";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_TYPE"];
            }
        }
        /// <summary>
        /// Team header, last of the four plain ticket view headers.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_TEAM {
            get {
                if (Translations == null)
                    return "Team";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_TEAM"];
            }
        }
        /// <summary>
        /// Context menu captions for the ticket view start with this one and run through the three
        /// task info placement options.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_CREATEANEWTICKET {
            get {
                if (Translations == null)
                    return "Create a new ticket";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_CREATEANEWTICKET"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_OPENTICKETPAGE {
            get {
                if (Translations == null)
                    return "Open ticket page";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_OPENTICKETPAGE"];
            }
        }
        /// <summary>
        /// This key and the next share their leading words and differ only in their final segments,
        /// which end mid-word. The lookup literal must match that spelling exactly.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_CLOSETICKETLEAVECONVERSAT {
            get {
                if (Translations == null)
                    return "Close ticket, leave conversation open";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_CLOSETICKETLEAVECONVERSAT"];
            }
        }
        /// <summary>
        /// Companion to the entry above; the two fallbacks differ in whether the conversation stays
        /// open, and each resolves under its own key.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_CLOSETICKETANDCONVERSATIO {
            get {
                if (Translations == null)
                    return "Close ticket and conversation";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_CLOSETICKETANDCONVERSATIO"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_MERGETICKET {
            get {
                if (Translations == null)
                    return "Merge ticket";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_MERGETICKET"];
            }
        }
        /// <summary>
        /// Caption text only; nothing here asks for confirmation or acts on a ticket.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_DELETETICKET {
            get {
                if (Translations == null)
                    return "Delete ticket";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_DELETETICKET"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_MOVETICKET {
            get {
                if (Translations == null)
                    return "Move ticket";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_MOVETICKET"];
            }
        }
        /// <summary>
        /// Repeats the text of the task search conversion entry under a TICKETVIEW key, so each
        /// view resolves its own translation.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_CONVERTTICKETTOTASK {
            get {
                if (Translations == null)
                    return "Convert ticket to task";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_CONVERTTICKETTOTASK"];
            }
        }
        /// <summary>
        /// First of three mutually related captions for where task info is shown: right, under the
        /// list, or in a dialog box.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_SHOWTASKINFORIGHT {
            get {
                if (Translations == null)
                    return "Show task info right";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_SHOWTASKINFORIGHT"];
            }
        }
        /// <summary>
        /// The key ends mid-word; it is used exactly as written in both the property name and the
        /// lookup literal.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_SHOWTASKINFOINUNDERTHELIS {
            get {
                if (Translations == null)
                    return "Show task info in under the list";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_SHOWTASKINFOINUNDERTHELIS"];
            }
        }
        /// <summary>
        /// Third of the task info placement captions; like the other two it is looked up
        /// independently.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_SHOWTASKINFOINADIALOGBOX {
            get {
                if (Translations == null)
                    return "Show task info in a dialog box";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_MENUITEM_SHOWTASKINFOINADIALOGBOX"];
            }
        }
        /// <summary>
        /// Field labels with colons resume here for the responsible and author fields.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_RESPONSIBLE {
            get {
                if (Translations == null)
                    return "Responsible:";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_RESPONSIBLE"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_AUTHOR {
            get {
                if (Translations == null)
                    return "Author:";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_AUTHOR"];
            }
        }
        /// <summary>
        /// Column header that reuses the Status fallback from the text block above, kept under a
        /// different key.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_WBAUTOCOMPLETECOLUMN_STATUS {
            get {
                if (Translations == null)
                    return "Status";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_WBAUTOCOMPLETECOLUMN_STATUS"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_WBTEXTCOLUMN_CUSTOMER {
            get {
                if (Translations == null)
                    return "Customer";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_WBTEXTCOLUMN_CUSTOMER"];
            }
        }
        /// <summary>
        /// Job column header; the Customer column header before it has no colon, unlike the task
        /// search field label.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_WBTEXTCOLUMN_JOB {
            get {
                if (Translations == null)
                    return "Job";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_WBTEXTCOLUMN_JOB"];
            }
        }
        /// <summary>
        /// A full sentence rather than a label. A translation replaces it whole, with no
        /// placeholders filled in by this code.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_PAGINGISCURRENTLYACTIVEON {
            get {
                if (Translations == null)
                    return "Paging is currently active on this page";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_PAGINGISCURRENTLYACTIVEON"];
            }
        }
        /// <summary>
        /// Entries for the booking-time change control begin here. This one is the window title,
        /// and the three after it are its field labels.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_CHANGEBOOKINGTIME_WBCHILDWINDOW_CHANGESTARTANDENDTIME {
            get {
                if (Translations == null)
                    return "Change start and end time";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_CONTROLS_CHANGEBOOKINGTIME_WBCHILDWINDOW_CHANGESTARTANDENDTIME"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_CHANGEBOOKINGTIME_TEXTBLOCK_STARTTIME {
            get {
                if (Translations == null)
                    return "Start time:";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_CONTROLS_CHANGEBOOKINGTIME_TEXTBLOCK_STARTTIME"];
            }
        }
        /// <summary>
        /// Each of the three time labels ends with a colon, which is part of the returned text.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_CHANGEBOOKINGTIME_TEXTBLOCK_ENDTIME {
            get {
                if (Translations == null)
                    return "End time:";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_CONTROLS_CHANGEBOOKINGTIME_TEXTBLOCK_ENDTIME"];
            }
        }
        /// <summary>
        /// Third field label of the booking-time control.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_CHANGEBOOKINGTIME_TEXTBLOCK_HOURSTIME {
            get {
                if (Translations == null)
                    return "Hours time:";
                else
                    return Translations["IDS_VIEWS_SCHEDULING_CONTROLS_CHANGEBOOKINGTIME_TEXTBLOCK_HOURSTIME"];
            }
        }
        /// <summary>
        /// Single entry for the setup activities grid, placed between the booking-time control and
        /// the access rights screen.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_WBAUTOCOMPLETECOLUMN_PURCHASEVAT {
            get {
                if (Translations == null)
                    return "Purchase VAT";
                else
                    return Translations["IDS_VIEWS_SETUP_ACTIVITIES_WBAUTOCOMPLETECOLUMN_PURCHASEVAT"];
            }
        }
        /// <summary>
        /// Access rights setup entries begin here. The key repeats the ACCESSRIGHTSFORROLES
        /// segment, and the lookup literal copies that repetition exactly.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_ACCESSRIGHTSFORROLES {
            get {
                if (Translations == null)
                    return "Access rights for roles";
                else
                    return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_ACCESSRIGHTSFORROLES"];
            }
        }
        /// <summary>
        /// Button caption for copying a role; the delete caption after it is a separate key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_BUTTON_COPYACCESSROLE {
            get {
                if (Translations == null)
                    return "Copy access role";
                else
                    return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_BUTTON_COPYACCESSROLE"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_BUTTON_DELETEACCESSROLE {
            get {
                if (Translations == null)
                    return "Delete access role";
                else
                    return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_BUTTON_DELETEACCESSROLE"];
            }
        }
        /// <summary>
        /// Tab caption; the key ends mid-word and is matched as written.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TABITEM_EMPLOYEECROSSCOMPANYACCES {
            get {
                if (Translations == null)
                    return "Employee cross-company access";
                else
                    return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TABITEM_EMPLOYEECROSSCOMPANYACCES"];
            }
        }
        /// <summary>
        /// First of three cross-company access menu captions: allow within own company, allow
        /// across all companies, deny across other companies.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_MENUITEM_ALLOWALLEMPLOYEESACCESSTO {
            get {
                if (Translations == null)
                    return "Allow all employees access to jobs in own company";
                else
                    return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_MENUITEM_ALLOWALLEMPLOYEESACCESSTO"];
            }
        }
        /// <summary>
        /// The key differs from the previous one only by the trailing 2. Both literals must stay
        /// distinct, or the two captions would resolve to the same translation.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_MENUITEM_ALLOWALLEMPLOYEESACCESSTO2 {
            get {
                if (Translations == null)
                    return "Allow all employees access to jobs in all companies";
                else
                    return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_MENUITEM_ALLOWALLEMPLOYEESACCESSTO2"];
            }
        }
        /// <summary>
        /// Longest caption in the access rights group; a translation replaces it as one phrase.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_MENUITEM_DENYALLEMPLOYEESACCESSTOJ {
            get {
                if (Translations == null)
                    return "Deny all employees access to jobs in other companies than their own";
                else
                    return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_MENUITEM_DENYALLEMPLOYEESACCESSTOJ"];
            }
        }
        /// <summary>
        /// Plain text block labels for individual rights begin here, without trailing colons.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_ACCESSTOJOBS {
            get {
                if (Translations == null)
                    return "Access to jobs";
                else
                    return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_ACCESSTOJOBS"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_CANCREATEJOBS {
            get {
                if (Translations == null)
                    return "Can create jobs";
                else
                    return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_CANCREATEJOBS"];
            }
        }
        /// <summary>
        /// First of six consecutive keys numbered 0 through 5. In each, the digit in the fallback
        /// text matches the digit at the end of the key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_SETJOBSTATUS0 {
            get {
                if (Translations == null)
                    return "Set job status 0";
                else
                    return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_SETJOBSTATUS0"];
            }
        }
        /// <summary>
        /// Status 1 caption, resolved the same way as its five neighbours.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_SETJOBSTATUS1 {
            get {
                if (Translations == null)
                    return "Set job status 1";
                else
                    return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_SETJOBSTATUS1"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_SETJOBSTATUS2 {
            get {
                if (Translations == null)
                    return "Set job status 2";
                else
                    return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_SETJOBSTATUS2"];
            }
        }
        /// <summary>
        /// Status 3 caption; the sequence is only a naming pattern, and each getter stands alone.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_SETJOBSTATUS3 {
            get {
                if (Translations == null)
                    return "Set job status 3";
                else
                    return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_SETJOBSTATUS3"];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_SETJOBSTATUS4 {
            get {
                if (Translations == null)
                    return "Set job status 4";
                else
                    return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_SETJOBSTATUS4"];
            }
        }
        /// <summary>
        /// Last of the numbered captions; the digit in the key and in the text must match if either
        /// is edited.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_SETJOBSTATUS5 {
            get {
                if (Translations == null)
                    return "Set job status 5";
                else
                    return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_SETJOBSTATUS5"];
            }
        }
        /// <summary>
        /// Final access rights label before the agent and mileage setup entries.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_CANSETUPEMPLOYEES {
            get {
                if (Translations == null)
                    return "Can setup employees";
                else
                    return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_CANSETUPEMPLOYEES"];
            }
        }
        /// <summary>
        /// Single column header for the agent setup grid.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUPBOTTOM_WBTEXTCOLUMN_ERRORDESCRIPTION {
            get {
                if (Translations == null)
                    return "Error description";
                else
                    return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUPBOTTOM_WBTEXTCOLUMN_ERRORDESCRIPTION"];
            }
        }
        /// <summary>
        /// Mileage location setup entries begin here with a button caption, followed by a Duration
        /// column header.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_BUTTON_GETGOOGLESSUGGESTION {
            get {
                if (Translations == null)
                    return "Get googles suggestion";
                else
                    return Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_BUTTON_GETGOOGLESSUGGESTION"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBTEXTCOLUMN_DURATION {
            get {
                if (Translations == null)
                    return "Duration";
                else
                    return Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBTEXTCOLUMN_DURATION"];
            }
        }
        /// <summary>
        /// Window title for the mileage suggestion dialog. The labels after it pair suggested
        /// values with registered ones.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGESHOWSUGGESTIONFROMGOOGLEDLG_WBCHILDWINDOW_GOOGLESUGGESTION {
            get {
                if (Translations == null)
                    return "Google suggestion";
                else
                    return Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGESHOWSUGGESTIONFROMGOOGLEDLG_WBCHILDWINDOW_GOOGLESUGGESTION"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGESHOWSUGGESTIONFROMGOOGLEDLG_TEXTBLOCK_GOOGLEDISTANCE {
            get {
                if (Translations == null)
                    return "Google distance:";
                else
                    return Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGESHOWSUGGESTIONFROMGOOGLEDLG_TEXTBLOCK_GOOGLEDISTANCE"];
            }
        }
        /// <summary>
        /// Unit caption shown next to a distance; this getter returns text only and converts no
        /// values.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGESHOWSUGGESTIONFROMGOOGLEDLG_TEXTBLOCK_KM {
            get {
                if (Translations == null)
                    return "KM";
                else
                    return Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGESHOWSUGGESTIONFROMGOOGLEDLG_TEXTBLOCK_KM"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGESHOWSUGGESTIONFROMGOOGLEDLG_TEXTBLOCK_GOOGLEDURATION {
            get {
                if (Translations == null)
                    return "Google duration:";
                else
                    return Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGESHOWSUGGESTIONFROMGOOGLEDLG_TEXTBLOCK_GOOGLEDURATION"];
            }
        }
        /// <summary>
        /// Returned as plain label text; nothing here uses it as a pattern to format or parse a
        /// time.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGESHOWSUGGESTIONFROMGOOGLEDLG_TEXTBLOCK_HHMM {
            get {
                if (Translations == null)
                    return "hh:mm";
                else
                    return Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGESHOWSUGGESTIONFROMGOOGLEDLG_TEXTBLOCK_HHMM"];
            }
        }
        /// <summary>
        /// Registered distance label, paired with the suggested distance label above it.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGESHOWSUGGESTIONFROMGOOGLEDLG_TEXTBLOCK_REGISTRATEDDISTANCE {
            get {
                if (Translations == null)
                    return "Registrated distance:";
                else
                    return Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGESHOWSUGGESTIONFROMGOOGLEDLG_TEXTBLOCK_REGISTRATEDDISTANCE"];
            }
        }
        /// <summary>
        /// Final entry; it pairs with the suggested duration label and resolves through the same
        /// null-then-lookup branch as every other getter here.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGESHOWSUGGESTIONFROMGOOGLEDLG_TEXTBLOCK_REGISTRATEDDURATION {
            get {
                if (Translations == null)
                    return "Registrated duration:";
                else
                    return Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGESHOWSUGGESTIONFROMGOOGLEDLG_TEXTBLOCK_REGISTRATEDDURATION"];
            }
        }
    }
}
