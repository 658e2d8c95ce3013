/*
 * Lists resource groups on the page mapped to this URI, and saves every change straight away. The
 * grid is bound to the context's SysRessGrps set, so loads, adds and removes appear without
 * rebinding. Cell edits, adds and deletes each end in SubmitChanges, and IsBusy follows the
 * context's loading and submitting flags.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using System.Windows.Browser;
using WorkBook.Server;
using WorkBook.Server.Services.Setup;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    [UriMapping("Setup/CustomerSettings/ResourceGroups")]
    public partial class ResourceGroups : BasePageView
    {
        SetupListValueDomainContext domainContext = new SetupListValueDomainContext();
        public ResourceGroups()
        {
            InitializeComponent();
            // Binding to the entity set itself lets the grid follow later changes to that set.
            dgResourceGroups.ItemsSource = domainContext.SysRessGrps;
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(bool isReload)
        {
            // The Completed handler is empty; the loaded rows reach the grid through the binding.
            domainContext.Load(domainContext.GetSysRessGrpsQuery()).Completed += (s2, e2) =>
                {
                };
        }

        private void DatagridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Each finished cell edit is committed, and submitted at once unless a submit is
            // already running.
            dgResourceGroups.CommitEdit();
            if (!domainContext.IsSubmitting)
                domainContext.SubmitChanges();
        }

        private void OnAdd_Clicked(object sender, RoutedEventArgs e)
        {
            var model = new Server.Services.Setup.SysRessGrp();
            // Sorting by GrpID and taking the last item gives the highest id; for example, ids 1,
            // 2 and 5 give a new id of 6.
            var check = domainContext.SysRessGrps.OrderBy(x=>x.GrpID).LastOrDefault();
            if (check != null)
            {
                model.GrpID = check.GrpID+1;
            }
            else
            {
                // An empty set starts the numbering at 1.
                model.GrpID = 1;
            }
            // The placeholder name "*" is saved as is; renaming it in the grid goes through
            // DatagridCellEditEnded.
            model.GrpName = "*";
            // While busy, the new model is dropped, and nothing is added or submitted.
            if (!this.IsBusy)
            {
                domainContext.SysRessGrps.Add(model);
                domainContext.SubmitChanges();
            }

        }

        private void OnDel_Clicked(object sender, RoutedEventArgs e)
        {
            // The delete runs only when the selected row is a SysRessGrp and no load or submit is
            // running.
            Server.Services.Setup.SysRessGrp TmpModel = dgResourceGroups.SelectedItem as Server.Services.Setup.SysRessGrp;
            if (TmpModel != null)
            {
                if (!this.IsBusy)
                {
                    domainContext.SysRessGrps.Remove(TmpModel);
                    domainContext.SubmitChanges();
                }
            }
        }


    }
}
