/*
 * Supplies display text for ticket-system task lists and sidebars, subscription setup, a sequence
 * dialog and several expenditure views, as static read-only properties on the shared partial
 * Strings class. Each getter first checks the class-level Translations member. While it is null,
 * the getter returns a built-in English literal. Once it is set, the getter returns whatever
 * Translations yields for a key spelled exactly like the property's own name. Nothing is cached,
 * so each read reflects Translations at that moment, and every property here shares that one
 * member with the rest of the partial class.
 */
namespace WorkBook.SharedResources.Language {
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Collections.Generic;
    
    
    public partial class Strings {

        /// <summary>
        /// Label for the time entry field in the task list. The same null check and keyed lookup is
        /// written out in full in every getter below, so a change to the lookup rule has to be
        /// repeated in each of them.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_TIMEENTRY {
            get {
                // A null Translations is the only case where the English literal is used. It gives
                // callers readable text while no table is assigned, and the property never returns
                // null from this branch.
                if (Translations == null) {
                    return "Time entry";
                }
                // The key string is a separate literal from the property name. Renaming the
                // property leaves this key unchanged, so the key, the property and the entry in
                // the translation data must be kept in step by hand.
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_TIMEENTRY"];
            }
        }

        /// <summary>
        /// The lookup uses the spelling RECIEVED exactly as written, so a table entry under any
        /// other spelling is not matched here. The sidebar getter further down uses a different
        /// spelling, RECIVED, and the two keys resolve independently.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_RECIEVED {
            get {
                if (Translations == null) {
                    return "Received";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_RECIEVED"];
            }
        }      
        
        /// <summary>
        /// The task-list Origin caption has no colon, unlike the sidebar Origin label below. The
        /// two keys carry distinct text and cannot be swapped without changing punctuation on
        /// screen.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_ORIGIN {
            get {
                if (Translations == null) {
                    return "Origin";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_ORIGIN"];
            }
        }
        
        /// <summary>
        /// The task-list Status and Priority captions are bare words, while their sidebar
        /// counterparts end in a colon. Each pair uses two separate keys, so a translation table
        /// needs an entry for both.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_STATUS {
            get {
                if (Translations == null) {
                    return "Status";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_STATUS"];
            }
        }        
        
        /// <summary>
        /// Priority caption for the list. It is distinct from the sidebar key with the same final
        /// word.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_PRIORITY {
            get {
                if (Translations == null) {
                    return "Priority";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_PRIORITY"];
            }
        }        
        
        /// <summary>
        /// The value is recomputed on every read. A caller that stores the returned string keeps
        /// the old language after Translations changes, while a caller that reads again gets the
        /// new text.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_WBTEXTCOLUMN_LATESTJOURNALENTRY {
            get {
                if (Translations == null) {
                    return "Latest journal entry";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_WBTEXTCOLUMN_LATESTJOURNALENTRY"];
            }
        }        
        
        /// <summary>
        /// TASKLIST2 keys form their own group, separate from TASKLIST. Entries must be present
        /// under each prefix independently, even where the words overlap.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_TASKLIST {
            get {
                if (Translations == null) {
                    return "Task List";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_TASKLIST"];
            }
        }        
        
        /// <summary>
        /// Caption for the button that creates a task. Only the text comes from here, and the
        /// action is wired elsewhere.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_CREATEANEWTASK {
            get {
                if (Translations == null) {
                    return "Create a new task";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_CREATEANEWTASK"];
            }
        }        
        
        /// <summary>
        /// The keys from here on belong to the basic task settings sidebar. Where the English
        /// literal is a field label, it ends in a colon, and translations are expected to carry
        /// their own punctuation.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_JOB {
            get {
                if (Translations == null) {
                    return "Job:";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_JOB"];
            }
        }        
        
        /// <summary>
        /// The fallback is returned exactly as the literal is written, number and all. A
        /// translation table may map this key to entirely different text.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_WBAUTOCOMPLETECOMBOBOX_4711STANDARTSUPPORTJOB {
            get {
                if (Translations == null) {
                    return "4711 - Standart support job";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_WBAUTOCOMPLETECOMBOBOX_4711STANDARTSUPPORTJOB"];
            }
        }        
        
        /// <summary>
        /// Customer field label in the sidebar, following the same colon-terminated convention as
        /// the job label above.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_CUSTOMER {
            get {
                if (Translations == null) {
                    return "Customer:";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_CUSTOMER"];
            }
        }        
        
        /// <summary>
        /// Unlike the labels around it, this fallback has no trailing colon. It is still served
        /// through the same keyed lookup as every caption.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBOX_BIGADCOMPANY {
            get {
                if (Translations == null) {
                    return "Big Ad Company";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBOX_BIGADCOMPANY"];
            }
        }        
        
        /// <summary>
        /// Sidebar Priority label with a colon. It is a different key from the task-list Priority
        /// caption, even though both end in the same word.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_PRIORITY {
            get {
                if (Translations == null) {
                    return "Priority:";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_PRIORITY"];
            }
        }        
        
        /// <summary>
        /// Sidebar Status label. Its translation is looked up under its own key and does not fall
        /// back to the list caption.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_STATUS {
            get {
                if (Translations == null) {
                    return "Status:";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_STATUS"];
            }
        }        
        
        /// <summary>
        /// Start date label for the sidebar. It is paired with the end date label that follows.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_STARTDATE {
            get {
                if (Translations == null) {
                    return "Start date:";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_STARTDATE"];
            }
        }        
        
        /// <summary>
        /// The end date label has its own key, so a translation can word the start and end labels
        /// independently.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_ENDDATE {
            get {
                if (Translations == null) {
                    return "End Date:";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_ENDDATE"];
            }
        }        
        
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_TAGS {
            get {
                if (Translations == null) {
                    return "Tags:";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_TAGS"];
            }
        }        
        
        /// <summary>
        /// Label for the scheduled time field. The unit word comes from the separate Hours key
        /// below, so the label and the unit can be translated apart.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_SCHEDULEDTIME {
            get {
                if (Translations == null) {
                    return "Scheduled time:";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_SCHEDULEDTIME"];
            }
        }        
        
        /// <summary>
        /// Unit text shown next to a time value. As a bare word with no colon, it can sit after a
        /// number.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_HOURS {
            get {
                if (Translations == null) {
                    return "Hours";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_HOURS"];
            }
        }        
        
        /// <summary>
        /// Time used label, read and resolved the same way as the scheduled time label above.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_TIMEUSED {
            get {
                if (Translations == null) {
                    return "Time used:";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_TIMEUSED"];
            }
        }        
        
        /// <summary>
        /// The key uses the spelling RECIVED. It is distinct from RECIEVED in the task-list group,
        /// and each resolves only its own table entry.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_RECIVED {
            get {
                if (Translations == null) {
                    return "";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_RECIVED"];
            }
        }        
        
        /// <summary>
        /// Sidebar Origin label with a colon. It has a separate key from the task-list Origin
        /// caption.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_ORIGIN {
            get {
                if (Translations == null) {
                    return "Origin:";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_ORIGIN"];
            }
        }        
        
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_BARBARAALLEN {
            get {
                if (Translations == null) {
                    return "";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_BARBARAALLEN"];
            }
        }        
        
        /// <summary>
        /// The resources label heads the resource grid. The button caption and the column headers
        /// that follow belong to the same sidebar group.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_RESOURCES {
            get {
                if (Translations == null) {
                    return "Resources:";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_RESOURCES"];
            }
        }        
        
        /// <summary>
        /// Button caption only. Whatever the button does is defined outside these getters.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_BUTTON_ADDSPECIFICRESOURCES {
            get {
                if (Translations == null) {
                    return "Add specific resources";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_BUTTON_ADDSPECIFICRESOURCES"];
            }
        }        
        
        /// <summary>
        /// Header for the resource name column in the sidebar grid.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_WBTEXTCOLUMN_RESOURCENAME {
            get {
                if (Translations == null) {
                    return "Resource name";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_WBTEXTCOLUMN_RESOURCENAME"];
            }
        }        
        
        /// <summary>
        /// The Booking, Used time and Expected remaining time headers only supply heading text. Any
        /// formatting of the numbers in those columns is handled elsewhere.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_WBDECIMALCOLUMN_BOOKING {
            get {
                if (Translations == null) {
                    return "Booking";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_WBDECIMALCOLUMN_BOOKING"];
            }
        }        
        
        /// <summary>
        /// Used time header. It has a different key and different wording from the Time used label
        /// above, so the two translate separately.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_WBDECIMALCOLUMN_USEDTIME {
            get {
                if (Translations == null) {
                    return "Used time";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_WBDECIMALCOLUMN_USEDTIME"];
            }
        }        
        
        /// <summary>
        /// Expected remaining time header, the last key in the basic task settings group.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_WBDECIMALCOLUMN_EXPECTEDREMAININGTIME {
            get {
                if (Translations == null) {
                    return "Expected remaining time";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_WBDECIMALCOLUMN_EXPECTEDREMAININGTIME"];
            }
        }        
        
        /// <summary>
        /// The keys from here on belong to the customer information sidebar, starting with its
        /// heading.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_CUSTOMERINFORMATION {
            get {
                if (Translations == null) {
                    return "Customer information";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_CUSTOMERINFORMATION"];
            }
        }        
        
        /// <summary>
        /// Name label for the customer information panel.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_NAME {
            get {
                if (Translations == null) {
                    return "Name:";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_NAME"];
            }
        }        
        
        /// <summary>
        /// This fallback is written as one word with no colon. Any translation supplies its own
        /// spacing and punctuation.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_COMPANYNAME {
            get {
                if (Translations == null) {
                    return "CompanyName";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_COMPANYNAME"];
            }
        }        
        
        /// <summary>
        /// Address label. The next few keys return values rather than colon-terminated labels.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_ADDRESS {
            get {
                if (Translations == null) {
                    return "Address:";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_ADDRESS"];
            }
        }        
        
        /// <summary>
        /// The English fallback is returned unchanged while Translations is null. Once Translations
        /// is set, the text comes only from the table.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_SOMESTREET {
            get {
                if (Translations == null) {
                    return "Somestreet";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_SOMESTREET"];
            }
        }        
        
        /// <summary>
        /// The key suffix repeats the fallback literal, so the key name fixes nothing about what a
        /// translation returns. The table can map it to any text.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_76D {
            get {
                if (Translations == null) {
                    return "76D";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_76D"];
            }
        }        
        
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_NEWYORK {
            get {
                if (Translations == null) {
                    return "New York";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_NEWYORK"];
            }
        }        
        
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_USA {
            get {
                if (Translations == null) {
                    return "USA";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_USA"];
            }
        }        
        
        /// <summary>
        /// Main phone label, with the colon convention of this panel.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_MAINPHONE {
            get {
                if (Translations == null) {
                    return "Main phone:";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_MAINPHONE"];
            }
        }        
        
        /// <summary>
        /// Label for the SLA field, with SLA used as written.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_SLA {
            get {
                if (Translations == null) {
                    return "SLA:";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_SLA"];
            }
        }        
        
        /// <summary>
        /// The short fallback literal is returned as is, and its meaning is not interpreted by this
        /// getter.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_H8 {
            get {
                if (Translations == null) {
                    return "H8";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_H8"];
            }
        }        
        
        /// <summary>
        /// Contact person label. It is followed by a key whose fallback is a value rather than a
        /// label.
        /// </summary>
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_CONTACTPERSON {
            get {
                if (Translations == null) {
                    return "Contact person:";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_CONTACTPERSON"];
            }
        }        
        
        static public string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_JOHNDOE {
            get {
                if (Translations == null) {
                    return "John Doe";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_JOHNDOE"];
            }
        }        
        
        /// <summary>
        /// The keys from here on belong to subscription management setup. Key segments between the
        /// view name and the final word vary by control, but every getter resolves them the same
        /// way.
        /// </summary>
        static public string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBCHECKBOXCOLUMN_ISDEPENDENT {
            get {
                if (Translations == null) {
                    return "Is dependent";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBCHECKBOXCOLUMN_ISDEPENDENT"];
            }
        }        
        
        /// <summary>
        /// Language column header. The segment naming the control type only distinguishes keys, and
        /// the lookup ignores it.
        /// </summary>
        static public string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEMPLATECOLUMN_LANGUAGE {
            get {
                if (Translations == null) {
                    return "Language";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEMPLATECOLUMN_LANGUAGE"];
            }
        }        
        
        /// <summary>
        /// Invoice text column header in the subscription setup grid.
        /// </summary>
        static public string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBTEXTCOLUMN_INVOICETEXT {
            get {
                if (Translations == null) {
                    return "Invoice text";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBTEXTCOLUMN_INVOICETEXT"];
            }
        }        
        
        /// <summary>
        /// Header for the column of dependent item relations. It is a separate key from the Is
        /// dependent checkbox column above.
        /// </summary>
        static public string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEMPLATECOLUMN_DEPENDENTRELATIONTOITEMS {
            get {
                if (Translations == null) {
                    return "Dependent relation to items";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEMPLATECOLUMN_DEPENDENTRELATIONTOITEMS"];
            }
        }        
        
        /// <summary>
        /// Provisional column header. The sequence dialog further down has its own key for a
        /// similar checkbox caption.
        /// </summary>
        static public string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBCHECKBOXCOLUMN_PROVISIONAL {
            get {
                if (Translations == null) {
                    return "Provisional";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBCHECKBOXCOLUMN_PROVISIONAL"];
            }
        }        
        
        /// <summary>
        /// The dimension name and dimension value headers are a pair of separate keys, translated
        /// independently.
        /// </summary>
        static public string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEMPLATECOLUMN_DIMENSIONNAME {
            get {
                if (Translations == null) {
                    return "Dimension name";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEMPLATECOLUMN_DIMENSIONNAME"];
            }
        }        
        
        static public string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBTEXTCOLUMN_DIMENSIONVALUE {
            get {
                if (Translations == null) {
                    return "Dimension value";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBTEXTCOLUMN_DIMENSIONVALUE"];
            }
        }        
        
        /// <summary>
        /// The Name and Value headers reuse common words, but each has its own key in this view.
        /// Translating a Name entry elsewhere does not change this one.
        /// </summary>
        static public string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEMPLATECOLUMN_NAME {
            get {
                if (Translations == null) {
                    return "Name";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEMPLATECOLUMN_NAME"];
            }
        }        
        
        static public string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBTEXTCOLUMN_VALUE {
            get {
                if (Translations == null) {
                    return "Value";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBTEXTCOLUMN_VALUE"];
            }
        }        
        
        /// <summary>
        /// Title text for the sequence dialog. The keys that follow label the fields inside it.
        /// </summary>
        static public string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_CHILDWINDOW_SEQDIALOG {
            get {
                if (Translations == null) {
                    return "Seq dialog";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_CHILDWINDOW_SEQDIALOG"];
            }
        }        
        
        /// <summary>
        /// The dialog labels from here on end in a colon in their fallbacks, matching the sidebar
        /// label convention.
        /// </summary>
        static public string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_TEXTBLOCK_DESCRIPTION {
            get {
                if (Translations == null) {
                    return "Description:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_TEXTBLOCK_DESCRIPTION"];
            }
        }        
        
        static public string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_TEXTBLOCK_CODE {
            get {
                if (Translations == null) {
                    return "Code:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_TEXTBLOCK_CODE"];
            }
        }        
        
        /// <summary>
        /// The prefix and suffix labels are separate keys, so their order or wording can differ per
        /// language.
        /// </summary>
        static public string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_TEXTBLOCK_PREFIX {
            get {
                if (Translations == null) {
                    return "Prefix:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_TEXTBLOCK_PREFIX"];
            }
        }        
        
        static public string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_TEXTBLOCK_SUFFIX {
            get {
                if (Translations == null) {
                    return "Suffix:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_TEXTBLOCK_SUFFIX"];
            }
        }        
        
        /// <summary>
        /// The start value and end value labels are paired, each with its own key.
        /// </summary>
        static public string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_TEXTBLOCK_STARTVALUE {
            get {
                if (Translations == null) {
                    return "Start value:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_TEXTBLOCK_STARTVALUE"];
            }
        }        
        
        static public string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_TEXTBLOCK_ENDVALUE {
            get {
                if (Translations == null) {
                    return "End value:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_TEXTBLOCK_ENDVALUE"];
            }
        }        
        
        /// <summary>
        /// Label for the last value used field in the dialog.
        /// </summary>
        static public string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_TEXTBLOCK_LASTVALUEUSED {
            get {
                if (Translations == null) {
                    return "Last value used:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_TEXTBLOCK_LASTVALUEUSED"];
            }
        }        
        
        /// <summary>
        /// Checkbox caption, written without a colon because it sits beside the box rather than
        /// before an input.
        /// </summary>
        static public string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_CHECKBOX_PROVISIONALVALUE {
            get {
                if (Translations == null) {
                    return "Provisional value";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_CHECKBOX_PROVISIONALVALUE"];
            }
        }        
        
        /// <summary>
        /// Cancel and OK are keyed under this dialog's own prefix. Changing their translation
        /// affects only these keys, not buttons that use other keys.
        /// </summary>
        static public string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_BUTTON_CANCEL {
            get {
                if (Translations == null) {
                    return "Cancel";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_BUTTON_CANCEL"];
            }
        }        
        
        static public string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_BUTTON_OK {
            get {
                if (Translations == null) {
                    return "OK";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSEQDLG_BUTTON_OK"];
            }
        }        
        
        /// <summary>
        /// Checkbox caption for the weekly interest calculation view, the only key here under that
        /// view.
        /// </summary>
        static public string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_CHECKBOX_SHOWCANCELLEDCALCULATIONS {
            get {
                if (Translations == null) {
                    return "Show cancelled calculations";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_CHECKBOX_SHOWCANCELLEDCALCULATIONS"];
            }
        }        
        
        /// <summary>
        /// Column header in the external purchase view. The abbreviation keeps its trailing period
        /// in the fallback.
        /// </summary>
        static public string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEXTCOLUMN_CREDITORNO {
            get {
                if (Translations == null) {
                    return "Creditor no.";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEXTCOLUMN_CREDITORNO"];
            }
        }        
        
        /// <summary>
        /// GP is returned as written, and the getter adds nothing to it.
        /// </summary>
        static public string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEMPLATECOLUMN_GP {
            get {
                if (Translations == null) {
                    return "GP";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEMPLATECOLUMN_GP"];
            }
        }        
        
        /// <summary>
        /// The fallback ends with a space that belongs to the returned value. Text joined after it
        /// stays separated by that space, so trimming it would run the words together.
        /// </summary>
        static public string IDS_VIEWS_EXPENDITURES_MATERIALS_TEXTBLOCK_ALLAMOUNTSSHOWNIN2 {
            get {
                if (Translations == null) {
                    return "All amounts shown in ";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_MATERIALS_TEXTBLOCK_ALLAMOUNTSSHOWNIN2"];
            }
        }        
        
        /// <summary>
        /// Header for the accrued voucher number column in the purchase orders view, resolved by
        /// the same null check and keyed lookup as every getter above.
        /// </summary>
        static public string IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_WBTEXTCOLUMN_ACCRUEDVOUCHNO {
            get {
                if (Translations == null) {
                    return "Accrued vouch no.";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_WBTEXTCOLUMN_ACCRUEDVOUCHNO"];
            }
        }
    }
}
