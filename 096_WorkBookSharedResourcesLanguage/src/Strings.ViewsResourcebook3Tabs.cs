/*
 * Supplies the user-facing texts for resource book, contact and scheduling views as static
 * read-only properties of the partial Strings class. Each getter checks the shared static
 * Translations table on every read. When the table is null, the getter returns a built-in English
 * text. Otherwise it indexes the table with a key that repeats the property's own name. Nothing is
 * cached, so assigning or replacing Translations changes what the next read of any property
 * returns. Several properties share the same English default under different keys, so each
 * screen's label can be translated on its own.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Text for the resource context menu item that creates a new resource. Like every property
        /// here, it has exactly two outcomes: the fixed English text while Translations is null, or
        /// the table's entry for this property's key.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCECONTEXTMENU_WBMENUITEM_CREATENEWRESOURCE
        {
            get
            {
                // The null test lets these strings be read before any translation table exists.
                // With Translations null, this property returns "Create new resource" and never
                // touches the table.
                if (Translations == null) {
                    return "Create new resource";
                }
                // The key literal repeats the property name character for character. Renaming the
                // property does not rename the key, so a rename must leave this string as it is,
                // or the table must gain an entry under the new key.
                return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCECONTEXTMENU_WBMENUITEM_CREATENEWRESOURCE"];
            }
        }
        /// <summary>
        /// The property name and its key end at the same character. The table has to hold the key
        /// in exactly this spelling for the lookup to match this entry.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCECONTEXTMENU_MENUITEM_CONVERTTOANOTHERRESOURCET
        {
            get
            {
                if (Translations == null) {
                    return "Convert to another resource type";
                }
                // Only this literal decides which table entry is read. Copying a neighbouring
                // property and forgetting to change the literal would make two menu items show the
                // same translated text while their English defaults still differ.
                return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCECONTEXTMENU_MENUITEM_CONVERTTOANOTHERRESOURCET"];
            }
        }
        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCECONTEXTMENU_MENUITEM_EXPORTLISTTOXMLFILE
        {
            get
            {
                if (Translations == null) {
                    return "Export list to xml file";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCECONTEXTMENU_MENUITEM_EXPORTLISTTOXMLFILE"];
            }
        }
        /// <summary>
        /// Controls the context menu toggle for non-activate resources in the list and search. Once
        /// Translations is set, the table's entry replaces the English default entirely, so editing
        /// this literal changes only the untranslated case.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCECONTEXTMENU_WBCONTEXTMENUITEM_INCLUDENONACTIVATERESOURC
        {
            get
            {
                if (Translations == null) {
                    return "Include non-activate resources in list and search";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCECONTEXTMENU_WBCONTEXTMENUITEM_INCLUDENONACTIVATERESOURC"];
            }
        }
        /// <summary>
        /// The three mail-related menu items of the resource search item follow. Each has its own
        /// key, so an inline mail, an external client and a copy action can each receive a separate
        /// translation.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCESEARCHITEM_MENUITEM_SENDINLINEMAIL
        {
            get
            {
                if (Translations == null) {
                    return "Send inline mail";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCESEARCHITEM_MENUITEM_SENDINLINEMAIL"];
            }
        }
        /// <summary>
        /// With Translations null, this returns "Send mail via external client". With a table
        /// assigned, it returns the table's entry for the key below, whatever that entry contains.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCESEARCHITEM_MENUITEM_SENDMAILVIAEXTERNALCLIENT
        {
            get
            {
                if (Translations == null) {
                    return "Send mail via external client";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCESEARCHITEM_MENUITEM_SENDMAILVIAEXTERNALCLIENT"];
            }
        }
        /// <summary>
        /// This is the last of the resource search item menu texts. The master data tab labels that
        /// follow use the TABS_MASTERDATATAB part of the key instead of CONTROLS.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCESEARCHITEM_MENUITEM_COPYMAILADDRESS
        {
            get
            {
                if (Translations == null) {
                    return "Copy mail address";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCESEARCHITEM_MENUITEM_COPYMAILADDRESS"];
            }
        }
        /// <summary>
        /// Master data tab labels start here and keep the same two-branch pattern. For example,
        /// with Translations null this property returns "Name". After a table is assigned, the same
        /// read returns the table's entry for this key.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_NAME
        {
            get
            {
                if (Translations == null) {
                    return "Name";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_NAME"];
            }
        }
        /// <summary>
        /// "Initials" is a separate label from "Name", with its own key. Changing one default does
        /// not affect the other.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_INITIALS
        {
            get
            {
                if (Translations == null) {
                    return "Initials";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_INITIALS"];
            }
        }
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_TELEPHONE
        {
            get
            {
                if (Translations == null) {
                    return "Telephone";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_TELEPHONE"];
            }
        }
        /// <summary>
        /// The default "ID" is returned as written. Any change of case or wording for translated
        /// screens comes from the table entry, not from this literal.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_ID
        {
            get
            {
                if (Translations == null) {
                    return "ID";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_ID"];
            }
        }
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_EMAIL
        {
            get
            {
                if (Translations == null) {
                    return "Email";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_EMAIL"];
            }
        }
        /// <summary>
        /// Label for the web address field on the master data tab. Like every other text here, it
        /// is looked up afresh on each read rather than stored.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_WEBADDRESS
        {
            get
            {
                if (Translations == null) {
                    return "Web address";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_WEBADDRESS"];
            }
        }
        /// <summary>
        /// "LinkedIn" also appears under the contacts tab and both SELVOVO list views, each with
        /// its own key. A table can give these different texts, and editing this default leaves the
        /// others unchanged.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_LINKEDIN
        {
            get
            {
                if (Translations == null) {
                    return "LinkedIn";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_LINKEDIN"];
            }
        }
        /// <summary>
        /// Skype, Facebook and Twitter each repeat the pattern used for LinkedIn. Each one exists
        /// both on the master data tab and on the contacts tab under separate keys.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_SKYPE
        {
            get
            {
                if (Translations == null) {
                    return "Skype";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_SKYPE"];
            }
        }
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_FACEBOOK
        {
            get
            {
                if (Translations == null) {
                    return "Facebook";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_FACEBOOK"];
            }
        }
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_TWITTER
        {
            get
            {
                if (Translations == null) {
                    return "Twitter";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_TWITTER"];
            }
        }
        /// <summary>
        /// The address group starts here: country, state, address, postcode and city. Each is a
        /// separate property and key, so reordering fields on screen does not involve these
        /// strings.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_COUNTRY
        {
            get
            {
                if (Translations == null) {
                    return "Country";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_COUNTRY"];
            }
        }
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_STATE
        {
            get
            {
                if (Translations == null) {
                    return "State";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_STATE"];
            }
        }
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_ADDRESS
        {
            get
            {
                if (Translations == null) {
                    return "Address";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_ADDRESS"];
            }
        }
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_POSTCODE
        {
            get
            {
                if (Translations == null) {
                    return "Postcode";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_POSTCODE"];
            }
        }
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_CITY
        {
            get
            {
                if (Translations == null) {
                    return "City";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_CITY"];
            }
        }
        /// <summary>
        /// "Business" is the last master data tab label. The next block belongs to the resource
        /// contacts tab.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_BUSINESS
        {
            get
            {
                if (Translations == null) {
                    return "Business";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_BUSINESS"];
            }
        }
        /// <summary>
        /// The contacts tab "Move contact" button has the same default as the SELVOVO dialog title
        /// and the SELVOVO list button, but each uses its own key. Translating one does not change
        /// the others.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCECONTACTSTAB_BUTTON_MOVECONTACT
        {
            get
            {
                if (Translations == null) {
                    return "Move contact";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCECONTACTSTAB_BUTTON_MOVECONTACT"];
            }
        }
        /// <summary>
        /// The contacts tab repeats the social field labels under TABS_RESOURCECONTACTSTAB keys.
        /// This keeps them apart from the master data tab entries that carry identical English
        /// text.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCECONTACTSTAB_TEXTBLOCK_LINKEDIN
        {
            get
            {
                if (Translations == null) {
                    return "LinkedIn";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCECONTACTSTAB_TEXTBLOCK_LINKEDIN"];
            }
        }
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCECONTACTSTAB_TEXTBLOCK_SKYPE
        {
            get
            {
                if (Translations == null) {
                    return "Skype";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCECONTACTSTAB_TEXTBLOCK_SKYPE"];
            }
        }
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCECONTACTSTAB_TEXTBLOCK_FACEBOOK
        {
            get
            {
                if (Translations == null) {
                    return "Facebook";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCECONTACTSTAB_TEXTBLOCK_FACEBOOK"];
            }
        }
        /// <summary>
        /// Twitter is the last contacts tab label. After it, only the ticket page domain column
        /// remains under the RESOURCEBOOK3 spelling.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCECONTACTSTAB_TEXTBLOCK_TWITTER
        {
            get
            {
                if (Translations == null) {
                    return "Twitter";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCECONTACTSTAB_TEXTBLOCK_TWITTER"];
            }
        }
        /// <summary>
        /// Column header for the domain on the resource ticket page. The same English word is
        /// defined twice more under SELVOVO keys, and the three lookups never share an entry.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCETICKETPAGE_WBTEXTCOLUMN_DOMAIN
        {
            get
            {
                if (Translations == null) {
                    return "Domain";
                }
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCETICKETPAGE_WBTEXTCOLUMN_DOMAIN"];
            }
        }
        /// <summary>
        /// Keys under this prefix spell the area as SELVOVO, while the ones above use
        /// RESOURCEBOOK3. The table must hold each spelling exactly as written here, or the lookup
        /// will not find it.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_SELVOVO_WBTABITEM_DOMAIN
        {
            get
            {
                if (Translations == null) {
                    // This default matches the ticket page domain column, but the key differs. The
                    // tab header and that column can therefore show different texts once a table
                    // is assigned.
                    return "Domain";
                }
                return Translations["IDS_VIEWS_SELVOVO_SELVOVO_WBTABITEM_DOMAIN"];
            }
        }
        /// <summary>
        /// Title of the contact move child window. It has the same default text as the two other
        /// "Move contact" properties, and only the key tells them apart in the table.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_CONTACTMOVEDLG_WBCHILDWINDOW_MOVECONTACT
        {
            get
            {
                if (Translations == null) {
                    return "Move contact";
                }
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_CONTACTMOVEDLG_WBCHILDWINDOW_MOVECONTACT"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_CONTACTMOVEDLG_TEXTBLOCK_PLEASESELECTAPARENTRESOUR
        {
            get
            {
                if (Translations == null) {
                    // The default ends with a colon. The colon is part of the returned value, so a
                    // translated entry has to supply its own punctuation if the label should keep
                    // one.
                    return "Please select a parent resource:";
                }
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_CONTACTMOVEDLG_TEXTBLOCK_PLEASESELECTAPARENTRESOUR"];
            }
        }
        /// <summary>
        /// The SELVOVO resource list offers LinkedIn, Skype and Facebook as data grid column
        /// headers, with no Twitter column among them. The RESOURCELISTNEW block that follows adds
        /// Twitter.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_LINKEDIN
        {
            get
            {
                if (Translations == null) {
                    return "LinkedIn";
                }
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_LINKEDIN"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_SKYPE
        {
            get
            {
                if (Translations == null) {
                    return "Skype";
                }
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_SKYPE"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_FACEBOOK
        {
            get
            {
                if (Translations == null) {
                    return "Facebook";
                }
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_FACEBOOK"];
            }
        }
        /// <summary>
        /// The RESOURCELISTNEW keys are distinct from the RESOURCELIST ones. The two list views can
        /// carry different texts for the same social field.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_TEXTBLOCK_LINKEDIN
        {
            get
            {
                if (Translations == null) {
                    return "LinkedIn";
                }
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_TEXTBLOCK_LINKEDIN"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_TEXTBLOCK_SKYPE
        {
            get
            {
                if (Translations == null) {
                    return "Skype";
                }
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_TEXTBLOCK_SKYPE"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_TEXTBLOCK_FACEBOOK
        {
            get
            {
                if (Translations == null) {
                    return "Facebook";
                }
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_TEXTBLOCK_FACEBOOK"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_TEXTBLOCK_TWITTER
        {
            get
            {
                if (Translations == null) {
                    return "Twitter";
                }
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_TEXTBLOCK_TWITTER"];
            }
        }
        /// <summary>
        /// This is the third "Move contact" property. The English defaults of all three must be
        /// edited separately if the untranslated wording should change everywhere.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_BUTTON_MOVECONTACT
        {
            get
            {
                if (Translations == null) {
                    return "Move contact";
                }
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_BUTTON_MOVECONTACT"];
            }
        }
        /// <summary>
        /// This is the ticket page column copy of "Domain" under the SELVOVO spelling.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCETICKETPAGE_WBTEXTCOLUMN_DOMAIN
        {
            get
            {
                if (Translations == null) {
                    return "Domain";
                }
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCETICKETPAGE_WBTEXTCOLUMN_DOMAIN"];
            }
        }
        /// <summary>
        /// Names of the capacity status graph series start here. The defaults separate billable
        /// jobs, non-billable jobs and absence, and each has a key of its own.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_SERIESDEFINITION_FIXEDBOOKINGSBILLABLEJOBS
        {
            get
            {
                if (Translations == null) {
                    return "Fixed bookings billable jobs";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_SERIESDEFINITION_FIXEDBOOKINGSBILLABLEJOBS"];
            }
        }
        /// <summary>
        /// With Translations null, this returns "Fixed bookings non billable jobs". The key stops
        /// earlier than the English phrase, so the table must hold exactly this shortened key.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_SERIESDEFINITION_FIXEDBOOKINGSNONBILLABLEJ
        {
            get
            {
                if (Translations == null) {
                    return "Fixed bookings non billable jobs";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_SERIESDEFINITION_FIXEDBOOKINGSNONBILLABLEJ"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_SERIESDEFINITION_HOLIDAYANDOTHERABSENCE
        {
            get
            {
                if (Translations == null) {
                    return "Holiday and other absence";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_SERIESDEFINITION_HOLIDAYANDOTHERABSENCE"];
            }
        }
        /// <summary>
        /// Title for the ticket creation child window. The dialog's tabs and field labels follow as
        /// separate properties under the same CREATETICKETDIALOG part of the key.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CREATETICKETDIALOG_WBCHILDWINDOW_CREATENEWTICKET
        {
            get
            {
                if (Translations == null) {
                    return "Create new ticket";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CREATETICKETDIALOG_WBCHILDWINDOW_CREATENEWTICKET"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_CREATETICKETDIALOG_TABITEM_DETAILS
        {
            get
            {
                if (Translations == null) {
                    return "Details";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CREATETICKETDIALOG_TABITEM_DETAILS"];
            }
        }
        /// <summary>
        /// "Priority" is also defined for the scheduling main menu under another key. The two can
        /// be translated differently.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CREATETICKETDIALOG_TEXTBLOCK_PRIORITY
        {
            get
            {
                if (Translations == null) {
                    return "Priority";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CREATETICKETDIALOG_TEXTBLOCK_PRIORITY"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_CREATETICKETDIALOG_TEXTBLOCK_DEADLINE
        {
            get
            {
                if (Translations == null) {
                    return "Deadline";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CREATETICKETDIALOG_TEXTBLOCK_DEADLINE"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_CREATETICKETDIALOG_TABITEM_CONTENT
        {
            get
            {
                if (Translations == null) {
                    return "Content";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CREATETICKETDIALOG_TABITEM_CONTENT"];
            }
        }
        /// <summary>
        /// Labels for the matrix booking view start here. They cover filters, buttons, grid columns
        /// and hour totals.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_PERIODTYPE
        {
            get
            {
                if (Translations == null) {
                    return "Period type";
                }
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_PERIODTYPE"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_START
        {
            get
            {
                if (Translations == null) {
                    // "Start:" includes its colon. A caller that appends its own colon after this
                    // value would show two colons when no table is set.
                    return "Start:";
                }
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_START"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_TASKPRIORITYFILTER
        {
            get
            {
                if (Translations == null) {
                    return "Task priority filter";
                }
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_TASKPRIORITYFILTER"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_JOBSTATUS
        {
            get
            {
                if (Translations == null) {
                    return "Job status";
                }
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_JOBSTATUS"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_SHOWTASKSRELATEDTO
        {
            get
            {
                if (Translations == null) {
                    return "Show tasks related to:";
                }
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_SHOWTASKSRELATEDTO"];
            }
        }
        /// <summary>
        /// The key and the property name are cut at the same point, partway through the English
        /// phrase. A table built from full phrases would not match them.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_CHECKBOX_HIDEIMPORTEDCALENDERAPPOI
        {
            get
            {
                if (Translations == null) {
                    return "Hide imported calender appointments";
                }
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_CHECKBOX_HIDEIMPORTEDCALENDERAPPOI"];
            }
        }
        /// <summary>
        /// This default reads "Create new task", while the task list menu item further down reads
        /// "Create a new task". They are separate keys and are not kept in step.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_BUTTON_CREATENEWTASK
        {
            get
            {
                if (Translations == null) {
                    return "Create new task";
                }
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_BUTTON_CREATENEWTASK"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_BUTTON_APPROVESELECTEDTASK
        {
            get
            {
                if (Translations == null) {
                    return "Approve selected task";
                }
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_BUTTON_APPROVESELECTEDTASK"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_BUTTON_REMOVESELECTEDRESOURCEFRO
        {
            get
            {
                if (Translations == null) {
                    return "Remove selected resource from task";
                }
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_BUTTON_REMOVESELECTEDRESOURCEFRO"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_WBTEXTCOLUMN_CUSTOMER
        {
            get
            {
                if (Translations == null) {
                    return "Customer";
                }
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_WBTEXTCOLUMN_CUSTOMER"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_WBTEXTCOLUMN_JOB
        {
            get
            {
                if (Translations == null) {
                    return "Job";
                }
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_WBTEXTCOLUMN_JOB"];
            }
        }
        /// <summary>
        /// "Deadline" here is a grid column. The ticket dialog's "Deadline" text block is a
        /// separate key with the same default.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_WBTEXTCOLUMN_DEADLINE
        {
            get
            {
                if (Translations == null) {
                    return "Deadline";
                }
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_WBTEXTCOLUMN_DEADLINE"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_SCHEDULEHOURS
        {
            get
            {
                if (Translations == null) {
                    // The default ends with a colon and a trailing space, and that space is part
                    // of the returned string. Trimming it changes the text callers receive when no
                    // table is set.
                    return "Schedule hours: ";
                }
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_SCHEDULEHOURS"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_USEDHOURS
        {
            get
            {
                if (Translations == null) {
                    // Like the schedule hours label, this keeps a trailing space after the colon
                    // in the untranslated case.
                    return "Used hours: ";
                }
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_USEDHOURS"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_MOVETICKETDLG_WBCHILDWINDOW_WORKBOOKMOVETICKETTOANOTH
        {
            get
            {
                if (Translations == null) {
                    // The default carries a prefix before the dash. A table entry replaces the
                    // whole string, so a translated title includes that prefix only if the entry
                    // itself does.
                    return "WorkBook - Move ticket to another plan";
                }
                return Translations["IDS_VIEWS_SCHEDULING_MOVETICKETDLG_WBCHILDWINDOW_WORKBOOKMOVETICKETTOANOTH"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_MOVETICKETDLG_TEXTBLOCK_JOB
        {
            get
            {
                if (Translations == null) {
                    // The move ticket dialog labels "Job:" and "Plan:" both include their colons
                    // in the returned value.
                    return "Job:";
                }
                return Translations["IDS_VIEWS_SCHEDULING_MOVETICKETDLG_TEXTBLOCK_JOB"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_MOVETICKETDLG_TEXTBLOCK_PLAN
        {
            get
            {
                if (Translations == null) {
                    return "Plan:";
                }
                return Translations["IDS_VIEWS_SCHEDULING_MOVETICKETDLG_TEXTBLOCK_PLAN"];
            }
        }
        /// <summary>
        /// Column header listing the resources on the schedule task matrix page.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_WBTEXTCOLUMN_TASKRESOURCES
        {
            get
            {
                if (Translations == null) {
                    return "Task Resources";
                }
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_WBTEXTCOLUMN_TASKRESOURCES"];
            }
        }
        /// <summary>
        /// Filter labels for the scheduling main menu start here: priority, type, status and team.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_PRIORITY
        {
            get
            {
                if (Translations == null) {
                    return "Priority";
                }
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_PRIORITY"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_TYPE
        {
            get
            {
                if (Translations == null) {
                    return "Type";
                }
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_TYPE"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_STATUS
        {
            get
            {
                if (Translations == null) {
                    return "Status";
                }
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_STATUS"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_TEAM
        {
            get
            {
                if (Translations == null) {
                    return "Team";
                }
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_TEAM"];
            }
        }
        /// <summary>
        /// Task list context menu entries start here. Each one reads Translations anew, so
        /// switching language at run time affects menus built after the switch.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_CREATEANEWTASK
        {
            get
            {
                if (Translations == null) {
                    return "Create a new task";
                }
                return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_CREATEANEWTASK"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_SETTASKSTATUSASDONE
        {
            get
            {
                if (Translations == null) {
                    return "Set task status as done";
                }
                return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_SETTASKSTATUSASDONE"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_WBMENUITEM_SHOWTASKCARD
        {
            get
            {
                if (Translations == null) {
                    return "Show task card";
                }
                return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_WBMENUITEM_SHOWTASKCARD"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_OPENTASKCARD
        {
            get
            {
                if (Translations == null) {
                    return "Open task card";
                }
                return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_OPENTASKCARD"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_SHOWBRIEFING
        {
            get
            {
                if (Translations == null) {
                    return "Show briefing";
                }
                return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_SHOWBRIEFING"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_SHOWCONVERSATION
        {
            get
            {
                if (Translations == null) {
                    return "Show conversation";
                }
                return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_SHOWCONVERSATION"];
            }
        }
        /// <summary>
        /// The slash in "Add/remove as favorite" is a literal character of the text. A single menu
        /// item carries both meanings in this one string.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_ADDREMOVEASFAVORITE
        {
            get
            {
                if (Translations == null) {
                    return "Add/remove as favorite";
                }
                return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_ADDREMOVEASFAVORITE"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_MOVETOANOTHERJOB
        {
            get
            {
                if (Translations == null) {
                    return "Move to another job";
                }
                return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_MOVETOANOTHERJOB"];
            }
        }
        /// <summary>
        /// The two conversion labels mirror each other, ticket to task and task to ticket. Swapping
        /// their key literals would swap the menu texts without any other visible change.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_CONVERTTICKETTOTASK
        {
            get
            {
                if (Translations == null) {
                    return "Convert ticket to task";
                }
                return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_CONVERTTICKETTOTASK"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_CONVERTTASKTOTICKET
        {
            get
            {
                if (Translations == null) {
                    return "Convert task to ticket";
                }
                return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_MENUITEM_CONVERTTASKTOTICKET"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_CHECKBOX_HIDEIMPORTEDCALENDARTASKS
        {
            get
            {
                if (Translations == null) {
                    // The task list checkbox uses its own key and default. It is not shared with
                    // the similar matrix booking checkbox.
                    return "Hide imported calendar tasks";
                }
                return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_CHECKBOX_HIDEIMPORTEDCALENDARTASKS"];
            }
        }
        /// <summary>
        /// This is the last property in the class part. It labels a bar button item on the task
        /// schedule that changes the start and end time.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_BARBUTTONITEM_CHANGESTARTANDENDTIME
        {
            get
            {
                if (Translations == null) {
                    return "Change start and end time";
                }
                return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_BARBUTTONITEM_CHANGESTARTANDENDTIME"];
            }
        }
    }
}
