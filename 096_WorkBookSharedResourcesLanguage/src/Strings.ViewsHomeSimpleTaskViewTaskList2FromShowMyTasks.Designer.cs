namespace WorkBook.SharedResources.Language {
    
    
    public partial class Strings {


        /// <summary>
        ///   Looks up a localized string similar to Want to set the whole task to done or just you?.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBLOCK_WANTTOSETTHEWHOLETASKTODO {
            get {
                if (Translations == null) return "Want to set the whole task to done or just you?";
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBLOCK_WANTTOSETTHEWHOLETASKTODO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Want to set the whole ticket to done or just you?.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBLOCK_WANTTOSETTHEWHOLETICKETTO {
            get {
                if (Translations == null) return "Want to set the whole ticket to done or just you?";
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBLOCK_WANTTOSETTHEWHOLETICKETTO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The task.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBLOCK_THETASK {
            get {
                if (Translations == null) return "The task";
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBLOCK_THETASK"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The ticket.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBLOCK_THETICKET {
            get {
                if (Translations == null) return "The ticket";
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBLOCK_THETICKET"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only me.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBLOCK_ONLYME {
            get {
                if (Translations == null) return "Only me";
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBLOCK_ONLYME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close this task?.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBLOCK_CLOSETHISTASK {
            get {
                if (Translations == null) return "Close this task?";
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBLOCK_CLOSETHISTASK"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close this ticket?.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBLOCK_CLOSETHISTICKET {
            get {
                if (Translations == null) return "Close this ticket?";
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBLOCK_CLOSETHISTICKET"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ticket id:.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_TICKETID {
            get {
                if (Translations == null) return "Ticket id:";
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_TICKETID"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show related tickets.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_WBBUTTON_SHOWRELATEDTICKETS {
            get {
                if (Translations == null) return "Show related tickets";
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_WBBUTTON_SHOWRELATEDTICKETS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_CREATED {
            get {
                if (Translations == null) return "Created";
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_TEXTBLOCK_CREATED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only visible to people subscribed to the conversation.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CREATENEWCONVERSATION_CHECKBOX_ONLYVISIBLETOPEOPLESUBSCR {
            get {
                if (Translations == null) return "Only visible to people subscribed to the conversation";
                return Translations["IDS_VIEWS_CONVERSATIONCENTER_CREATENEWCONVERSATION_CHECKBOX_ONLYVISIBLETOPEOPLESUBSCR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add reminder.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_ADDREMINDER {
            get {
                if (Translations == null) return "Add reminder";
                return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_ADDREMINDER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTICKETLIST_RADIOBUTTON_OPEN {
            get {
                if (Translations == null) return "Open";
                return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTICKETLIST_RADIOBUTTON_OPEN"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closed.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTICKETLIST_RADIOBUTTON_CLOSED {
            get {
                if (Translations == null) return "Closed";
                return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSTICKETLIST_RADIOBUTTON_CLOSED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recognition rules.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSANDMAILS_TEXTBLOCK_RECOGNITIONRULES {
            get {
                if (Translations == null) return "Recognition rules";
                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSANDMAILS_TEXTBLOCK_RECOGNITIONRULES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Public mails (watched).
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_RADIOBUTTON_PUBLICMAILSWATCHED {
            get {
                if (Translations == null) return "Public mails (watched)";
                return Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_RADIOBUTTON_PUBLICMAILSWATCHED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non approved records.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEMPLATECOLUMN_NONAPPROVEDRECORDS {
            get {
                if (Translations == null) return "Non approved records";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEMPLATECOLUMN_NONAPPROVEDRECORDS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job adjustment approval.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBADJUSTMENTAPPROVAL_TEXTBLOCK_JOBADJUSTMENTAPPROVAL {
            get {
                if (Translations == null) return "Job adjustment approval";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBADJUSTMENTAPPROVAL_TEXTBLOCK_JOBADJUSTMENTAPPROVAL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjustment amount.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBADJUSTMENTAPPROVAL_WBDECIMALCOLUMN_ADJUSTMENTAMOUNT {
            get {
                if (Translations == null) return "Adjustment amount";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBADJUSTMENTAPPROVAL_WBDECIMALCOLUMN_ADJUSTMENTAMOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjustment amount.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDECIMALCOLUMN_ADJUSTMENTAMOUNT {
            get {
                if (Translations == null) return "Adjustment amount";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDECIMALCOLUMN_ADJUSTMENTAMOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBTEXTCOLUMN_CURRENCY {
            get {
                if (Translations == null) return "Currency";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBTEXTCOLUMN_CURRENCY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current currency rate.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDECIMALCOLUMN_CURRENTCURRENCYRATE {
            get {
                if (Translations == null) return "Current currency rate";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDECIMALCOLUMN_CURRENTCURRENCYRATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open amount currency.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDECIMALCOLUMN_OPENAMOUNTCURRENCY {
            get {
                if (Translations == null) return "Open amount currency";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDECIMALCOLUMN_OPENAMOUNTCURRENCY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Original currency rate.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDECIMALCOLUMN_ORIGINALCURRENCYRATE {
            get {
                if (Translations == null) return "Original currency rate";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDECIMALCOLUMN_ORIGINALCURRENCYRATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Original vouch no.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBTEXTCOLUMN_ORIGINALVOUCHNO {
            get {
                if (Translations == null) return "Original vouch no";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBTEXTCOLUMN_ORIGINALVOUCHNO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previously adjusted.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDECIMALCOLUMN_PREVIOUSLYADJUSTED {
            get {
                if (Translations == null) return "Previously adjusted";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDECIMALCOLUMN_PREVIOUSLYADJUSTED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rate difference.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDECIMALCOLUMN_RATEDIFFERENCE {
            get {
                if (Translations == null) return "Rate difference";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDECIMALCOLUMN_RATEDIFFERENCE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vouch no.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBTEXTCOLUMN_VOUCHNO {
            get {
                if (Translations == null) return "Vouch no";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBTEXTCOLUMN_VOUCHNO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show my tasks.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_TEXTBLOCK_SHOWMYTASKS {
            get {
                if (Translations == null) return "Show my tasks";
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_TEXTBLOCK_SHOWMYTASKS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extended filter.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_TEXTBLOCK_EXTENDEDFILTER {
            get {
                if (Translations == null) return "Extended filter";
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_TEXTBLOCK_EXTENDEDFILTER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide tasks.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDETASKS {
            get {
                if (Translations == null) return "Hide tasks";
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDETASKS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide without time booking today.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDEWITHOUTTIMEBOOKINGTOD {
            get {
                if (Translations == null) return "Hide without time booking today";
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDEWITHOUTTIMEBOOKINGTOD"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide imported calendar items.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDEIMPORTEDCALENDARITEMS {
            get {
                if (Translations == null) return "Hide imported calendar items";
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDEIMPORTEDCALENDARITEMS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide tasks with a future reminder.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDETASKSWITHAFUTUREREMIN {
            get {
                if (Translations == null) return "Hide tasks with a future reminder";
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDETASKSWITHAFUTUREREMIN"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide temporaily parked tasks.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDETEMPORAILYPARKEDTASKS {
            get {
                if (Translations == null) return "Hide temporaily parked tasks";
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDETEMPORAILYPARKEDTASKS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide tasks marked &apos;Hide until new comment&apos;.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDETASKSMARKEDASAWAITING {
            get {
                if (Translations == null) return "Hide tasks marked \'Hide until new comment\'";
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDETASKSMARKEDASAWAITING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide tasks awaiting answer to me.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDETASKSAWAITINGANSWERTO {
            get {
                if (Translations == null) return "Hide tasks awaiting answer to me";
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDETASKSAWAITINGANSWERTO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My progress status filters.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_TEXTBLOCK_MYPROGRESSSTATUSFILTERS {
            get {
                if (Translations == null) return "My progress status filters";
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_TEXTBLOCK_MYPROGRESSSTATUSFILTERS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set payment status to paid.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_JOBINVOICE_WBBUTTON_SETPAYMENTSTATUSTOPAID {
            get {
                if (Translations == null) return "Set payment status to paid";
                return Translations["IDS_VIEWS_INVOICE_JOBINVOICE_WBBUTTON_SETPAYMENTSTATUSTOPAID"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calendar.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_CALENDAR {
            get {
                if (Translations == null) return "Calendar";
                return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_CALENDAR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGCALENDAR_TEXTBLOCK_TASK {
            get {
                if (Translations == null) return "Task";
                return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGCALENDAR_TEXTBLOCK_TASK"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phase name.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGCALENDAR_TEXTBLOCK_PHASENAME {
            get {
                if (Translations == null) return "Phase name";
                return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGCALENDAR_TEXTBLOCK_PHASENAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Periode.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGCALENDAR_TEXTBLOCK_PERIODE {
            get {
                if (Translations == null) return "Periode";
                return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGCALENDAR_TEXTBLOCK_PERIODE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resources booked.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGCALENDAR_TEXTBLOCK_RESOURCESBOOKED {
            get {
                if (Translations == null) return "Resources booked";
                return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGCALENDAR_TEXTBLOCK_RESOURCESBOOKED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Used Hours.
        /// </summary>
        public static string IDS_SCHEDULINGGANTTTAB_GANTTTABLETEMPLATECOLUMN_USEDHOURS {
            get {
                if (Translations == null) return "Used Hours";
                return Translations["IDS_SCHEDULINGGANTTTAB_GANTTTABLETEMPLATECOLUMN_USEDHOURS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales price.
        /// </summary>
        public static string IDS_SCHEDULINGGANTTTAB_GANTTTABLETEMPLATECOLUMN_SALESPRICE {
            get {
                if (Translations == null) return "Sales price";
                return Translations["IDS_SCHEDULINGGANTTTAB_GANTTTABLETEMPLATECOLUMN_SALESPRICE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task bindings.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_WBTEXTCOLUMN_TASKBINDINGS {
            get {
                if (Translations == null) return "Task bindings";
                return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_WBTEXTCOLUMN_TASKBINDINGS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data source:.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_TEXTBLOCK_DATASOURCE {
            get {
                if (Translations == null) return "Data source:";
                return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_TEXTBLOCK_DATASOURCE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Templates.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_RADIOBUTTON_TEMPLATES {
            get {
                if (Translations == null) return "Templates";
                return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_RADIOBUTTON_TEMPLATES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jobs on current customer.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_RADIOBUTTON_JOBSONCURRENTCUSTOMER {
            get {
                if (Translations == null) return "Jobs on current customer";
                return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_RADIOBUTTON_JOBSONCURRENTCUSTOMER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My job list.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_RADIOBUTTON_MYJOBLIST {
            get {
                if (Translations == null) return "My job list";
                return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_RADIOBUTTON_MYJOBLIST"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All customers.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_RADIOBUTTON_ALLCUSTOMERS {
            get {
                if (Translations == null) return "All customers";
                return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_RADIOBUTTON_ALLCUSTOMERS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resource booking options:.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_TEXTBLOCK_RESOURCEBOOKINGOPTIONS {
            get {
                if (Translations == null) return "Resource booking options: ";
                return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_TEXTBLOCK_RESOURCEBOOKINGOPTIONS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is delivered.
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_CHECKBOX_ISDELIVERED {
            get {
                if (Translations == null) return "Is delivered";
                return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_CHECKBOX_ISDELIVERED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telephone.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_TELEPHONE {
            get {
                if (Translations == null) return "Telephone";
                return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_TELEPHONE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobile.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_MOBILE {
            get {
                if (Translations == null) return "Mobile";
                return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_MOBILE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Responsible.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBAUTOCOMPLETECOLUMN_RESPONSIBLE {
            get {
                if (Translations == null) return "Responsible";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBAUTOCOMPLETECOLUMN_RESPONSIBLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use contact person address if available.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_CHECKBOX_USECONTACTPERSONADDRESSIF {
            get {
                if (Translations == null) return "Use contact person address if available";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_CHECKBOX_USECONTACTPERSONADDRESSIF"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show inactive.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_CHECKBOX_SHOWINACTIVE {
            get {
                if (Translations == null) return "Show inactive";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_CHECKBOX_SHOWINACTIVE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBAUTOCOMPLETECOLUMN_COUNTRY {
            get {
                if (Translations == null) return "Country";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBAUTOCOMPLETECOLUMN_COUNTRY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBTEXTCOLUMN_COUNTRY {
            get {
                if (Translations == null) return "Country";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBTEXTCOLUMN_COUNTRY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tags.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_TEXTBLOCK_TAGS {
            get {
                if (Translations == null) return "Tags";
                return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_TEXTBLOCK_TAGS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time entry Is-billable.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_WBBUTTONCHECKBOXCOLUMN_TIMEENTRYISBILLABLE {
            get {
                if (Translations == null) return "Time entry Is-billable";
                return Translations["IDS_VIEWS_SETUP_ACTIVITIES_WBBUTTONCHECKBOXCOLUMN_TIMEENTRYISBILLABLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User defined codes:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_USERDEFINEDCODES {
            get {
                if (Translations == null) return "User defined codes:";
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_USERDEFINEDCODES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Traffic manager.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_TRAFFICMANAGER {
            get {
                if (Translations == null) return "Traffic manager";
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_TRAFFICMANAGER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capacity profile setup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEANDFLEX_CAPACITYPROFILEANDFLEXCONTROL_TABITEM_CAPACITYPROFILESETUP {
            get {
                if (Translations == null) return "Capacity profile setup";
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEANDFLEX_CAPACITYPROFILEANDFLEXCONTROL_TABITEM_CAPACITYPROFILESETUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capacity overview.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEANDFLEX_CAPACITYPROFILEANDFLEXCONTROL_TABITEM_CAPACITYOVERVIEW {
            get {
                if (Translations == null) return "Capacity overview";
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEANDFLEX_CAPACITYPROFILEANDFLEXCONTROL_TABITEM_CAPACITYOVERVIEW"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FlexDay overview.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEANDFLEX_CAPACITYPROFILEANDFLEXCONTROL_TABITEM_FLEXDAYOVERVIEW {
            get {
                if (Translations == null) return "FlexDay overview";
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEANDFLEX_CAPACITYPROFILEANDFLEXCONTROL_TABITEM_FLEXDAYOVERVIEW"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flex time surcharge.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEANDFLEX_CAPACITYPROFILEANDFLEXCONTROL_TABITEM_FLEXTIMESURCHARGE {
            get {
                if (Translations == null) return "Flex time surcharge";
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEANDFLEX_CAPACITYPROFILEANDFLEXCONTROL_TABITEM_FLEXTIMESURCHARGE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours without surcharge.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXDAYOVERVIEW_WBDECIMALCOLUMN_HOURSWITHOUTSURCHARGE {
            get {
                if (Translations == null) return "Hours without surcharge";
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXDAYOVERVIEW_WBDECIMALCOLUMN_HOURSWITHOUTSURCHARGE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Over normhours.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXDAYOVERVIEW_WBDECIMALCOLUMN_OVERNORMHOURS {
            get {
                if (Translations == null) return "Over normhours";
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXDAYOVERVIEW_WBDECIMALCOLUMN_OVERNORMHOURS"];
            }
        }
    }
}
