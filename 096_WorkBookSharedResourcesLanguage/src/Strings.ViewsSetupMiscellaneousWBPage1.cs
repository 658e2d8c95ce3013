using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

#region Title

/****************************************
 *                                      *
 *   This file is generated,            *
 *   DO NOT EDIT THE FILE MANUALLY!!    *
 *                                      *
 ****************************************/

#endregion Title
namespace WorkBook.SharedResources.Language {
    /// <summary>
    ///  Utility class with string resources, can get translations of different strings
    /// </summary>
    public partial class Strings {
        #region Views

	                /// <summary>
        /// Gets string for FinanceAdministration.Monthly subscription.InvoiceDlg.WBDatePickerColumn_PeriodeEnd.Content with resource index FIVNK
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Periode end.
        /// </para>
        /// <para>
        ///  Translated string : Periode end.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Period end
        /// </remarks>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_WBDATEPICKERCOLUMN_PERIODEEND {
            get {
                return Translations == null ? "Periode end" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_WBDATEPICKERCOLUMN_PERIODEEND"];
            }
        }

	                /// <summary>
        /// Gets string for FinanceAdministration.SubscriptionManagement.tabItem_History.Content with resource index F4994
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : History.
        /// </para>
        /// <para>
        ///  Translated string : History.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Text on tab item for History
        /// </remarks>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_HISTORY {
            get {
                return Translations == null ? "History" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_HISTORY"];
            }
        }

	                /// <summary>
        /// Gets string for FinanceAdministration.SubscriptionManagement.WBFixedColumn_ConcentrateQty.Content with resource index F4993
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Concentrate qty.
        /// </para>
        /// <para>
        ///  Translated string : Concentrate qty.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Column header for concentrate number in subscription management grid
        /// </remarks>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBFIXEDCOLUMN_CONCENTRATEQTY {
            get {
                return Translations == null ? "Concentrate qty" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBFIXEDCOLUMN_CONCENTRATEQTY"];
            }
        }

	                /// <summary>
        /// Gets string for FinanceAdministration.SubscriptionManagement.WBDecimalColumn_PriceOneQty.Content with resource index F4995
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Price one qty.
        /// </para>
        /// <para>
        ///  Translated string : Price one qty.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Column header for price one qty in subscription management grid
        /// </remarks>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDECIMALCOLUMN_PRICEONEQTY {
            get {
                return Translations == null ? "Price one qty" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDECIMALCOLUMN_PRICEONEQTY"];
            }
        }

	                /// <summary>
        /// Gets string for FinanceAdministration.SubscriptionManagement.WBFixedColumn_Qty.Content with resource index 00L83
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Qty.
        /// </para>
        /// <para>
        ///  Translated string : Qty.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Column header for qty in subscription management grid
        /// </remarks>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBFIXEDCOLUMN_QTY {
            get {
                return Translations == null ? "Qty" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBFIXEDCOLUMN_QTY"];
            }
        }

	                /// <summary>
        /// Gets string for FinanceAdministration.SubscriptionManagement.WBDecimalColumn_SubsFeePrice.Content with resource index 1Z7NZ
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Subs fee price.
        /// </para>
        /// <para>
        ///  Translated string : Subs fee price.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Column header for subs fee price in subscription management grid
        /// </remarks>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDECIMALCOLUMN_SUBSFEEPRICE {
            get {
                return Translations == null ? "Subs fee price" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDECIMALCOLUMN_SUBSFEEPRICE"];
            }
        }

	                /// <summary>
        /// Gets string for FinanceAdministration.SubscriptionManagement.WBDatePickerColumn_UpdateDate.Content with resource index F4987
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Update date.
        /// </para>
        /// <para>
        ///  Translated string : Update date.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Column header for update date in subscription management grid
        /// </remarks>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDATEPICKERCOLUMN_UPDATEDATE {
            get {
                return Translations == null ? "Update date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDATEPICKERCOLUMN_UPDATEDATE"];
            }
        }

	                /// <summary>
        /// Gets string for FinanceAdministration.SubscriptionManagement.WBTextColumn_Employee.Content with resource index 00R0N
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Employee.
        /// </para>
        /// <para>
        ///  Translated string : Employee.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Column header for employee in subscription management grid
        /// </remarks>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_EMPLOYEE {
            get {
                return Translations == null ? "Employee" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_EMPLOYEE"];
            }
        }

	                /// <summary>
        /// Gets string for FinanceAdministration.SubscriptionManagementSetup.WBAutoCompleteColumn_Group.Content with resource index LeZc
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Group.
        /// </para>
        /// <para>
        ///  Translated string : Group.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBAUTOCOMPLETECOLUMN_GROUP {
            get {
                return Translations == null ? "Group" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBAUTOCOMPLETECOLUMN_GROUP"];
            }
        }

	                /// <summary>
        /// Gets string for Invoice.InvoiceHeader.textblock_ReportingLayout.Text with resource index Gneb
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Reporting layout.
        /// </para>
        /// <para>
        ///  Translated string : Reporting layout.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_REPORTINGLAYOUT {
            get {
                return Translations == null ? "Reporting layout" : Translations["IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_REPORTINGLAYOUT"];
            }
        }

	                /// <summary>
        /// Gets string for JOBSHEDULING.Scheduling.Textblock_RecalcAllCostAndSalePrice.Text with resource index VM2i
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Recalc all cost and sale prices for current plan:.
        /// </para>
        /// <para>
        ///  Translated string : Recalc all cost and sale prices for current plan:.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Label that indicates that the button below this label is used to recalc sales and cost for all tasks in this plan.
        /// </remarks>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TEXTBLOCK_RECALCALLCOSTANDSALEPRICE {
            get {
                return Translations == null ? "Recalc all cost and sale prices for current plan:" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TEXTBLOCK_RECALCALLCOSTANDSALEPRICE"];
            }
        }

	                /// <summary>
        /// Gets string for JOBSHEDULING.Scheduling.button_RecalcAllCostAndSalePrice.Content with resource index VPNp
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Recalc all cost and sale prices for current plan.
        /// </para>
        /// <para>
        ///  Translated string : Recalc all cost and sale prices for current plan.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Button that recalc all cost and sale prices for the active tasks in current plan.
        /// </remarks>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_RECALCALLCOSTANDSALEPRICE {
            get {
                return Translations == null ? "Recalc all cost and sale prices for current plan" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_RECALCALLCOSTANDSALEPRICE"];
            }
        }

	                /// <summary>
        /// Gets string for JOBSHEDULING.SCHEDULING.SchedulingTaskTab.Button_Sort.Content with resource index 3cY2
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Sort.
        /// </para>
        /// <para>
        ///  Translated string : Sort.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Sort all task at job operative plan based the defined sort order.
        /// </remarks>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_BUTTON_SORT {
            get {
                return Translations == null ? "Sort" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_BUTTON_SORT"];
            }
        }

	                /// <summary>
        /// Gets string for JOBSHEDULING.SCHEDULING.SchedulingTaskTab.Image_ShowTaskInPublicReport.Content with resource index 3RvH
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Show task in public report.
        /// </para>
        /// <para>
        ///  Translated string : Show task in public report.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_IMAGE_SHOWTASKINPUBLICREPORT {
            get {
                return Translations == null ? "Show task in public report" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_IMAGE_SHOWTASKINPUBLICREPORT"];
            }
        }

	                /// <summary>
        /// Gets string for Scheduling.TaskAddDlg.TextBlock_Plan.Text with resource index Iigm
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Plan.
        /// </para>
        /// <para>
        ///  Translated string : Plan.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SCHEDULING_TASKADDDLG_TEXTBLOCK_PLAN {
            get {
                return Translations == null ? "Plan" : Translations["IDS_VIEWS_SCHEDULING_TASKADDDLG_TEXTBLOCK_PLAN"];
            }
        }

	                /// <summary>
        /// Gets string for Scheduling.TaskAddDlg.TextBlock_FreeCapacity.Text with resource index Iige
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Free capacity.
        /// </para>
        /// <para>
        ///  Translated string : Free capacity.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SCHEDULING_TASKADDDLG_TEXTBLOCK_FREECAPACITY {
            get {
                return Translations == null ? "Free capacity" : Translations["IDS_VIEWS_SCHEDULING_TASKADDDLG_TEXTBLOCK_FREECAPACITY"];
            }
        }

	                /// <summary>
        /// Gets string for Scheduling.TaskAddDlg.TextBlock_Allocation.Text with resource index 7Hwq
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Allocation.
        /// </para>
        /// <para>
        ///  Translated string : Allocation.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SCHEDULING_TASKADDDLG_TEXTBLOCK_ALLOCATION {
            get {
                return Translations == null ? "Allocation" : Translations["IDS_VIEWS_SCHEDULING_TASKADDDLG_TEXTBLOCK_ALLOCATION"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.EmployeeSettings.BasicSettings.CheckBox_IsActiveDirectoryUser.Content with resource index 007b3
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Is Active Directory User.
        /// </para>
        /// <para>
        ///  Translated string : Is Active Directory User.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_CHECKBOX_ISACTIVEDIRECTORYUSER {
            get {
                return Translations == null ? "Is Active Directory User" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_CHECKBOX_ISACTIVEDIRECTORYUSER"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.EmployeeSettings.EmployeeSettingControl.Button_ReactivateSelectedEmploye.Content with resource index 5fkZ
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Reactivate selected employee.
        /// </para>
        /// <para>
        ///  Translated string : Reactivate selected employee.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_BUTTON_REACTIVATESELECTEDEMPLOYE {
            get {
                return Translations == null ? "Reactivate selected employee" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_BUTTON_REACTIVATESELECTEDEMPLOYE"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.FinanceSettings.JobClosingOption.textBlock_AllowJobClosingWhenOpenE.Text with resource index LIDy
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Allow job closing when open expense entries exist.
        /// </para>
        /// <para>
        ///  Translated string : Allow job closing when open expense entries exist.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Is the label for a checkbox defining if job can be closed even if open expense entries exist
        /// </remarks>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOBCLOSINGOPTION_TEXTBLOCK_ALLOWJOBCLOSINGWHENOPENEX {
            get {
                return Translations == null ? "Allow job closing when open expense entries exist" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOBCLOSINGOPTION_TEXTBLOCK_ALLOWJOBCLOSINGWHENOPENEX"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.FinanceSettings.JobClosingOption.textBlock_AllowJobClosingWhenOpenM.Text with resource index LIDh
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Allow job closing when open milage entries exist.
        /// </para>
        /// <para>
        ///  Translated string : Allow job closing when open milage entries exist.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Is the label for a checkbox defining if job can be closed even if open milage entries exist
        /// </remarks>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOBCLOSINGOPTION_TEXTBLOCK_ALLOWJOBCLOSINGWHENOPENMI {
            get {
                return Translations == null ? "Allow job closing when open milage entries exist" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOBCLOSINGOPTION_TEXTBLOCK_ALLOWJOBCLOSINGWHENOPENMI"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.TextBlock_TeamSetup.Text with resource index OBWR
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team setup.
        /// </para>
        /// <para>
        ///  Translated string : Team setup.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_TEXTBLOCK_TEAMSETUP {
            get {
                return Translations == null ? "Team setup" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_TEXTBLOCK_TEAMSETUP"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.Button_CreateNewTeam.Content with resource index OBWI
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Create new team.
        /// </para>
        /// <para>
        ///  Translated string : Create new team.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_BUTTON_CREATENEWTEAM {
            get {
                return Translations == null ? "Create new team" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_BUTTON_CREATENEWTEAM"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.Button_DeleteSelectedTeam.Content with resource index OBWp
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Delete selected team.
        /// </para>
        /// <para>
        ///  Translated string : Delete selected team.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_BUTTON_DELETESELECTEDTEAM {
            get {
                return Translations == null ? "Delete selected team" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_BUTTON_DELETESELECTEDTEAM"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM1.Content with resource index OBWa
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team1.
        /// </para>
        /// <para>
        ///  Translated string : Team1.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM1 {
            get {
                return Translations == null ? "Team1" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM1"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM2.Content with resource index Vf_G
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team2.
        /// </para>
        /// <para>
        ///  Translated string : Team2.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM2 {
            get {
                return Translations == null ? "Team2" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM2"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM3.Content with resource index F2DX
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team3.
        /// </para>
        /// <para>
        ///  Translated string : Team3.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM3 {
            get {
                return Translations == null ? "Team3" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM3"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM4.Content with resource index F2DY
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team4.
        /// </para>
        /// <para>
        ///  Translated string : Team4.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM4 {
            get {
                return Translations == null ? "Team4" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM4"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM5.Content with resource index F2DD
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team5.
        /// </para>
        /// <para>
        ///  Translated string : Team5.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM5 {
            get {
                return Translations == null ? "Team5" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM5"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM6.Content with resource index F2DA
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team6.
        /// </para>
        /// <para>
        ///  Translated string : Team6.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM6 {
            get {
                return Translations == null ? "Team6" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM6"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM7.Content with resource index OBWb
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team7.
        /// </para>
        /// <para>
        ///  Translated string : Team7.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM7 {
            get {
                return Translations == null ? "Team7" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM7"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM8.Content with resource index OBWc
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team8.
        /// </para>
        /// <para>
        ///  Translated string : Team8.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM8 {
            get {
                return Translations == null ? "Team8" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM8"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM9.Content with resource index Rh_p
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team9.
        /// </para>
        /// <para>
        ///  Translated string : Team9.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM9 {
            get {
                return Translations == null ? "Team9" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM9"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM10.Content with resource index Zqw5
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team10.
        /// </para>
        /// <para>
        ///  Translated string : Team10.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM10 {
            get {
                return Translations == null ? "Team10" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM10"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM11.Content with resource index Zqw6
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team11.
        /// </para>
        /// <para>
        ///  Translated string : Team11.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM11 {
            get {
                return Translations == null ? "Team11" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM11"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM12.Content with resource index Zqw7
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team12.
        /// </para>
        /// <para>
        ///  Translated string : Team12.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM12 {
            get {
                return Translations == null ? "Team12" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM12"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM13.Content with resource index Zqw8
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team13.
        /// </para>
        /// <para>
        ///  Translated string : Team13.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM13 {
            get {
                return Translations == null ? "Team13" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM13"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM14.Content with resource index Zqw9
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team14.
        /// </para>
        /// <para>
        ///  Translated string : Team14.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM14 {
            get {
                return Translations == null ? "Team14" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM14"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM15.Content with resource index RmSR
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team15.
        /// </para>
        /// <para>
        ///  Translated string : Team15.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM15 {
            get {
                return Translations == null ? "Team15" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM15"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM16.Content with resource index RmSS
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team16.
        /// </para>
        /// <para>
        ///  Translated string : Team16.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM16 {
            get {
                return Translations == null ? "Team16" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM16"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM17.Content with resource index RmSQ
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team17.
        /// </para>
        /// <para>
        ///  Translated string : Team17.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM17 {
            get {
                return Translations == null ? "Team17" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM17"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM18.Content with resource index RmSP
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team18.
        /// </para>
        /// <para>
        ///  Translated string : Team18.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM18 {
            get {
                return Translations == null ? "Team18" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM18"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM19.Content with resource index RmSO
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team19.
        /// </para>
        /// <para>
        ///  Translated string : Team19.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM19 {
            get {
                return Translations == null ? "Team19" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM19"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM20.Content with resource index RmSL
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team20.
        /// </para>
        /// <para>
        ///  Translated string : Team20.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM20 {
            get {
                return Translations == null ? "Team20" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM20"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM21.Content with resource index RmSM
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team21.
        /// </para>
        /// <para>
        ///  Translated string : Team21.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM21 {
            get {
                return Translations == null ? "Team21" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM21"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM22.Content with resource index RmSN
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team22.
        /// </para>
        /// <para>
        ///  Translated string : Team22.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM22 {
            get {
                return Translations == null ? "Team22" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM22"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM23.Content with resource index Zqw_
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team23.
        /// </para>
        /// <para>
        ///  Translated string : Team23.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM23 {
            get {
                return Translations == null ? "Team23" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM23"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM24.Content with resource index RmSS
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team24.
        /// </para>
        /// <para>
        ///  Translated string : Team24.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM24 {
            get {
                return Translations == null ? "Team24" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM24"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM25.Content with resource index Zqw0
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team25.
        /// </para>
        /// <para>
        ///  Translated string : Team25.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM25 {
            get {
                return Translations == null ? "Team25" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM25"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM26.Content with resource index Zqw1
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team26.
        /// </para>
        /// <para>
        ///  Translated string : Team26.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM26 {
            get {
                return Translations == null ? "Team26" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM26"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM27.Content with resource index Zqw3
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team27.
        /// </para>
        /// <para>
        ///  Translated string : Team27.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM27 {
            get {
                return Translations == null ? "Team27" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM27"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM28.Content with resource index Zqw4
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team28.
        /// </para>
        /// <para>
        ///  Translated string : Team28.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM28 {
            get {
                return Translations == null ? "Team28" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM28"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM29.Content with resource index Zqw5
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team29.
        /// </para>
        /// <para>
        ///  Translated string : Team29.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM29 {
            get {
                return Translations == null ? "Team29" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM29"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM30.Content with resource index Zqw6
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team30.
        /// </para>
        /// <para>
        ///  Translated string : Team30.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM30 {
            get {
                return Translations == null ? "Team30" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM30"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM31.Content with resource index Zqw7
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team31.
        /// </para>
        /// <para>
        ///  Translated string : Team31.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM31 {
            get {
                return Translations == null ? "Team31" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM31"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM32.Content with resource index Zqw8
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team32.
        /// </para>
        /// <para>
        ///  Translated string : Team32.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM32 {
            get {
                return Translations == null ? "Team32" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM32"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM33.Content with resource index Zqw9
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team33.
        /// </para>
        /// <para>
        ///  Translated string : Team33.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM33 {
            get {
                return Translations == null ? "Team33" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM33"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM34.Content with resource index RmSR
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team34.
        /// </para>
        /// <para>
        ///  Translated string : Team34.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM34 {
            get {
                return Translations == null ? "Team34" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM34"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM35.Content with resource index RmSS
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team35.
        /// </para>
        /// <para>
        ///  Translated string : Team35.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM35 {
            get {
                return Translations == null ? "Team35" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM35"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM36.Content with resource index RmSP
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team36.
        /// </para>
        /// <para>
        ///  Translated string : Team36.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM36 {
            get {
                return Translations == null ? "Team36" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM36"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM37.Content with resource index RmSQ
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team37.
        /// </para>
        /// <para>
        ///  Translated string : Team37.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM37 {
            get {
                return Translations == null ? "Team37" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM37"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM38.Content with resource index RmSO
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team38.
        /// </para>
        /// <para>
        ///  Translated string : Team38.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM38 {
            get {
                return Translations == null ? "Team38" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM38"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM39.Content with resource index Zqw1
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team39.
        /// </para>
        /// <para>
        ///  Translated string : Team39.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM39 {
            get {
                return Translations == null ? "Team39" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM39"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM40.Content with resource index Zqw2
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team40.
        /// </para>
        /// <para>
        ///  Translated string : Team40.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM40 {
            get {
                return Translations == null ? "Team40" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM40"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM41.Content with resource index Zqw3
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team41.
        /// </para>
        /// <para>
        ///  Translated string : Team41.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM41 {
            get {
                return Translations == null ? "Team41" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM41"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM42.Content with resource index Zqw4
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team42.
        /// </para>
        /// <para>
        ///  Translated string : Team42.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM42 {
            get {
                return Translations == null ? "Team42" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM42"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM43.Content with resource index Zqw5
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team43.
        /// </para>
        /// <para>
        ///  Translated string : Team43.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM43 {
            get {
                return Translations == null ? "Team43" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM43"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM44.Content with resource index Zqw6
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team44.
        /// </para>
        /// <para>
        ///  Translated string : Team44.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM44 {
            get {
                return Translations == null ? "Team44" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM44"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM45.Content with resource index Zqw7
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team45.
        /// </para>
        /// <para>
        ///  Translated string : Team45.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM45 {
            get {
                return Translations == null ? "Team45" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM45"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM46.Content with resource index Zqw8
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team46.
        /// </para>
        /// <para>
        ///  Translated string : Team46.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM46 {
            get {
                return Translations == null ? "Team46" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM46"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM47.Content with resource index Zqw9
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team47.
        /// </para>
        /// <para>
        ///  Translated string : Team47.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM47 {
            get {
                return Translations == null ? "Team47" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM47"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM48.Content with resource index RmSR
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team48.
        /// </para>
        /// <para>
        ///  Translated string : Team48.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM48 {
            get {
                return Translations == null ? "Team48" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM48"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM49.Content with resource index RmSS
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team49.
        /// </para>
        /// <para>
        ///  Translated string : Team49.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM49 {
            get {
                return Translations == null ? "Team49" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM49"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.ListBoxItem_TEAM50.Content with resource index RmSP
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team50.
        /// </para>
        /// <para>
        ///  Translated string : Team50.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM50 {
            get {
                return Translations == null ? "Team50" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_LISTBOXITEM_TEAM50"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.TextBlock_Team.Text with resource index OBWQ
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Team:.
        /// </para>
        /// <para>
        ///  Translated string : Team:.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_TEXTBLOCK_TEAM {
            get {
                return Translations == null ? "Team:" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_TEXTBLOCK_TEAM"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.TextBlock_AllStars.Text with resource index OBWT
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : All Stars.
        /// </para>
        /// <para>
        ///  Translated string : All Stars.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_TEXTBLOCK_ALLSTARS {
            get {
                return Translations == null ? "All Stars" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_TEXTBLOCK_ALLSTARS"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.WBTextColumn_Name.Content with resource index LrLc
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Name.
        /// </para>
        /// <para>
        ///  Translated string : Name.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Column headers in Sate grid
        /// </remarks>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_WBTEXTCOLUMN_NAME {
            get {
                return Translations == null ? "Name" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_WBTEXTCOLUMN_NAME"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.WBTextColumn_Company.Content with resource index LrLe
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Company.
        /// </para>
        /// <para>
        ///  Translated string : Company.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_WBTEXTCOLUMN_COMPANY {
            get {
                return Translations == null ? "Company" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_WBTEXTCOLUMN_COMPANY"];
            }
        }

	                /// <summary>
        /// Gets string for SETUP.Miscellaneous.WBPage1.WBTextColumn_Position.Content with resource index LrLw
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Position.
        /// </para>
        /// <para>
        ///  Translated string : Position.
        /// </para>
        /// </returns>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_WBTEXTCOLUMN_POSITION {
            get {
                return Translations == null ? "Position" : Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_WBPAGE1_WBTEXTCOLUMN_POSITION"];
            }
        }

	                /// <summary>
        /// Gets string for TimeandExpense.PersonalEntry.Time2.Button_ApproveSelectedPost.Content with resource index C0OC
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Approve selected post.
        /// </para>
        /// <para>
        ///  Translated string : Approve selected post.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Shall have same text as Menu item with the same name.
        /// </remarks>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_APPROVESELECTEDPOST {
            get {
                return Translations == null ? "Approve selected post" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_APPROVESELECTEDPOST"];
            }
        }

	                /// <summary>
        /// Gets string for TimeandExpense.PersonalEntry.Time2.Button_ApproveSelectedDay.Content with resource index C0OD
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Approve selected day.
        /// </para>
        /// <para>
        ///  Translated string : Approve selected day.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Shall have same text as Tab item with the same name.
        /// </remarks>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_APPROVESELECTEDDAY {
            get {
                return Translations == null ? "Approve selected day" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_APPROVESELECTEDDAY"];
            }
        }

	                /// <summary>
        /// Gets string for ToDo.Book_Approval.TimeUserApproval.WBTextColumn_AdditionalDescription.Content with resource index 0043R
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Additional description.
        /// </para>
        /// <para>
        ///  Translated string : Additional description.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Text column  header name for the grid. 
        /// </remarks>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBTEXTCOLUMN_ADDITIONALDESCRIPTION {
            get {
                return Translations == null ? "Additional description" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBTEXTCOLUMN_ADDITIONALDESCRIPTION"];
            }
        }

	                /// <summary>
        /// Gets string for ToDo.Book_Approval.TimeUserApproval.WBTextColumn_InternalComment.Content with resource index 0043Q
        /// </summary>
        /// <returns> 
        /// <para>
        ///  Default string : Internal comment.
        /// </para>
        /// <para>
        ///  Translated string : Internal comment.
        /// </para>
        /// </returns>
        /// <remarks>
        ///  Text column  header name for the grid. 
        /// </remarks>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBTEXTCOLUMN_INTERNALCOMMENT {
            get {
                return Translations == null ? "Internal comment" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBTEXTCOLUMN_INTERNALCOMMENT"];
            }
        }
        #endregion Views

    }
}
