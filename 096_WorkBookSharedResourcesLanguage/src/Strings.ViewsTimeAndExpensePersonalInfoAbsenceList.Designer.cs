using System;
using System.Resources;

namespace WorkBook.SharedResources.Language {
    public partial class Strings {

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBTEXTCOLUMN_VACATIONYEAR {
            get {
                if (Translations == null)
                {
                    return "Vacation year";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBTEXTCOLUMN_VACATIONYEAR"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDATEPICKERCOLUMN_START
        {
            get
            {
                if (Translations == null)
                {
                    return "Start";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDATEPICKERCOLUMN_START"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDATEPICKERCOLUMN_END
        {
            get
            {
                if (Translations == null)
                {
                    return "End";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDATEPICKERCOLUMN_END"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBFIXEDCOLUMN_DAYS
        {
            get
            {
                if (Translations == null)
                {
                    return "Days";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBFIXEDCOLUMN_DAYS"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_HOURS
        {
            get
            {
                if (Translations == null)
                {
                    return "Hours";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_HOURS"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBTEXTCOLUMN_TYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Type";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBTEXTCOLUMN_TYPE"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_JOB
        {
            get
            {
                if (Translations == null)
                {
                    return "Job";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_JOB"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBTEXTCOLUMN_COMMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Comment";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBTEXTCOLUMN_COMMENT"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TABITEM_FLEXDAYOVERVIEW
        {
            get
            {
                if (Translations == null)
                {
                    return "Flex day overview";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TABITEM_FLEXDAYOVERVIEW"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDATEPICKERCOLUMN_DATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Date";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDATEPICKERCOLUMN_DATE"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBTEXTCOLUMN_DAY
        {
            get
            {
                if (Translations == null)
                {
                    return "Day";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBTEXTCOLUMN_DAY"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_TIMEENTRY
        {
            get
            {
                if (Translations == null)
                {
                    return "Time entry";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_TIMEENTRY"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_RECORDEDTIME
        {
            get
            {
                if (Translations == null)
                {
                    return "Recorded time";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_RECORDEDTIME"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_TODAYSFLEX
        {
            get
            {
                if (Translations == null)
                {
                    return "Today's flex";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_TODAYSFLEX"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_TOTALFLEX
        {
            get
            {
                if (Translations == null)
                {
                    return "Total flex";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_TOTALFLEX"];
            }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_FLEXADJUSTMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Flex adjustment";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_FLEXADJUSTMENT"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_DATAGRIDTEMPLATECOLUMN_FILE
        {
            get
            {
                if (Translations == null)
                {
                    return "File";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_DATAGRIDTEMPLATECOLUMN_FILE"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_IMAGE_DOWNLOADFILE
        {
            get
            {
                if (Translations == null)
                {
                    return "Download File";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_IMAGE_DOWNLOADFILE"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKADDRESOURCEDLG_TEXTBLOCK_FREECAPACITYHOURS
        {
            get
            {
                if (Translations == null)
                {
                    return "Free capacity hours";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKADDRESOURCEDLG_TEXTBLOCK_FREECAPACITYHOURS"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_BUTTON_STARTTRAFFICLIGHTONSELECT
        {
            get
            {
                if (Translations == null)
                {
                    return "Start traffic light on selected task";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_BUTTON_STARTTRAFFICLIGHTONSELECT"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_BUTTON_SETTASKASDONE
        {
            get
            {
                if (Translations == null)
                {
                    return "Set task as done";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_BUTTON_SETTASKASDONE"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_IMAGE_NUMBEROFHOURSALLOCATEDTOA
        {
            get
            {
                if (Translations == null)
                {
                    return "Number of hours allocated to and including today";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_IMAGE_NUMBEROFHOURSALLOCATEDTOA"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_PHASENAME
        {
            get
            {
                if (Translations == null)
                {
                    return "Phase name";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_PHASENAME"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBDATEPICKERCOLUMN_DATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Date";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBDATEPICKERCOLUMN_DATE"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_DESCRIPTION
        {
            get
            {
                if (Translations == null)
                {
                    return "External description";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_DESCRIPTION"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_INTERNALCOMMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Internal description";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBTEXTCOLUMN_INTERNALCOMMENT"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBBUTTONCOLUMN_OK
        {
            get
            {
                if (Translations == null)
                {
                    return "Ok";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBBUTTONCOLUMN_OK"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_JOBBRIEFING
        {
            get
            {
                if (Translations == null)
                {
                    return "Job briefing";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_JOBBRIEFING"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_JOBDESCRIPTION
        {
            get
            {
                if (Translations == null)
                {
                    return "Job description";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_JOBDESCRIPTION"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLISTCONTENT_TASKSETTINGS_WBTEXTCOLUMN_SUBJECT
        {
            get
            {
                if (Translations == null)
                {
                    return "Subject";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLISTCONTENT_TASKSETTINGS_WBTEXTCOLUMN_SUBJECT"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLISTCONTENT_TASKSETTINGS_WBTEXTCOLUMN_VALUE
        {
            get
            {
                if (Translations == null)
                {
                    return "Value";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLISTCONTENT_TASKSETTINGS_WBTEXTCOLUMN_VALUE"];
            }
        }

        public static string IDS_COLUMNHEADER_CONTACTNAME2
        {
            get
            {
                if (Translations == null)
                {
                    return "Contact name";
                }
                return Translations["IDS_COLUMNHEADER_CONTACTNAME2"];
            }
        }

        public static string IDS_TIMEANDMATERIAL_PERSONALENTRY_TIMEENTRY_GRID1_CAPTION_APPROVEENTIRETIMESHEET_TOOLTIP_APPROVEENTIREWEEK
        {
            get
            {
                if (Translations == null)
                {
                    return "Are you sure you want to approve entire week?";
                }
                return Translations["IDS_TIMEANDMATERIAL_PERSONALENTRY_TIMEENTRY_GRID1_CAPTION_APPROVEENTIRETIMESHEET_TOOLTIP_APPROVEENTIREWEEK"];
            }
        }

        public static string IDS_JOBBOOK_SCHEDULING_RESOURCEBOOKING_YOUCANTBOOKHOURSINTHEPAST
        {
            get
            {
                if (Translations == null)
                {
                    return "You cannot book hours in the past";
                }
                return Translations["IDS_JOBBOOK_SCHEDULING_RESOURCEBOOKING_YOUCANTBOOKHOURSINTHEPAST"];
            }
        }

        public static string IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_MOVERENAMEFOLDER
        {
            get
            {
                if (Translations == null)
                {
                    return "Move/Rename folder";
                }
                return Translations["IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_MOVERENAMEFOLDER"];
            }
        }

        public static string IDS_CONTROLS_ENUMSELECTWINDOW_WBCHILDWINDOW_PLEASESELECTAVALUEFROMBEL
        {
            get
            {
                if (Translations == null)
                {
                    return "Please select a value from below";
                }
                return Translations["IDS_CONTROLS_ENUMSELECTWINDOW_WBCHILDWINDOW_PLEASESELECTAVALUEFROMBEL"];
            }
        }

        public static string IDS_CONTROLS_ENUMSELECTWINDOW_BUTTON_CANCEL
        {
            get
            {
                if (Translations == null)
                {
                    return "Cancel";
                }
                return Translations["IDS_CONTROLS_ENUMSELECTWINDOW_BUTTON_CANCEL"];
            }
        }

        public static string IDS_CONTROLS_ENUMSELECTWINDOW_BUTTON_OK
        {
            get
            {
                if (Translations == null)
                {
                    return "OK";
                }
                return Translations["IDS_CONTROLS_ENUMSELECTWINDOW_BUTTON_OK"];
            }
        }

        public static string IDS_CONTROLS_ERRORREPORTINGFEEDBACKCHILDWINDOW_BUTTON_NAVIGATETOERRORPAGE
        {
            get
            {
                if (Translations == null)
                {
                    return "Navigate to error page";
                }
                return Translations["IDS_CONTROLS_ERRORREPORTINGFEEDBACKCHILDWINDOW_BUTTON_NAVIGATETOERRORPAGE"];
            }
        }

        public static string IDS_CONTROLS_FOLDERSELECTORDLG_WBCHILDWINDOW_WORKBOOK
        {
            get
            {
                if (Translations == null)
                {
                    return "WorkBook";
                }
                return Translations["IDS_CONTROLS_FOLDERSELECTORDLG_WBCHILDWINDOW_WORKBOOK"];
            }
        }

        public static string IDS_CONTROLS_FOLDERSELECTORDLG_TEXTBLOCK_SELECTFOLDER
        {
            get
            {
                if (Translations == null)
                {
                    return "Select folder";
                }
                return Translations["IDS_CONTROLS_FOLDERSELECTORDLG_TEXTBLOCK_SELECTFOLDER"];
            }
        }

        public static string IDS_CONTROLS_FOLDERSELECTORDLG_TEXTBLOCK_CREATENEWFOLDER
        {
            get
            {
                if (Translations == null)
                {
                    return "Create new folder";
                }
                return Translations["IDS_CONTROLS_FOLDERSELECTORDLG_TEXTBLOCK_CREATENEWFOLDER"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOJOBBRIEFINGDLG_WBCHILDWINDOW_WORKBOOK
        {
            get
            {
                if (Translations == null)
                {
                    return "WorkBook";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOJOBBRIEFINGDLG_WBCHILDWINDOW_WORKBOOK"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_MAILARCHIVEDLG_WBCHILDWINDOW_WORKBOOK
        {
            get
            {
                if (Translations == null)
                {
                    return "WorkBook";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_MAILARCHIVEDLG_WBCHILDWINDOW_WORKBOOK"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_MAILARCHIVEDLG_TEXTBLOCK_JOB
        {
            get
            {
                if (Translations == null)
                {
                    return "Job:";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_MAILARCHIVEDLG_TEXTBLOCK_JOB"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_MAILARCHIVEDLG_TEXTBLOCK_FOLDER
        {
            get
            {
                if (Translations == null)
                {
                    return "Folder";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_MAILARCHIVEDLG_TEXTBLOCK_FOLDER"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_MAILARCHIVEDLG_BUTTON_SELECTFOLDER
        {
            get
            {
                if (Translations == null)
                {
                    return "Select folder";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_MAILARCHIVEDLG_BUTTON_SELECTFOLDER"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_MAILARCHIVEDLG_CHECKBOX_INCLUDEBODY
        {
            get
            {
                if (Translations == null)
                {
                    return "Include body";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_MAILARCHIVEDLG_CHECKBOX_INCLUDEBODY"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_MAILARCHIVEDLG_CHECKBOX_INCLUDEATTACHMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Include attachment";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_MAILARCHIVEDLG_CHECKBOX_INCLUDEATTACHMENT"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_MAILARCHIVEDLG_TEXTBLOCK_SELECTTHEATTACHMENTSYOUWI
        {
            get
            {
                if (Translations == null)
                {
                    return "Select the attachments you wish to archive";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_MAILARCHIVEDLG_TEXTBLOCK_SELECTTHEATTACHMENTSYOUWI"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_BUTTON_USESELECTEDMAILASJOBBRIEF
        {
            get
            {
                if (Translations == null)
                {
                    return "Use selected mail as job briefing";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_BUTTON_USESELECTEDMAILASJOBBRIEF"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_BUTTON_ARCHIVESELECTEDMAILTOAJOB
        {
            get
            {
                if (Translations == null)
                {
                    return "Archive selected mail";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_BUTTON_ARCHIVESELECTEDMAILTOAJOB"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_BUTTON_MARKUNMARKASFAVOURITE
        {
            get
            {
                if (Translations == null)
                {
                    return "Mark/unmark as favourite";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_BUTTON_MARKUNMARKASFAVOURITE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_CHECKBOX_SHOWONLYFAVOURITES
        {
            get
            {
                if (Translations == null)
                {
                    return "Show only favourites";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_CHECKBOX_SHOWONLYFAVOURITES"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_IMAGE_FAVOURITES
        {
            get
            {
                if (Translations == null)
                {
                    return "Favourites";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_IMAGE_FAVOURITES"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_WBTEXTCOLUMN_ADDITIONALDESCRIPTION
        {
            get
            {
                if (Translations == null)
                {
                    return "Additional description";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_WBTEXTCOLUMN_ADDITIONALDESCRIPTION"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_WBTEXTCOLUMN_INTERNALCOMMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Internal comment";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_WBTEXTCOLUMN_INTERNALCOMMENT"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_WBTEXTCOLUMN_HASAPPROVED
        {
            get
            {
                if (Translations == null)
                {
                    return "Has approved";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_WBTEXTCOLUMN_HASAPPROVED"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_WBTEXTCOLUMN_HASNOTAPPROVED
        {
            get
            {
                if (Translations == null)
                {
                    return "Has not approved";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_WBTEXTCOLUMN_HASNOTAPPROVED"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_WBDATEPICKERCOLUMN_REJECTEDDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Rejected date";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_WBDATEPICKERCOLUMN_REJECTEDDATE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_WBTEXTCOLUMN_REJECTEDBY
        {
            get
            {
                if (Translations == null)
                {
                    return "Rejected by";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_WBTEXTCOLUMN_REJECTEDBY"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_WBTEXTCOLUMN_REJECTCOMMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Reject comment";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_WBTEXTCOLUMN_REJECTCOMMENT"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_WBTEXTCOLUMN_JOBCOMPANY
        {
            get
            {
                if (Translations == null)
                {
                    return "Job company";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_WBTEXTCOLUMN_JOBCOMPANY"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMINSIDEBAR_SIDEBARHEADER_TIMEENTRYINFORMATION
        {
            get
            {
                if (Translations == null)
                {
                    return "Time entry information";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMINSIDEBAR_SIDEBARHEADER_TIMEENTRYINFORMATION"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_WBTEXTCOLUMN_REPORTLAYOUT
        {
            get
            {
                if (Translations == null)
                {
                    return "Report Layout";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_WBTEXTCOLUMN_REPORTLAYOUT"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYCHANGECREDITORMESSAGEBOX_WBCHILDWINDOW_CHANGECREDITOR
        {
            get
            {
                if (Translations == null)
                {
                    return "Change creditor";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYCHANGECREDITORMESSAGEBOX_WBCHILDWINDOW_CHANGECREDITOR"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYCHANGECREDITORMESSAGEBOX_TEXTBLOCK_SELECTNEWCREDITOR
        {
            get
            {
                if (Translations == null)
                {
                    return "Select new creditor";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYCHANGECREDITORMESSAGEBOX_TEXTBLOCK_SELECTNEWCREDITOR"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBTEXTCOLUMN_HASAPPROVED
        {
            get
            {
                if (Translations == null)
                {
                    return "Has approved";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBTEXTCOLUMN_HASAPPROVED"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBTEXTCOLUMN_HASNOTAPPROVED
        {
            get
            {
                if (Translations == null)
                {
                    return "Has not approved";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBTEXTCOLUMN_HASNOTAPPROVED"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXEDITDLG_WBDECIMALCOLUMN_AMTVAT
        {
            get
            {
                if (Translations == null)
                {
                    return "Amtvat";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXEDITDLG_WBDECIMALCOLUMN_AMTVAT"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXEDITDLG_WBDECIMALCOLUMN_DEDUCTABLETAX
        {
            get
            {
                if (Translations == null)
                {
                    return "Deductable tax";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXEDITDLG_WBDECIMALCOLUMN_DEDUCTABLETAX"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_WBFIXEDCOLUMN_PHASE
        {
            get
            {
                if (Translations == null)
                {
                    return "Phase";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_WBFIXEDCOLUMN_PHASE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_WBFIXEDCOLUMN_QTY
        {
            get
            {
                if (Translations == null)
                {
                    return "QTY";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_WBFIXEDCOLUMN_QTY"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_WBDATEPICKERCOLUMN_PERIODESTART
        {
            get
            {
                if (Translations == null)
                {
                    return "Periode start";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_WBDATEPICKERCOLUMN_PERIODESTART"];
            }
        }
    }
}
