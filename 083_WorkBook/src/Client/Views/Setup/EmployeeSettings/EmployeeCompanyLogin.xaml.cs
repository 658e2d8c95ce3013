using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.Navigation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.ViewModels;
using WorkBook.Server;
using WorkBook.Server.Authentication;
using WorkBook.Client.Views.Setup.EmpCert;
using WorkBook.Client.Views.ModuleSelect;
using Infrastructure;
using WorkBook.Client.Managers;
using WorkBook.Client.Views.Setup.EmpCert.Tabs;
using System.Windows.Controls.Primitives;
using WorkBook.SharedResources.Language;
using WorkBook.Client.TimeRecording.WBSchedulerControl;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Setup.EmployeeSettings;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    [UriMapping("Setup/EmployeeCompanyLogin")]
    public partial class EmployeeCompanyLogin : BasePageView
    {
        EmployeeSettingsDomainContext domainContext = new EmployeeSettingsDomainContext();

        /// <summary>
        /// Constructor
        /// </summary>
        public EmployeeCompanyLogin()
        {
            InitializeComponent();

            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);

            // The grid binds to the entity set itself, so loaded rows appear and edits are tracked
            // by this context without copying.
            dgECL.ItemsSource = domainContext.EmployeeCompanyLoginSettings;
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Keeps the page busy flag in step with the context, which the load and save guards
            // below rely on.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(bool isReload)
        {
            // Skips a reload while a load or save is running, so a second query is not started on
            // top of it.
            if (!IsBusy)
            {
                var search = domainContext.Load(domainContext.GetEmpCompanyLoginQuery());
                search.Completed += delegate(object s2, EventArgs e2)
                {
                                 
                };
            }
        }

        /// <summary>
        /// Each finished cell edit is saved at once; edits ending during a load or save are left to
        /// a later edit.
        /// </summary>
        private void dgECL_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.IsLoading || domainContext.IsSubmitting)
                return;

            // Commits the row to the entity first, otherwise HasChanges would not yet see the
            // edit.
            dgECL.CommitEdit();
            if (domainContext.HasChanges && !IsBusy)
            {
                domainContext.SubmitChanges();
            }
        }
    }
}
