/*
 * A user control for editing a job's basic settings. Assigning DomainContext binds its collections
 * to the form's lists. OnLoadData empties and refills the job-specific collections through a
 * parallel batch load, and adds the shared lookup lists only on the initial load. Setting
 * CurrentJob raises a property change: the control reloads if it is active and has a context, or
 * otherwise marks itself dirty, and it re-filters the job-type list. The completion text box
 * normalizes what the user typed into a percentage when it loses focus or Enter is pressed.
 */
namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Windows.Input;
	using WorkBook.Client.Helper;
	using WorkBook.Client.Views;
	using WorkBook.Client.Views.Status;
	using WorkBook.Server.Services.JobBook.JobList;
	using WorkBook.Server.Services.Topbar.JobProperty;
	using WorkBook.UI;
	using WorkBook.UI.Controls.CustomControls;
	using WorkBook.UI.Infrastructure.View;
	using Job = WorkBook.Server.Services.JobBook.JobList.Job;

	public partial class BasicJobSettingsControl : Infrastructure.View.BaseUserControlView
	{
		private JobPropertyDomainContext _domainContext;

		private Job _currentJob;

		public JobPropertyDomainContext DomainContext
		{
			get
			{
				return this._domainContext;
			}

			set
			{
				// Every later use reads this context, so it must be assigned before OnLoadData
				// runs. Each assignment builds a new filtered job-type view over the new context's
				// collection.
				this._domainContext = value;

				//Aktive Jobtypes filter initializaiton.
				this.pcvFilterActiveJobTypes = new PagedCollectionView(DomainContext.SysJobtypes);
				// The filter is applied to every item, so the job-type list shows only what
				// activeJobTypesFilter accepts.
				this.pcvFilterActiveJobTypes.Filter = this.activeJobTypesFilter;

				// Binding
				this.cboJobType.ItemsSource = this.pcvFilterActiveJobTypes;
				this.cboJobTeam.ItemsSource = DomainContext.SysTeams;                
				this.cboPriceList.ItemsSource = this.DomainContext.GetJobPricelistsResults;
				this.cboJobResponsible.ItemsSource = DomainContext.EmpListBasics;
				this.cboCustomerResponsible.ItemsSource = DomainContext.Resses; 
				this.cboCustomerContact.ItemsSource = DomainContext.JobContactLists;
				this.cboPrimaryDeparment.ItemsSource = DomainContext.PrimaryDepartments;
				this.cboCustomerProduct.ItemsSource = DomainContext.CustomerProducts;
				this.cboProjectList.ItemsSource = DomainContext.RessProjekters;
				this.cboJobStatus.ItemsSource = this.enumList;
				this.cboJobProductionStatus.ItemsSource = DomainContext.SysJobProStatus;
				this.cboMatPriceList.ItemsSource = value.wbMatGrps;
				this.cboMilPriceList.ItemsSource = value.MileageRateGrps;
				this.cboSubsPriceList.ItemsSource = value.SubsistenceAllowanceGrps;
				this.TimeRecordingAutoCompleteBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(121);                
				this.cboTicketCoupon.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(802);

				// Usages binding
				this.pipelineWBA.ItemsSource = this.DomainContext.Pipelines;
			}
		}

		/// <summary>
		/// Built once per instance from the helper and used as the items of the job status list.
		/// </summary>
		private List<WorkBook.Server.Services.Authentication.EnumDescr> enumList = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(33);

		private PagedCollectionView pcvFilterActiveJobTypes;

		public BasicJobSettingsControl()
		{
			this.InitializeComponent();
			this.PropertyChanged += this.BasicJobSettingsControl_PropertyChanged;
			this.NewLoadDataMethod = true;
			// The support ticket field is shown only when the basic setting returns exactly "1".
			this.cxSupportTicket.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(792) == "1" ? Visibility.Visible : Visibility.Collapsed;
        }

		protected override void OnLoadData(LoadDataOperationArgs e)
		{
			// Job-specific collections are emptied first so entries from the previously shown job
			// do not remain while the new queries run.
			DomainContext.CustomerProducts.Clear();
			DomainContext.PrimaryDepartments.Clear();
			DomainContext.JobContactLists.Clear();
			DomainContext.RessProjekters.Clear();
			DomainContext.GetJobPricelistsResults.Clear();
			DomainContext.Pipelines.Clear();
			// Pipelines are loaded on their own rather than through the batch loader, and are
			// keyed by the current job's ID.
			DomainContext.Load(DomainContext.GetPipelineQuery(JobBook.Instance.CurrentJob.JobID));

			BatchLoaderV2 bl = new BatchLoaderV2(DomainContext);
			// Lookups that do not depend on the job are fetched only on Init; reloads for
			// DomainLoading or OutsideSave rerun only the per-job queries below.
			if (e == LoadDataOperationArgs.Init)
			{
                bl.Add(DomainContext.GetEmpListBasicsQuery());
				bl.Add(DomainContext.GetSysJobtypesQuery());
				bl.Add(DomainContext.GetSysTeamListQuery());
				bl.Add(DomainContext.GetProStatusQuery());				
				bl.Add(DomainContext.GetMileageGrpQuery());
				bl.Add(DomainContext.GetwbMatGrpQuery());
				bl.Add(DomainContext.GetSubsGrpQuery());
				bl.Add(DomainContext.GetAccountManagersQuery());
			}

			bl.Add(DomainContext.GetJobContactListQuery(JobBook.Instance.CurrentJob.JobID));
			bl.Add(DomainContext.GetPrimaryDepartmentOfJobQuery(JobBook.Instance.CurrentJob.JobID));
			bl.Add(DomainContext.GetCustomerProductQuery(JobBook.Instance.CurrentJob.JobID));
			// Unlike the other per-job queries, the project list is keyed by the customer ID.
			bl.Add(DomainContext.GetRessProjekterByRessIdQuery(JobBook.Instance.CustId));
			bl.Add(DomainContext.GetPriceListsByJobIdQuery(JobBook.Instance.CurrentJob.JobID));

			bl.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
			bl.Completed += this.OnBatchLoaderComplete;
		}

		/// <summary>
		/// A type is kept if it is active or if it is the type already set on CurrentJob. For
		/// example, with CurrentJob.JobTypeID = 7, an inactive type 7 stays visible while an
		/// inactive type 8 is hidden. Objects that are not a SysJobtype are dropped.
		/// </summary>
		private bool activeJobTypesFilter(object o)
		{
			var t = o as Server.Services.Topbar.JobProperty.SysJobtype;
			if (t is null)
			{
				return false;
			}

			if (t.JobtypeAktiv || (this.CurrentJob is object && t.JobTypeID == this.CurrentJob.JobTypeID))
			{
				return true;
			}

			return false;
		}

		public Job CurrentJob
		{
			get { return this._currentJob; }
			// The notification is handled by BasicJobSettingsControl_PropertyChanged. The refresh
			// re-runs the filter against the new job's type, and the null check covers a control
			// whose context has not been assigned yet.
			set
			{
				this._currentJob = value;
				this.NotifyPropertyChanged("CurrentJob");

				if (this.pcvFilterActiveJobTypes != null)
				{
					this.pcvFilterActiveJobTypes.Refresh();
				}
			}
		}

		#region EventHandlers

		private void BasicJobSettingsControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "CurrentJob")
			{
				// When the control is inactive or has no context yet, it does not load; it sets
				// IsDirty instead.
				if (this.IsActive && this.DomainContext != null)
				{
					this.OnLoadData(LoadDataOperationArgs.DomainLoading);
				}
				else
				{
					this.IsDirty = true;
				}

				if (this.pcvFilterActiveJobTypes != null)
				{
					this.pcvFilterActiveJobTypes.Refresh();
				}
			}
		}

		#endregion

        #region Helpers

        private void OnBatchLoaderComplete(object sender, BatchLoaderV2CompletedEventArgs e)
		{            
		}

		private void OnCompletePhaseTextBoxLostFocus(object sender, RoutedEventArgs e)
		{
			this.TextBoxFocus(sender);
		}

		private void OnCompletePhaseTextBoxKeyUp(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter)
			{
				this.TextBoxFocus(sender);
			}
		}

		/// <summary>
		/// Reads JobBook.Instance.CurrentJob rather than this control's CurrentJob.
		/// </summary>
		private void TextBoxFocus(object sender)
		{
			TextBox textBox = sender as TextBox;
            Job currentJob = JobBook.Instance.CurrentJob;

            if (currentJob is object)
            {
                float parsedValue;
                float floatValue = 0;
                if (float.TryParse(textBox.Text.Replace("%", string.Empty), out parsedValue))
                {
                    // Parsed values are mapped as follows: above 100 is clamped to 100 and also
                    // written back to CompletePhase; above 1 up to 100 is kept; 0 to 1 is treated
                    // as a fraction, so 0.16 becomes 16 and 1 becomes 100. Negative values leave
                    // floatValue at 0.
                    if (parsedValue > 100)
                    {
                        //1000% -> 100%
                        floatValue = 100;
                        currentJob.CompletePhase = 100;
                    }
                    else if (1 < parsedValue && parsedValue <= 100)
                    {
                        //13% -> 13 %
                        floatValue = parsedValue;
                    }
                    else if (0 <= parsedValue && parsedValue <= 1)
                    {
                        //0,16% -> 16 %
                        floatValue = parsedValue * 100;
                    }

                    //(0,13 -> 13%) or (13 -> 13% )
                    if (parsedValue == currentJob.CompletePhase || parsedValue == (currentJob.CompletePhase * 100))
                    {
                        // The text is rewritten only when the parsed number equals the stored
                        // CompletePhase or that value times 100. For example, with a stored 0.13,
                        // typing "13" becomes "13.00%" in the current culture's number format.
                        textBox.Text = floatValue.ToString("0.00", System.Globalization.CultureInfo.CurrentCulture) + "%";
                    }
                }
                else
                {
                    // If the text does not parse, it is rebuilt from the stored value. A stored
                    // value of 1 or less is treated as a fraction, so 0.25 shows as "25.00%",
                    // while 40 shows as "40.00%".
                    if (currentJob.CompletePhase <= 1)
                    {
                        floatValue = currentJob.CompletePhase * 100;
                    }
                    else
                    {
                        floatValue = currentJob.CompletePhase;
                    }

                    textBox.Text = floatValue.ToString("0.00", System.Globalization.CultureInfo.CurrentCulture) + "%";
                }
            }
        }

		private void CboJobStatus_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// This runs only when an earlier selection was replaced, so the first selection is not
			// handled here. It copies the chosen item's EnumVal into SelectedValue.
			if (e.RemovedItems.Count != 0)
			{

				if (this.cboJobStatus.SelectedItem != null)
				{
					int value = (this.cboJobStatus.SelectedItem as Server.Services.Authentication.EnumDescr).EnumVal;
					this.cboJobStatus.SelectedValue = value;
				}
			}
		}

		private void WBAutoCompleteComboBox_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void btnJobStatusAdministration_Click(object sender, RoutedEventArgs e)
		{
			JobBook.Instance.TabItemNewJobList.JobStatusAdministration();
		}

		private void btnProjectListSettings_Click(object sender, RoutedEventArgs e)
		{
			// The project dialog needs a customer; with CustId 0 nothing opens. When the dialog
			// closes, the per-job lists are reloaded, which includes the project list.
			if (JobBook.Instance.CustId != 0)
			{
				var frmProject = new ProjectDlg();
				frmProject.CustId = JobBook.Instance.CustId;
				frmProject.Show();
				frmProject.Closed += (s2, e2) => { this.OnLoadData(LoadDataOperationArgs.OutsideSave); };
			}
		}

		private void JumpToPipeline_Click(object sender, RoutedEventArgs e)
		{
			// The app navigates only when the job has a pipeline, and passes that ID in the query
			// string of the pipeline overview.
			if (this.CurrentJob.PipelineId.HasValue)
			{
				MainPage.Instance.NavigateTo("PipelineManagement/PipelineOverview?pipelineId=" + this.CurrentJob.PipelineId);
			}
		}
		#endregion
	}
}
