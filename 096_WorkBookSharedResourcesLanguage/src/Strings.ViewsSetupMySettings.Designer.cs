using System;

namespace WorkBook.SharedResources.Language {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {

        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_CONVERSATIONNOTIFICATION {
            get {
                if (Translations == null) return "Conversation & Notification";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_CONVERSATIONNOTIFICATION"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_NOTIFICATIONSETTINGS {
            get {
                if (Translations == null) return "Notification settings";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_NOTIFICATIONSETTINGS"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_DONOTEMAILNOTIFYMEWHENIAM {
            get {
                if (Translations == null) return "Do not e-mail notify me when I am on vacation";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_DONOTEMAILNOTIFYMEWHENIAM"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_CONVERSATIONSETTINGS {
            get {
                if (Translations == null) return "Conversation settings";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_CONVERSATIONSETTINGS"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_PRESSENTERTOSENDACONVERSA {
            get {
                if (Translations == null) return "Press enter to send a conversation";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_PRESSENTERTOSENDACONVERSA"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_CONVERSATIONCOMMENTFIELDA {
            get {
                if (Translations == null) return "Conversation comment field at top of page";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_CONVERSATIONCOMMENTFIELDA"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_SENDPRIVATEMESSAGESASDEFA {
            get {
                if (Translations == null) return "Send private messages as default";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_SENDPRIVATEMESSAGESASDEFA"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_RAISEWARNINGWHENSENDINGPU {
            get {
                if (Translations == null) return "Raise warning when sending public messages";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_RAISEWARNINGWHENSENDINGPU"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_EMAILNOTIFICATIONONTASKTI {
            get {
                if (Translations == null) return "E-mail notification on task & ticket comments";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_EMAILNOTIFICATIONONTASKTI"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_ONLYONNONPRIVATECOMMENTS {
            get {
                if (Translations == null) return "Only on non-private comments";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_ONLYONNONPRIVATECOMMENTS"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_ONLYIFIMMENTIONED {
            get {
                if (Translations == null) return "Only if I'm mentioned";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_ONLYIFIMMENTIONED"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_NEVER {
            get {
                if (Translations == null) return "Never";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_NEVER"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_BUTTON_CLOSE {
            get {
                if (Translations == null) return "Close";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_BUTTON_CLOSE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSHORTCUTS_TEXTBLOCK_MYSHORTCUTS {
            get {
                if (Translations == null) return "My shortcuts";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSHORTCUTS_TEXTBLOCK_MYSHORTCUTS"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSHORTCUTS_BUTTON_COPYSHORTCUTGROUP {
            get {
                if (Translations == null) return "Copy Shortcut group";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSHORTCUTS_BUTTON_COPYSHORTCUTGROUP"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSHORTCUTS_BUTTON_DELETESHORTCUTGROUP {
            get {
                if (Translations == null) return "Delete shortcut group";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSHORTCUTS_BUTTON_DELETESHORTCUTGROUP"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSHORTCUTS_TEXTBLOCK_SHORTCUTGROUP {
            get {
                if (Translations == null) return "Shortcut group :";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSHORTCUTS_TEXTBLOCK_SHORTCUTGROUP"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSHORTCUTS_TEXTBLOCK_SHORTCUTGROUPNAME {
            get {
                if (Translations == null) return "Shortcut group name :";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSHORTCUTS_TEXTBLOCK_SHORTCUTGROUPNAME"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSHORTCUTS_WBAUTOCOMPLETECOLUMN_SHORTCUT {
            get {
                if (Translations == null) return "Shortcut";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSHORTCUTS_WBAUTOCOMPLETECOLUMN_SHORTCUT"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSHORTCUTS_WBAUTOCOMPLETECOLUMN_MODIFIERS {
            get {
                if (Translations == null) return "Modifiers";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSHORTCUTS_WBAUTOCOMPLETECOLUMN_MODIFIERS"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSHORTCUTS_WBAUTOCOMPLETECOLUMN_KEY {
            get {
                if (Translations == null) return "Key";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSHORTCUTS_WBAUTOCOMPLETECOLUMN_KEY"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_TEXTBLOCK_NOTIFICATIONSETUP {
            get {
                if (Translations == null) return "Notification setup";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_TEXTBLOCK_NOTIFICATIONSETUP"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_MENUITEM_RUNCURRENTNOTIFICATIONSPR {
            get {
                if (Translations == null) return "Run current notifications process";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_MENUITEM_RUNCURRENTNOTIFICATIONSPR"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_MENUITEM_RUNALLNOTIFATIONPROCESSES {
            get {
                if (Translations == null) return "Run all notifation processes";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_MENUITEM_RUNALLNOTIFATIONPROCESSES"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_MENUITEM_REMOVEWARNINGSOLDERTHENON {
            get {
                if (Translations == null) return "Remove warnings older then one day";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_MENUITEM_REMOVEWARNINGSOLDERTHENON"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_MENUITEM_REMOVEWARNINGSOLDERTHENON2 {
            get {
                if (Translations == null) return "Remove warnings older then one week";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_MENUITEM_REMOVEWARNINGSOLDERTHENON2"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_MENUITEM_ROMOVEALLWARNINGS {
            get {
                if (Translations == null) return "Romove all warnings";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_MENUITEM_ROMOVEALLWARNINGS"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_BUTTON_SHOWHIDEAGENTSCHEDULE {
            get {
                if (Translations == null) return "Show / hide agent schedule";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_BUTTON_SHOWHIDEAGENTSCHEDULE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_CHECKBOX_HIDEREQUIREDNOTIFICATIONS {
            get {
                if (Translations == null) return "Hide required notifications.";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_CHECKBOX_HIDEREQUIREDNOTIFICATIONS"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_WBTEXTCOLUMN_TYPE {
            get {
                if (Translations == null) return "Type";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_WBTEXTCOLUMN_TYPE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_WBBUTTONCHECKBOXCOLUMN_ISACTIVE {
            get {
                if (Translations == null) return "Is active";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_WBBUTTONCHECKBOXCOLUMN_ISACTIVE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_WBTEXTCOLUMN_NOTIFICATIONNAME {
            get {
                if (Translations == null) return "Notification name";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_WBTEXTCOLUMN_NOTIFICATIONNAME"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_WBTEXTCOLUMN_NOTIFICATIONIMPORTANCE {
            get {
                if (Translations == null) return "Notification importance";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_WBTEXTCOLUMN_NOTIFICATIONIMPORTANCE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_WBTEXTCOLUMN_NOTIFICATIONTYPE {
            get {
                if (Translations == null) return "Notification type";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_WBTEXTCOLUMN_NOTIFICATIONTYPE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_WBTEXTCOLUMN_AGENTSETUPTYPE {
            get {
                if (Translations == null) return "Agent setup type";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_WBTEXTCOLUMN_AGENTSETUPTYPE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_WBTEXTCOLUMN_TRIGGERMETHOD {
            get {
                if (Translations == null) return "Trigger method";
                return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSETUP_NOTIFICATIONSETUPPAGE_WBTEXTCOLUMN_TRIGGERMETHOD"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_PORTAL_ADDPORTALCUSTOMERDLG_TEXTBLOCK_SETTHISCUSTOMERASTHEDEFAU {
            get {
                if (Translations == null) return "Set this customer as the default customer to be added to all users within this portal";
                return Translations["IDS_VIEWS_SETUP_PORTAL_ADDPORTALCUSTOMERDLG_TEXTBLOCK_SETTHISCUSTOMERASTHEDEFAU"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTSETUPDLG_WBCHILDWINDOW_MASSUPDATEOFPRICELIST {
            get {
                if (Translations == null) return "Mass update of price list";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTSETUPDLG_WBCHILDWINDOW_MASSUPDATEOFPRICELIST"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTSETUPDLG_TEXTBLOCK_CREATENEWPRICINGFORALLHOU {
            get {
                if (Translations == null) return "Create new pricing for all hour rates";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTSETUPDLG_TEXTBLOCK_CREATENEWPRICINGFORALLHOU"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTSETUPDLG_TEXTBLOCK_WITHEFFECTFROMDATE {
            get {
                if (Translations == null) return "With effect from date:";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTSETUPDLG_TEXTBLOCK_WITHEFFECTFROMDATE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTSETUPDLG_TEXTBLOCK_GENERALINCREASEINPERCENT {
            get {
                if (Translations == null) return "General increase in percent:";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTSETUPDLG_TEXTBLOCK_GENERALINCREASEINPERCENT"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTSETUPDLG_TEXTBLOCK_ROUNDINGTOTHENEARESTWHOLE {
            get {
                if (Translations == null) return "Rounding to the nearest whole:";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTSETUPDLG_TEXTBLOCK_ROUNDINGTOTHENEARESTWHOLE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTSETUP_CHECKBOX_SHOWCHECKCALCULATOR {
            get {
                if (Translations == null) return "Show check calculator";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTSETUP_CHECKBOX_SHOWCHECKCALCULATOR"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_PRICELISTSETUPTESTSIDEBAR_SIDEBARHEADER_PRICELISTCHECK {
            get {
                if (Translations == null) return "Price list check";
                return Translations["IDS_VIEWS_SETUP_PRICELISTSETUPTESTSIDEBAR_SIDEBARHEADER_PRICELISTCHECK"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_PRICELISTSETUPTESTSIDEBARINSIDE_BUTTON_GETPRICES {
            get {
                if (Translations == null) return "Get prices";
                return Translations["IDS_VIEWS_SETUP_PRICELISTSETUPTESTSIDEBARINSIDE_BUTTON_GETPRICES"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBCOLORPICKERCOLUMN_BACKGROUNDCOLOR {
            get {
                if (Translations == null) return "Background color";
                return Translations["IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBCOLORPICKERCOLUMN_BACKGROUNDCOLOR"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_TICKET_TICKETCATEGORYPAGE_TEXTBLOCK_TICKETCATEGORY {
            get {
                if (Translations == null) return "Ticket category";
                return Translations["IDS_VIEWS_SETUP_TICKET_TICKETCATEGORYPAGE_TEXTBLOCK_TICKETCATEGORY"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_TICKET_TICKETCATEGORYPAGE_WBTEXTCOLUMN_NAME {
            get {
                if (Translations == null) return "Name";
                return Translations["IDS_VIEWS_SETUP_TICKET_TICKETCATEGORYPAGE_WBTEXTCOLUMN_NAME"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_TICKET_TICKETCATEGORYPAGE_WBTEXTCOLUMN_SORTINDEX {
            get {
                if (Translations == null) return "Sort index";
                return Translations["IDS_VIEWS_SETUP_TICKET_TICKETCATEGORYPAGE_WBTEXTCOLUMN_SORTINDEX"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_TICKET_TICKETSTATUSPAGE_TEXTBLOCK_TICKETSTATUS {
            get {
                if (Translations == null) return "Ticket status";
                return Translations["IDS_VIEWS_SETUP_TICKET_TICKETSTATUSPAGE_TEXTBLOCK_TICKETSTATUS"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_TICKET_TICKETSTATUSPAGE_WBTEXTCOLUMN_NAME {
            get {
                if (Translations == null) return "Name";
                return Translations["IDS_VIEWS_SETUP_TICKET_TICKETSTATUSPAGE_WBTEXTCOLUMN_NAME"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_TICKET_TICKETSTATUSPAGE_WBTEXTCOLUMN_SORTINDEX {
            get {
                if (Translations == null) return "Sort index";
                return Translations["IDS_VIEWS_SETUP_TICKET_TICKETSTATUSPAGE_WBTEXTCOLUMN_SORTINDEX"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_TICKET_TICKETSTATUSPAGE_WBTEXTCOLUMN_COLORRGB {
            get {
                if (Translations == null) return "ColorRGB";
                return Translations["IDS_VIEWS_SETUP_TICKET_TICKETSTATUSPAGE_WBTEXTCOLUMN_COLORRGB"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_TICKET_TICKETTYPEPAGE_TEXTBLOCK_TICKETTYPE {
            get {
                if (Translations == null) return "Ticket type";
                return Translations["IDS_VIEWS_SETUP_TICKET_TICKETTYPEPAGE_TEXTBLOCK_TICKETTYPE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_TICKET_TICKETTYPEPAGE_DATAGRIDTEMPLATECOLUMN_ICON {
            get {
                if (Translations == null) return "Icon";
                return Translations["IDS_VIEWS_SETUP_TICKET_TICKETTYPEPAGE_DATAGRIDTEMPLATECOLUMN_ICON"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_TICKET_TICKETTYPEPAGE_WBTEXTCOLUMN_NAME {
            get {
                if (Translations == null) return "Name";
                return Translations["IDS_VIEWS_SETUP_TICKET_TICKETTYPEPAGE_WBTEXTCOLUMN_NAME"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_TICKET_TICKETTYPEPAGE_WBTEXTCOLUMN_SORTINDEX {
            get {
                if (Translations == null) return "Sort index";
                return Translations["IDS_VIEWS_SETUP_TICKET_TICKETTYPEPAGE_WBTEXTCOLUMN_SORTINDEX"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_TICKET_TICKETTYPEPAGE_WBAUTOCOMPLETECOLUMN_DEFAULTPRIORITY {
            get {
                if (Translations == null) return "Default priority";
                return Translations["IDS_VIEWS_SETUP_TICKET_TICKETTYPEPAGE_WBAUTOCOMPLETECOLUMN_DEFAULTPRIORITY"];
            }
        }
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_MENUITEM_VIEWEXPENSERECEIPT {
            get {
                if (Translations == null) return "View expense receipt";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_MENUITEM_VIEWEXPENSERECEIPT"];
            }
        }
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_MENUITEM_UPLOADEXPENSERECEIPT {
            get {
                if (Translations == null) return "Upload expense receipt";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_MENUITEM_UPLOADEXPENSERECEIPT"];
            }
        }
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_MENUITEM_DOWNLOADEXPENSERECEIPT {
            get {
                if (Translations == null) return "Download expense receipt";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_MENUITEM_DOWNLOADEXPENSERECEIPT"];
            }
        }
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_MENUITEM_DELETEEXPENSERECEIPT {
            get {
                if (Translations == null) return "Delete expense receipt";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_MENUITEM_DELETEEXPENSERECEIPT"];
            }
        }
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_WBAUTOCOMPLETECOLUMN_LOCATION {
            get {
                if (Translations == null) return "Location";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_WBAUTOCOMPLETECOLUMN_LOCATION"];
            }
        }
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_SHOWTIMEENTRYMENU {
            get {
                if (Translations == null) return "Show time entry menu";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_SHOWTIMEENTRYMENU"];
            }
        }
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_ADDAJOB {
            get {
                if (Translations == null) return "Add a job";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_ADDAJOB"];
            }
        }
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2MILEAGEENTRYGRIDDIALOG_WBCHILDWINDOW_MILEAGEENTRY {
            get {
                if (Translations == null) return "Mileage entry";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2MILEAGEENTRYGRIDDIALOG_WBCHILDWINDOW_MILEAGEENTRY"];
            }
        }
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2MILEAGEENTRYGRIDDIALOG_TEXTBLOCK_DISTANCEONEWAYINKM {
            get {
                if (Translations == null) return "Distance one way in KM";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2MILEAGEENTRYGRIDDIALOG_TEXTBLOCK_DISTANCEONEWAYINKM"];
            }
        }
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2MILEAGEENTRYGRIDDIALOG_TEXTBLOCK_DISTANCETOTALINKM {
            get {
                if (Translations == null) return "Distance total in KM";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2MILEAGEENTRYGRIDDIALOG_TEXTBLOCK_DISTANCETOTALINKM"];
            }
        }
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2MILEAGEENTRYGRIDDIALOG_TEXTBLOCK_CALCULATEDDURATION {
            get {
                if (Translations == null) return "Calculated duration";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2MILEAGEENTRYGRIDDIALOG_TEXTBLOCK_CALCULATEDDURATION"];
            }
        }
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_COPYTIMESHEETPREVIOUSWEEKDLG_WBCHILDWINDOW_SELECTWEEK {
            get {
                if (Translations == null) return "Select week";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_COPYTIMESHEETPREVIOUSWEEKDLG_WBCHILDWINDOW_SELECTWEEK"];
            }
        }
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_LOCATION {
            get {
                if (Translations == null) return "Location";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_LOCATION"];
            }
        }
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_ATTACHFILE {
            get {
                if (Translations == null) return "Attach file";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_ATTACHFILE"];
            }
        }
    }
}
