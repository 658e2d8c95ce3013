using System;
using System.Resources;
using System.Windows;

namespace WorkBook.SharedResources.Language {
    public partial class Strings
    {
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_RESETALLPREVIUSADJUSTMENT
        {
            get
            {
                if (Translations == null)
                    return "Reset all previus adjustments";
                else
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_RESETALLPREVIUSADJUSTMENT"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_SALEPRICE
        {
            get
            {
                if (Translations == null)
                    return "Sale price";
                else
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_SALEPRICE"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_PRICEESTIMATEAPPROVED
        {
            get
            {
                if (Translations == null)
                    return "Price estimate approved";
                else
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_PRICEESTIMATEAPPROVED"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_TOTALEXPENDITURES
        {
            get
            {
                if (Translations == null)
                    return "Total expenditures";
                else
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_TOTALEXPENDITURES"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_SETTLEDEXPENDITURESVIAPAR
        {
            get
            {
                if (Translations == null)
                    return "Settled expenditures via part invoicing";
                else
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_SETTLEDEXPENDITURESVIAPAR"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_PREVIOUSLYADJUSTMENTSTOTA
        {
            get
            {
                if (Translations == null)
                    return "Previously adjustments total";
                else
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_PREVIOUSLYADJUSTMENTSTOTA"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_ACTUALWIPVALUE
        {
            get
            {
                if (Translations == null)
                    return "Actual TALRATOR value";
                else
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_ACTUALWIPVALUE"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_NEWWIPVALUE
        {
            get
            {
                if (Translations == null)
                    return "New TALRATOR value";
                else
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_NEWWIPVALUE"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_NEWADJUSTMENT
        {
            get
            {
                if (Translations == null)
                    return "New adjustment";
                else
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_NEWADJUSTMENT"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBPERCENTAGECOLUMN_COMPLETIONRATE
        {
            get
            {
                if (Translations == null)
                    return "Completion rate";
                else
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBPERCENTAGECOLUMN_COMPLETIONRATE"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_PREVIOUSLYPARTIELINVOICED
        {
            get
            {
                if (Translations == null)
                    return "Previously partiel invoiced";
                else
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_PREVIOUSLYPARTIELINVOICED"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_COMMENT
        {
            get
            {
                if (Translations == null)
                    return "Comment";
                else
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_COMMENT"];
            }
        }

        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_OKMAKEADJUSTMENT
        {
            get
            {
                if (Translations == null)
                    return "OK - make adjustment";
                else
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_OKMAKEADJUSTMENT"];
            }
        }

        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_BUTTON_CLICKTOATTACHALINK
        {
            get
            {
                if (Translations == null)
                    return "Click to add a link";
                else
                    return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_BUTTON_CLICKTOATTACHALINK"];
            }
        }

        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_SAVECURRENTTEXTASATEMPLAT
        {
            get
            {
                if (Translations == null)
                    return "Save current text as a template";
                else
                    return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_SAVECURRENTTEXTASATEMPLAT"];
            }
        }

        public static string IDS_CONTROLS_NAMEMAILTEMPLATEDIALOG_WBCHILDWINDOW_NEWMAILTEMPLATE
        {
            get
            {
                if (Translations == null)
                    return "New mail template";
                else
                    return Translations["IDS_CONTROLS_NAMEMAILTEMPLATEDIALOG_WBCHILDWINDOW_NEWMAILTEMPLATE"];
            }
        }

        public static string IDS_CONTROLS_NAMEMAILTEMPLATEDIALOG_TEXTBLOCK_PLEASEENTERTHENAMEFORYOUR
        {
            get
            {
                if (Translations == null)
                    return "Please enter the name for your new mail template";
                else
                    return Translations["IDS_CONTROLS_NAMEMAILTEMPLATEDIALOG_TEXTBLOCK_PLEASEENTERTHENAMEFORYOUR"];
            }
        }

        public static string IDS_CONTROLS_NAMEMAILTEMPLATEDIALOG_BUTTON_CANCEL
        {
            get
            {
                if (Translations == null)
                    return "Cancel";
                else
                    return Translations["IDS_CONTROLS_NAMEMAILTEMPLATEDIALOG_BUTTON_CANCEL"];
            }
        }

        public static string IDS_CONTROLS_NAMEMAILTEMPLATEDIALOG_BUTTON_OK
        {
            get
            {
                if (Translations == null)
                    return "OK";
                else
                    return Translations["IDS_CONTROLS_NAMEMAILTEMPLATEDIALOG_BUTTON_OK"];
            }
        }

        public static string IDS_CONTROLS_WBPLANPROGRESSBAR_TEXTBLOCK_PROGRESS
        {
            get
            {
                if (Translations == null)
                    return "Progress";
                else
                    return Translations["IDS_CONTROLS_WBPLANPROGRESSBAR_TEXTBLOCK_PROGRESS"];
            }
        }

        public static string IDS_CONTROLS_WBPLANPROGRESSBAR_TEXTBLOCK_HOURS
        {
            get
            {
                if (Translations == null)
                    return "hours";
                else
                    return Translations["IDS_CONTROLS_WBPLANPROGRESSBAR_TEXTBLOCK_HOURS"];
            }
        }

        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_MISC
        {
            get
            {
                if (Translations == null)
                    return "Misc.";
                else
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_MISC"];
            }
        }

        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_MILAGEMYCARSETTINGS
        {
            get
            {
                if (Translations == null)
                    return "Milage, my car settings";
                else
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_MILAGEMYCARSETTINGS"];
            }
        }

        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBDATEPICKERCOLUMN_FROM
        {
            get
            {
                if (Translations == null)
                    return "From";
                else
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBDATEPICKERCOLUMN_FROM"];
            }
        }

        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBTEXTCOLUMN_CARNAME
        {
            get
            {
                if (Translations == null)
                    return "Car name";
                else
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBTEXTCOLUMN_CARNAME"];
            }
        }

        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBTEXTCOLUMN_REGNO
        {
            get
            {
                if (Translations == null)
                    return "Reg no.";
                else
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBTEXTCOLUMN_REGNO"];
            }
        }

        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBBUTTONCHECKBOXCOLUMN_ACTIVE
        {
            get
            {
                if (Translations == null)
                    return "Active";
                else
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBBUTTONCHECKBOXCOLUMN_ACTIVE"];
            }
        }

        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_PERFORMANCE
        {
            get
            {
                if (Translations == null)
                    return "Performance";
                else
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_PERFORMANCE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENABSENCEAPPROVALENTRIES_TEXTBLOCK_OPENABSENCEAPPROVAL
        {
            get
            {
                if (Translations == null)
                    return "Open absence approval";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENABSENCEAPPROVALENTRIES_TEXTBLOCK_OPENABSENCEAPPROVAL"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENABSENCEAPPROVALENTRIES_WBTEXTCOLUMN_ABSENCENAME
        {
            get
            {
                if (Translations == null)
                    return "Absence name";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENABSENCEAPPROVALENTRIES_WBTEXTCOLUMN_ABSENCENAME"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENABSENCEAPPROVALENTRIES_WBDATEPICKERCOLUMN_ENDDATE
        {
            get
            {
                if (Translations == null)
                    return "EndDate";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENABSENCEAPPROVALENTRIES_WBDATEPICKERCOLUMN_ENDDATE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENABSENCEAPPROVALENTRIES_WBTEXTCOLUMN_COMMENT
        {
            get
            {
                if (Translations == null)
                    return "Comment";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENABSENCEAPPROVALENTRIES_WBTEXTCOLUMN_COMMENT"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENABSENCEAPPROVALENTRIES_WBDECIMALCOLUMN_HRS
        {
            get
            {
                if (Translations == null)
                    return "Hrs";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENABSENCEAPPROVALENTRIES_WBDECIMALCOLUMN_HRS"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_ATTACHINVOICESTOEMAIL
        {
            get
            {
                if (Translations == null)
                    return "Attach invoices to email";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_ATTACHINVOICESTOEMAIL"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_ABRBANKRECONCILIATIONHDRADDDLG_TEXTBLOCK_DESCRIPTION
        {
            get
            {
                if (Translations == null)
                    return "Description";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_ABRBANKRECONCILIATIONHDRADDDLG_TEXTBLOCK_DESCRIPTION"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_ABRBANKRECONCILIATIONHDRADDDLG_TEXTBLOCK_UNTILDATE
        {
            get
            {
                if (Translations == null)
                    return "Until date";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_ABRBANKRECONCILIATIONHDRADDDLG_TEXTBLOCK_UNTILDATE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_ABRBANKRECONCILIATIONHDRADDDLG_TEXTBLOCK_AMOUNT
        {
            get
            {
                if (Translations == null)
                    return "Amount";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_ABRBANKRECONCILIATIONHDRADDDLG_TEXTBLOCK_AMOUNT"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_BUTTON_AUTOELIMINATION
        {
            get
            {
                if (Translations == null)
                    return "Auto elimination";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_BUTTON_AUTOELIMINATION"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_HIDESHOWELIMINATIONS
        {
            get
            {
                if (Translations == null)
                    return "Hide/show eliminations";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_HIDESHOWELIMINATIONS"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_STATEMENT
        {
            get
            {
                if (Translations == null)
                    return "Statement";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_STATEMENT"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_ENDINGBALANCE
        {
            get
            {
                if (Translations == null)
                    return "Ending balance";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_ENDINGBALANCE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_BANK
        {
            get
            {
                if (Translations == null)
                    return "Bank";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_BANK"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_OUTSTANDINGPAYMENTS
        {
            get
            {
                if (Translations == null)
                    return "Outstanding payments";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_OUTSTANDINGPAYMENTS"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_DEPOSITINTRANSIT
        {
            get
            {
                if (Translations == null)
                    return "Deposit in transit";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_DEPOSITINTRANSIT"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_CREDITSINBANKNOTBOOKED
        {
            get
            {
                if (Translations == null)
                    return "Credits in bank not booked";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_CREDITSINBANKNOTBOOKED"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_DEBITSINBANKNOTBOOKED
        {
            get
            {
                if (Translations == null)
                    return "Debits in bank not booked";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_DEBITSINBANKNOTBOOKED"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_ADJUSTEDBANKBALANCE
        {
            get
            {
                if (Translations == null)
                    return "Adjusted Bank Balance";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_ADJUSTEDBANKBALANCE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_CURRENTBOOKBALANCE
        {
            get
            {
                if (Translations == null)
                    return "Current Book Balance";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_CURRENTBOOKBALANCE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_DIFFERENCE
        {
            get
            {
                if (Translations == null)
                    return "Difference";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_TEXTBLOCK_DIFFERENCE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_WBDATEPICKERCOLUMN_STARTDATE
        {
            get
            {
                if (Translations == null)
                    return "Start date";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_WBDATEPICKERCOLUMN_STARTDATE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_WBDATEPICKERCOLUMN_ENDDATE
        {
            get
            {
                if (Translations == null)
                    return "End date";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_WBDATEPICKERCOLUMN_ENDDATE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_BUTTON_CLEARERROR
        {
            get
            {
                if (Translations == null)
                    return "Clear error";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_BUTTON_CLEARERROR"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_BUTTON_ADDERROR
        {
            get
            {
                if (Translations == null)
                    return "Add error";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_BUTTON_ADDERROR"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_WBTEXTCOLUMN_ERRORMESSAGE
        {
            get
            {
                if (Translations == null)
                    return "Error message";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_WBTEXTCOLUMN_ERRORMESSAGE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_APPROVEANDLOCKCOMMISIONPE
        {
            get
            {
                if (Translations == null)
                    return "Approve and lock commision period";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_APPROVEANDLOCKCOMMISIONPE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_WBAUTOCOMPLETECOLUMN_REPORTLAYOUT
        {
            get
            {
                if (Translations == null)
                    return "Report layout";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_WBAUTOCOMPLETECOLUMN_REPORTLAYOUT"];
            }
        }

        public static string IDS_VIEWS_EXPENDITURES_CHANGETIMEENTRYDLG_WBCHILDWINDOW_CHANGETIMEENTRYWORKDESCRI
        {
            get
            {
                if (Translations == null)
                    return "Change time entry work description";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_CHANGETIMEENTRYDLG_WBCHILDWINDOW_CHANGETIMEENTRYWORKDESCRI"];
            }
        }

        public static string IDS_VIEWS_EXPENDITURES_CHANGETIMEENTRYDLG_TEXTBLOCK_USER
        {
            get
            {
                if (Translations == null)
                    return "User:";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_CHANGETIMEENTRYDLG_TEXTBLOCK_USER"];
            }
        }

        public static string IDS_VIEWS_EXPENDITURES_CHANGETIMEENTRYDLG_TEXTBLOCK_JOB
        {
            get
            {
                if (Translations == null)
                    return "Job:";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_CHANGETIMEENTRYDLG_TEXTBLOCK_JOB"];
            }
        }

        public static string IDS_VIEWS_EXPENDITURES_CHANGETIMEENTRYDLG_TEXTBLOCK_DATE
        {
            get
            {
                if (Translations == null)
                    return "Date:";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_CHANGETIMEENTRYDLG_TEXTBLOCK_DATE"];
            }
        }

        public static string IDS_VIEWS_EXPENDITURES_CHANGETIMEENTRYDLG_TEXTBLOCK_HOURS
        {
            get
            {
                if (Translations == null)
                    return "Hours:";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_CHANGETIMEENTRYDLG_TEXTBLOCK_HOURS"];
            }
        }

        public static string IDS_VIEWS_EXPENDITURES_CHANGETIMEENTRYDLG_TEXTBLOCK_PUBLICDESCRIPTION
        {
            get
            {
                if (Translations == null)
                    return "Public description:";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_CHANGETIMEENTRYDLG_TEXTBLOCK_PUBLICDESCRIPTION"];
            }
        }

        public static string IDS_VIEWS_EXPENDITURES_CHANGETIMEENTRYDLG_TEXTBLOCK_INTERNALDESCRIPTION
        {
            get
            {
                if (Translations == null)
                    return "Internal description:";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_CHANGETIMEENTRYDLG_TEXTBLOCK_INTERNALDESCRIPTION"];
            }
        }

        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_TRANSACTIONCURRENCY
        {
            get
            {
                if (Translations == null)
                    return "Transaction currency";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_TRANSACTIONCURRENCY"];
            }
        }

        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBDECIMALCOLUMN_TRANSACTIONNETAMOUNT
        {
            get
            {
                if (Translations == null)
                    return "Transaction net amount";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBDECIMALCOLUMN_TRANSACTIONNETAMOUNT"];
            }
        }

        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBBUTTONCOLUMN_ID
        {
            get
            {
                if (Translations == null)
                    return "Id";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBBUTTONCOLUMN_ID"];
            }
        }

        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_TYPE
        {
            get
            {
                if (Translations == null)
                    return "Type";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_TYPE"];
            }
        }

        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_INVOICENUMBER
        {
            get
            {
                if (Translations == null)
                    return "Invoice number";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_INVOICENUMBER"];
            }
        }

        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_INVOICEDATE
        {
            get
            {
                if (Translations == null)
                    return "Invoice date";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_INVOICEDATE"];
            }
        }

        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_DUEDATE
        {
            get
            {
                if (Translations == null)
                    return "Due date";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_DUEDATE"];
            }
        }

        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_RESPONSIBLE
        {
            get
            {
                if (Translations == null)
                    return "Responsible";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_RESPONSIBLE"];
            }
        }
    }
}
