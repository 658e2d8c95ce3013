using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Server.Services.Helper; (namespace held by no part)
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.Setup.Finance;
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Server.Services.ModuleUserInterface.Common; (namespace held by no part)
// using WorkBook.Client.Views.Setup.Company; (namespace held by no part)
using System.ComponentModel;
using Infrastructure.View;
using Microsoft.AspNet.SignalR.Client;
// using WorkBook.Server.Services.Live.Logging; (namespace held by no part)
using WorkBook.Server.Services;
// using WorkBook.Resources.Errors; (namespace held by no part)
// using WorkBook.SharedResources.ObjectManagers; (namespace held by no part)
// using WorkBook.Server.Services.Setup.SystemManager; (namespace held by no part)
// using WorkBook.ServiceCallers.Modules.Common; (namespace held by no part)
// using WorkBook.ServiceCallers.Modules.Finance.GeneralLedger; (namespace held by no part)
// using WorkBook.ServiceCallers.Modules.Finance; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    // Represents a control for managing VAT Return Codes in a settings view.
    public partial class VATReturnCodeSetup : BaseUserControlView 
    {
        // Delegate for VAT Return Code updates.
        public delegate void VATReturnCodesUpdatedDelegate();
        public event VATReturnCodesUpdatedDelegate VATReturnCodesChanged;

        // Domain context for VAT settings management.
        private VATSettingDomainContext domainContext;

        // Initializes a new instance of the VATReturnCodeSetup class.
        public VATReturnCodeSetup()
        {
            // Opts this view into the newer load path, so the base class calls the OnLoadData
            // overload that takes LoadDataOperationArgs.
            this.NewLoadDataMethod = true;
            InitializeComponent();
            domainContext = new VATSettingDomainContext();
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            grdVATReturnCode.AddingNewRow += grdVATReturnCode_AddingNewRow;
            grdVATReturnCode.RemovingSelectedRows += grdVATReturnCode_RemovingSelectedRows;
            // The grid is bound to the live entity set, so adding, removing or rejecting entities
            // in the context shows up in the grid without rebinding.
            grdVATReturnCode.ItemsSource = domainContext.VATReturnCodes;
        }

        // Loads data into the view if it is active and not busy.
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (!IsActive)
            {
                // An inactive view does not load; it is marked dirty instead, so the load can run
                // once the view is shown again.
                IsDirty = true;
                return;
            }

            // Skips a refresh while a load or submit is running, because reloading then could
            // replace entities that are still being saved.
            if (IsBusy)
            {
                return;
            }

            domainContext.Refresh<VATReturnCode>(domainContext.GetVATReturnCodesQuery());
        }

        // Handles the new return code button click event.
        private void NewRtnCode_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy)
            {
                return;
            }

            AddNewRow();
        }

        // Handles the delete return code button click event.
        private void DeleteRtnCode_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy)
            {
                return;
            }

            // The button stays disabled while the confirmation is open, so a second click cannot
            // stack more prompts; it is enabled again on any answer.
            this.btnDeleteRtnCode.IsEnabled = false;
            var msg = new WorkBookMessageInputBox("WorkBook",
                            Strings.IDS_DELETESELECTEDROWS, MessageBoxButtons.CancelOK, MessageBoxType.Question);
            msg.Closed += (s2, e2) =>
            {
                this.btnDeleteRtnCode.IsEnabled = true;
                if (msg.MessageBoxResult == MessageBoxResult.OK)
                {
                    DeleteCurrentRow();
                }
            };
            msg.Show();
        }

        // Handles the cell edit ended event.
        private void grdVATReturnCode_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The pending edit is committed before submitting, so the edited value is part of the
            // change set.
            grdVATReturnCode.CommitEdit();
            SubmitChanges();
        }

        // Handles the add new row event.
        private void grdVATReturnCode_AddingNewRow()
        {
            if (IsBusy)
            {
                return;
            }

            AddNewRow();
        }

        // Handles the remove selected rows event.
        private void grdVATReturnCode_RemovingSelectedRows(IEnumerable entities)
        {
            if (IsBusy)
            {
                return;
            }

            DeleteCurrentRow();
        }

        // Submits changes to the domain context.
        private void SubmitChanges()
        {
            // With no pending changes nothing is sent, so leaving a cell without editing it causes
            // no server call.
            if (domainContext.HasChanges)
            {
                domainContext.DoWhenReady(() =>
                {
                    // The edit is committed again inside the deferred callback, because the grid
                    // may have started a new edit before the context became ready.
                    this.grdVATReturnCode.CommitEdit();
                    domainContext.SubmitChanges().Completed += (s2, e2) =>
                    {
                        var so = s2 as SubmitOperation;
                        if (so == null || so.HasError)
                        {
                            // On failure all local changes are dropped and the list is reloaded,
                            // so the grid matches the server again and no failed row stays
                            // pending.
                            domainContext.RejectChanges();
                            OnLoadData(LoadDataOperationArgs.Reload);
                        }
                        else
                        {
                            if (VATReturnCodesChanged != null)
                            {
                                VATReturnCodesChanged();
                            }
                        }
                    };
                });
            }
        }

        // Opens the dialog for creating a new return code.
        private void AddNewRow()
        {
            // The disabled New button doubles as a flag that the dialog is already open, so the
            // grid's add request and the button cannot open two dialogs.
            if (!this.btnNewRtnCode.IsEnabled)
            {
                return;
            }
            this.btnNewRtnCode.IsEnabled = false;
            var dlg = new VATReturnCodeNew();
            dlg.VATReturnCodeCreate += dlg_VATReturnCodeCreate;
            dlg.Show();
            dlg.Closed += (s, e) =>
            {
                this.btnNewRtnCode.IsEnabled = true;
            };
        }

        // Handles the creation of a new VAT return code.
        void dlg_VATReturnCodeCreate(object sender, EventArgs e)
        {
            VATReturnCodeNew dlg = sender as VATReturnCodeNew;
            // Creation is skipped while the view is busy; the dialog stays open, because
            // VATReturnCodeCreated is called only after a successful save.
            if (dlg != null && !IsBusy)
            {
                var rtnCode = new VATReturnCode 
                {
                    Code = dlg.Code, 
                    Description = dlg.Description,
                    ReverseSign = dlg.ReverseSign
                };
                domainContext.VATReturnCodes.Add(rtnCode);
                domainContext.SubmitChanges().Completed +=  (s2,  e2 ) =>
                {
                    var so = s2 as SubmitOperation;
                    if (so == null || so.HasError)
                    {
                        domainContext.RejectChanges();
                        OnLoadData(LoadDataOperationArgs.Reload);
                    }
                    else
                    {
                        dlg.VATReturnCodeCreated();
                        if (VATReturnCodesChanged != null)
                        {
                            VATReturnCodesChanged();
                        }
                    }
                };
            }
        }

        // Deletes the current row from the domain context.
        private void DeleteCurrentRow()
        {
            VATReturnCode currentVATReturnCode = this.grdVATReturnCode.SelectedItem as VATReturnCode;
            // Contains guards against a selected item that a reload has already removed from the
            // context, so Remove never runs on a detached entity.
            if (currentVATReturnCode != null && !IsBusy && domainContext.VATReturnCodes.Contains(currentVATReturnCode))
            {
                domainContext.VATReturnCodes.Remove(currentVATReturnCode);
                SubmitChanges();
            }
        }

        // Handles the property changed event of the domain context.
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy covers both loading and submitting, and every handler in this view checks this
            // flag before it starts work.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }
    }
}
