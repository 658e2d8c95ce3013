/*
 * Resolves report parameter values from whatever the client is showing and checks report URIs
 * against a list loaded from the server. GetReportingParameter first consumes any value set
 * through FakeParameter. Otherwise it picks a source by parameter name: a named page found in
 * MainPage's visual tree, the page in MainPage's frame, or MainPage's account, company or menu.
 * Any other name is read from a control registered through ReportingAttachmentProperty via
 * GetParameterValue. The value found is then converted to the requested type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Views.Selvovo;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Controls;
using System.Globalization;
using WorkBook.Server.Services;
// using WorkBook.Client.Controls.Reporting; (namespace held by no part)
using WorkBook.Server.Services.Report;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Browser;
// using WorkBook.Server.Services.ReporzentaTec; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.ReportBook.Reports; (namespace held by no part)
namespace WorkBook.Client.Reporting
{
    /// <summary>
    /// This is the main static class. this class handle all report transformer and produce the report.
    /// </summary>
    public class ReportingEngine
    {
        #region Properties

        #region private/protect Label
        /// <summary>
        /// One context for the whole class, so menus loaded by LoadAvailableReportsUris stay in it
        /// for CheckAvailableReportsUris to read.
        /// </summary>
        private static ReportDomainContext reportDomainContext = new ReportDomainContext();
        #endregion
        #region public Label
        /// <summary>
        /// Global data for simulating parameters.
        /// </summary>
        public static Dictionary<string, object> fakeParameters = new Dictionary<string, object>();
        #endregion
        #endregion

        /// <summary>
        /// Gets Parameter Value from the current Window.
        /// </summary>
        /// <param name="parameterName"></param>
        /// <returns></returns>
        public static T GetReportingParameter<T>(string parameterName)
        {
            // A missing page leaves obj null, which ends as default(T), such as 0 for an int.
            // Exceptions thrown while looking up the value are not caught; only those from the
            // conversion below are.
            T result = default(T);
            object obj = null;

            WorkBook.Client.Views.Selvovo.Selvovo rbWindow = null;
            Views.JobBook jbWindow = null;
            Views.FinanceAdministration.Daily.CreditorInvoiceEntry cieWindow = null;
            

            if (fakeParameters.ContainsKey(parameterName))
            {
                obj = fakeParameters[parameterName];
                // A fake value is used once: it is removed on read, so the next request for the
                // same name goes back to the live source.
                fakeParameters.Remove(parameterName);
            }
            else switch (parameterName)
                {
                    
                    case "ActiveJobId":
                        jbWindow = MainPage.Instance.FindVisualChildByName<Views.JobBook>("pageJobBook");
                        if (jbWindow == null)
                            break;
                        // The id comes from the static JobBook.Instance; the search above only
                        // decides whether there is a job page to read from.
                        obj = Views.JobBook.Instance.CurrentJob.JobID;
                        break;

                    case "ActiveResourceId":
                        rbWindow = MainPage.Instance.FindVisualChildByName<WorkBook.Client.Views.Selvovo.Selvovo>("pageSelvovo");
                        // A missing page and a page with no current resource both leave obj null,
                        // hence default(T).
                        if (rbWindow == null || rbWindow.CurrentResource == null)
                            break;
                        obj = rbWindow.CurrentResource.RessourceID;
                        break;

                    case "ActiveJobListJobId":
                        jbWindow = MainPage.Instance.FindVisualChildByName<Views.JobBook>("pageJobBook");
                        if (jbWindow == null)
                            break;
                        obj = jbWindow.CurrentJobList; //Important! This should be the kadsiob-entity object
                        break;
                    case "ActiveVendinvRecId":
                        cieWindow = MainPage.Instance.FindVisualChildByName<Views.FinanceAdministration.Daily.CreditorInvoiceEntry>("basePageView");
                        if (cieWindow == null)
                            break;
                        obj = cieWindow.CurrentVendinvList; 
                        break;

                    #region This case is only used by Selvovo report
                    case "ActiveResourceListRessourceId":
                        rbWindow = MainPage.Instance.FindVisualChildByName<WorkBook.Client.Views.Selvovo.Selvovo>("pageSelvovo");
                        IReportIdList report;
                        // The Selvovo page wins only while active. Otherwise the frame's page must
                        // supply ids through IReportIdList, which are deduplicated and sorted
                        // ascending, so 7,3,7 becomes 3,7. With neither source the exception
                        // leaves this method uncaught.
                        if (rbWindow != null && rbWindow.IsActive)
                        {
                            obj = rbWindow.resourceList.CurrentResourceList;
                        }
                        else if ((report = MainPage.Instance.Frame.Content as IReportIdList) != null)
                        {
                            obj =
                                report.GetReporIdList().Distinct().
                                OrderBy(x => x);
                        }
                        else
                            throw new InvalidOperationException(
                                "The page does not implement: IReportIdList, or the Resourcebook is not active");
                        break;
                    #endregion

                    #region This case can be use by report or selvovo report
                    case "ActiveDebtorListArpAccId":
                        Views.FinanceAdministration.Daily.AccountsReceivable arPage = MainPage.Instance.FindVisualChildByName<Views.FinanceAdministration.Daily.AccountsReceivable>("pageAccountsReceivable");
                        if (arPage == null)
                            break;
                        
                        obj = arPage.CurrentAccountList; //Important! This should be the rpdebtor-entity object
                        
                        
                        break;
                    #endregion

                    #region This case can be use by report or selvovo report
                    case "ActiveCreditorListArpAccId":
                        Views.FinanceAdministration.Daily.AccountPayable apPage = MainPage.Instance.FindVisualChildByName<Views.FinanceAdministration.Daily.AccountPayable>("pageAccountPayable");
                        if (apPage == null)
                            break;

                        obj = apPage.CurrentAccountList; //Important! This should be the rpdebtor-entity object
                        break;
                    #endregion
                    case "ActivePipelineListPipelineId":
                        IReportPipelineIdList pl;
                        // Same scheme as the resource list but without the page search: the
                        // frame's page must implement IReportPipelineIdList, or this throws.
                        if ((pl = MainPage.Instance.Frame.Content as IReportPipelineIdList) != null)
                        {
                            obj =
                                pl.GetReportPipelineIdList().Distinct().
                                OrderBy(x => x);
                        }
                        else
                            throw new InvalidOperationException(
                                "The page does not implement: IReportIdList, or the Resourcebook is not active");
                        break;

                    #region this will take data from kadmenu table
                    case "ActiveUserID":
                        // These two read MainPage's current account and company directly, with no
                        // page search.
                        obj = MainPage.Instance.CurrentAccount.UserID;
                        break;
                    #endregion
                    #region this will take data from kadfirma table
                    case "ActiveCompanyId":
                        obj = MainPage.Instance.CurrentCompany.CompID;
                        break;
                    #endregion
                    case "TimeAndMaterialSelectedUserId":
                        // On the employee settings page the registered control wins if its value
                        // parses as an int, such as "12". The unparsed value itself is kept, and
                        // conversion happens below. Anything else, including an empty box or
                        // another page, falls back to the time and material menu's EmpID.
                        if ((MainPage.Instance.Frame.Content != null)&&(MainPage.Instance.Frame.Content.GetType() == typeof(Views.Setup.EmployeeSettings.EmployeeSettingView)))
                        {
                      
                            var selectedEmpID = GetParameterFromControl(parameterName);

                            int tempUserID;
                            if (selectedEmpID != null && int.TryParse(selectedEmpID.ToString(), out tempUserID))
                            {
                                obj = selectedEmpID;
                                break;
                            }
                        }

                        obj = MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID;

                        break;
                    default:
                        // Any other name is looked up among the controls registered under it
                        // through ReportingAttachmentProperty; an unregistered name or a page
                        // without those controls throws.
                        obj = GetParameterFromControl(parameterName);
                        break;
                }

            try
            {
                if (obj != null)
                {
                // A value already of type T is cast; otherwise Convert.ChangeType uses the
                // invariant culture, so "1.5" becomes 1.5 for a double whatever the user's locale.
                // A failing conversion, such as "abc" to int or an entity object to int, returns
                // default(T).
                if (obj is T)
                {
                    result = (T)obj;
                }
                else
                    result = (T)Convert.ChangeType(obj, typeof(T), CultureInfo.InvariantCulture);
                }
                
            }
            catch
            {
                return default(T);
            }

            return result;
        }

        /// <summary>
		/// Gets data from registered Controls
		/// </summary>
		/// <param name="parameterName"></param>
		/// <returns></returns>
		public static Object GetParameterFromControl(string parameterName)
		{
			// Names are tried in registration order, and the first one found on the current page
			// gives the value. If the frame holds no Page, FindVisualChildByName finds nothing and
			// the method throws below.
			var page = MainPage.Instance.Frame.Content as Page;
            string[] controlNames = ReportingAttachmentProperty.GetControlName(parameterName);
            DependencyObject control = null;

            foreach (string controlName in controlNames)
            {
                control = page.FindVisualChildByName(controlName);
                if (control != null)
                {
                    return GetParameterValue(control);
                }
            }
            throw new InvalidOperationException("Could not find any of the report parameter controls on the page.");
            
		}

        /// <summary>
        /// Add Fake Parameter and Value. For Test Only.
        /// </summary>
        /// <param name="parameterName"></param>
        /// <param name="value"></param>
        public static void FakeParameter(string parameterName, object value)
        {
            // Setting a name again replaces its value; it stays until GetReportingParameter reads
            // it once or ClearFakeParameters runs.
            fakeParameters[parameterName] = value;
        }

        /// <summary>
        /// Clear Fake Parameters.
        /// </summary>
        public static void ClearFakeParameters()
        {
            fakeParameters.Clear();
        }

        /// <summary>
        /// Loads the available reports URIs.
        /// </summary>
        /// <returns></returns>
        public static LoadOperation<ApplicationReportMenu> LoadAvailableReportsUris()
        {
            // The returned operation completes asynchronously, and the menus land in
            // reportDomainContext.ApplicationReportMenus.
            return reportDomainContext.Load<ApplicationReportMenu>(reportDomainContext.GetAvailableReportsUrisQuery());
        }

        /// <summary>
        /// Checks if the input param is in the availlable URI List
        /// </summary>
        /// <param name="uri"></param>
        /// <returns></returns>
        public static bool CheckAvailableReportsUris(string uri)
        {
            if (!string.IsNullOrWhiteSpace(uri))
            {
                // Only the menus already loaded are searched, so before LoadAvailableReportsUris
                // completes every URI gives false. The match is an exact, case-sensitive
                // comparison.
                var reportExists = from report in reportDomainContext.ApplicationReportMenus where string.Equals(report.URI, uri) select report;
                return reportExists.Count() > 0;
            }
            return false;
        }

		/// <summary>
		/// Gets value from respective Controls
		/// </summary>
		/// <param name="control"></param>
		/// <returns></returns>
		private static Object GetParameterValue(DependencyObject control)
		{
			// Text controls give their text, the combo boxes their SelectedValue and the
			// DatePicker its SelectedDate, which may be null; any other control type throws
			// ArgumentException.
			if (control is TextBlock)
			{
				return (control as TextBlock).Text;
			}
			else if (control is TextBox)
			{
				return (control as TextBox).Text;
			}
			else if (control is ComboBox)
			{
				return (control as ComboBox).SelectedValue;
			}
            else if (control is DatePicker)
			{
                return (control as DatePicker).SelectedDate;
			}
            else if (control is WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox)
            {
                return (control as WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox).SelectedValue;
            }
			else throw new ArgumentException("The control is of a invalid type");
		}
    }
}
