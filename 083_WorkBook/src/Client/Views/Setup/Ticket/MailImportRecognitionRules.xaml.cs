/*
 * Lets the user maintain mail import recognition rules in an editable grid bound, through a
 * PagedCollectionView, to the MailImportRecognitions set of a TicketSetupDomainContext. The
 * constructor wires the grid's add and remove requests to handlers and starts loads for the lookup
 * lists of the autocomplete columns, filling each column from one of two domain contexts. Adding a
 * row creates a rule with default ids and submits it at once; removing rows calls a server
 * operation with their ids, submits, then reloads; ending a cell edit commits and submits. IsBusy
 * follows only the ticket setup context's loading and submitting state, and the add, remove, edit
 * and load paths check it before starting server work.
 */
namespace WorkBook.Client.Views.Setup.Ticket
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Collections;
    using System.ComponentModel;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;
    using System.Windows.Data;
    using Helper;
    // using Infrastructure.Role; (namespace held by no part)
    using Infrastructure.View.UriMapper;
    // using Server.Model.CustomQuerys; (namespace held by no part)
    using Server.Services.Setup.Ticket;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Controls.WBDataGridColumns;
    using UI.Infrastructure.View;
    // using UI.View; (namespace held by no part)
    using Server.Services.Documents;
    // using MimeFen.Silverlight.Controls.Documents; (namespace held by no part)
    using System.Windows.Threading;
	using UI.Infrastructure;

    /// <summary>
    /// Shows the mail import recognition rules.
    /// </summary>
    public partial class MailImportRecognitionRules : Infrastructure.View.BaseUserControlView
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="MailImportRecognitionRules"/> class.
        /// </summary>
        public MailImportRecognitionRules()
        {
            this.InitializeComponent();
            // The view wraps the live entity set, and OnLoadData refreshes this view once the rule
            // query completes.
            this.filterPCV = new PagedCollectionView(this.domainContext.MailImportRecognitions);
            MailRecognitionDatagrid.ItemsSource = this.filterPCV;
            // Subscribing here keeps IsBusy in step with IsLoading and IsSubmitting, which the
            // handlers below check before they start another load or submit.
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(this.domainContext_PropertyChanged);
            
            // The grid's add and remove requests go to the handlers below, which create or delete
            // the rules on the server.
            this.MailRecognitionDatagrid.AddingNewRow += new WBDataGrid.AddingRowDelegate(this.MailRecognitionDatagrid_AddingNewRow);
            this.MailRecognitionDatagrid.RemovingSelectedRows += new WBDataGrid.RemovingSelectedRowsDelegate(this.MailRecognitionDatagrid_RemovingSelectedRows);
            ((WBAutoCompleteColumn)this.MailRecognitionDatagrid["ServicelineACB"]).ItemsSource = this.domainContext.ServiceLines;
            // No Completed handler is attached because the column above is bound to the
            // ServiceLines entity set itself, which this load fills.
            this.domainContext.Load(this.domainContext.GetServiceLinesQuery());

            ((WBAutoCompleteColumn)this.MailRecognitionDatagrid["enum117WBA"]).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(117);

            // One employee load fills three columns; OfType<Ress> turns the untyped Entities of
            // the base LoadOperation into the typed list each column needs.
            LoadOperation<Server.Services.Documents.Ress> loRess = this.mailImportDomainContext.Load(this.mailImportDomainContext.GetEmployeesQuery());
            loRess.Completed += (ss, ee) =>
            {
                LoadOperation lo = ss as LoadOperation;
                ((WBAutoCompleteColumn)this.MailRecognitionDatagrid["AssignRess"]).ItemsSource = lo.Entities.OfType<Ress>();
                ((WBAutoCompleteColumn)this.MailRecognitionDatagrid["AdditionalApprover"]).ItemsSource = lo.Entities.OfType<Ress>();
                ((WBAutoCompleteColumn)this.MailRecognitionDatagrid["TaskRessponsible"]).ItemsSource = lo.Entities.OfType<Ress>();
            };

            // Authors come from a separate query and feed only the author column.
            LoadOperation<Server.Services.Documents.Ress> loaResst = this.mailImportDomainContext.Load(this.mailImportDomainContext.GetAuthersQuery());
            loaResst.Completed += (ss, ee) =>
            {
                LoadOperation lo = ss as LoadOperation;
                ((WBAutoCompleteColumn)this.MailRecognitionDatagrid["AutherRess"]).ItemsSource = lo.Entities.OfType<Ress>();
            };

            // Unlike the lookups bound to load results, the job column is bound to the context's
            // Jobs set, and only once the load reports no error.
            LoadOperation<Server.Services.Documents.Job> loJobs = this.mailImportDomainContext.Load(this.mailImportDomainContext.GetTicketJobsQuery());
            loJobs.Completed += (ss, ee) =>
            {
                LoadOperation lo = ss as LoadOperation;
                if (!lo.HasError) {
                    ((WBAutoCompleteColumn)this.MailRecognitionDatagrid["ACBJob"]).ItemsSource = this.mailImportDomainContext.Jobs;
                }
            };

            // Teams are bound through the SysTeams set of the mail import context when this load
            // completes.
            LoadOperation<Server.Services.Documents.SysTeam> loSysTeam = this.mailImportDomainContext.Load(this.mailImportDomainContext.GetTeamsQuery());
            loSysTeam.Completed += (ss, ee) =>
            {
                ((WBAutoCompleteColumn)this.MailRecognitionDatagrid["TeamABC"]).ItemsSource = this.mailImportDomainContext.SysTeams;
            };

            ((WBAutoCompleteColumn)this.MailRecognitionDatagrid["TicketStatus"]).ItemsSource = this.domainContext.TicketStatus;

            // Ticket types and, below, ticket categories are bound to the typed entities returned
            // by their own loads.
            LoadOperation<Server.Services.Documents.TicketType> loTicketType = this.mailImportDomainContext.Load(this.mailImportDomainContext.GetTicketTypesQuery());
            loTicketType.Completed += (ss, ee) =>
            {
                LoadOperation lo = ss as LoadOperation;
                ((WBAutoCompleteColumn)this.MailRecognitionDatagrid["TicketType"]).ItemsSource = lo.Entities.OfType<Server.Services.Documents.TicketType>();
            };

            LoadOperation<Server.Services.Documents.TicketCategory> loTicketCategory = this.mailImportDomainContext.Load(this.mailImportDomainContext.GetTicketCategorysQuery());
            loTicketCategory.Completed += (ss, ee) =>
            {
                LoadOperation lo = ss as LoadOperation;
                ((WBAutoCompleteColumn)this.MailRecognitionDatagrid["TicketCat"]).ItemsSource = lo.Entities.OfType<Server.Services.Documents.TicketCategory>();
            };
        }
        #endregion

        #region Private Members
        /// <summary>
        /// domain context
        /// </summary>
        private TicketSetupDomainContext domainContext = new TicketSetupDomainContext();
        /// <summary>
        /// Second context used only for the autocomplete lookup lists; its loads do not change
        /// IsBusy, which watches the ticket setup context alone.
        /// </summary>
        private MailImportDomainContext mailImportDomainContext = new MailImportDomainContext();
        /// <summary>
        /// Paged view over MailImportRecognitions that the grid shows; OnLoadData refreshes it
        /// after each reload of the rules.
        /// </summary>
        private PagedCollectionView filterPCV;
        private List<PosibleAuthor> authorlist = new List<PosibleAuthor>();
        #endregion

        #region Private Event-Handler
        /// <summary>
        /// Mail Recognition Datagrid Adding New Row
        /// </summary>
        private void MailRecognitionDatagrid_AddingNewRow()
        {
            //Commit currently Edited Row
            this.MailRecognitionDatagrid.CommitEdit();

            //Check whether context is busy
            if (this.IsBusy)
            {
                // Busy means a load or submit on the ticket setup context is still running; the
                // add request is then dropped rather than starting another submit.
                return;
            }

            // A new rule gets id 1 for priority, type, status, category and team and an empty
            // sender address; the user changes these in the grid once the row is focused.
            MailImportRecognition TS = new MailImportRecognition();
            TS.TaskPriorityId = 1;
            TS.TicketTypeId = 1;
            TS.TicketStatusId = 1;
            TS.TicketCategoryId = 1;
            TS.TeamId = 1;
            TS.RecognitionMailFrom = "";

            //Add it
            this.domainContext.MailImportRecognitions.Add(TS);

            //Check for changes and then submit them
            if (this.domainContext.HasChanges)
            {
                if (this.IsBusy)
                {
                    return;
                }

                // After the insert is saved the grid is refreshed and focus moves to the row of
                // the new rule.
                this.domainContext.SubmitChanges().Completed += (s2, e2) =>
                    {
                        this.MailRecognitionDatagrid.Refresh();
                        this.MailRecognitionDatagrid.FocusOnNewRow(0, TS, true);
                    };
            }
        }

        /// <summary>
        /// Called after rows are removed.
        /// </summary>
        /// <param name="entities">The entities.</param>
        private void MailRecognitionDatagrid_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            // A null selection removes nothing and makes no server call.
            if (entities == null)
            {
                return;
            }

            IEnumerable<MailImportRecognition> TSCollection = entities.Cast<MailImportRecognition>();

            if (TSCollection == null)
            {
                return;
            }

            // Only the RecognitionId values are passed on; for example, two selected rows with ids
            // 4 and 9 give the list [4, 9].
            var recognitionIds = new List<int>();
            foreach (var TG in TSCollection)
            {
                recognitionIds.Add(TG.RecognitionId);
            }

            // The busy check comes after the ids are collected, so while busy the selection is
            // dropped with no server call.
            if (this.IsBusy)
            {
                return;
            }

            // The steps are chained: the remove operation, then SubmitChanges for pending changes,
            // then OnLoadData(true) so the grid shows the rules as now stored.
            this.domainContext.MailImportRecognitionRemoveMultiple(recognitionIds).Completed += (s2, e2) =>
            {
                this.domainContext.SubmitChanges().Completed += (s3, e3) =>
                    {
                        this.OnLoadData(true);
                    };
            };
        }
        #endregion

        #region Own Event-Handler
        /// <summary>
        /// Called when [load data].
        /// </summary>
        /// <param name="isReload">if set to <c>true</c> [is reload].</param>
        protected override void OnLoadData(bool isReload)
        {
            // While busy the whole reload is skipped, so a reload asked for during a load or
            // submit does nothing.
            if (!this.IsBusy)
            {
                // Fills TicketStatus, which the status column is bound to in the constructor.
                this.domainContext.Load(this.domainContext.GetTicketStatusQuery());

                // When the rule query completes, the paged view is refreshed so the grid shows the
                // reloaded rules.
                this.domainContext.Refresh(this.domainContext.GetMailImportRecognitionQuery()).Completed += (s2, e2) =>
                    {
                        this.filterPCV.Refresh();
                    };
            }
        }
        
        /// <summary>
        /// Handles the PropertyChanged event of the domainContext control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs on each property change of the context, so any load or submit marks the view
            // busy until both flags are false again.
            this.IsBusy = this.domainContext.IsSubmitting || this.domainContext.IsLoading;
        }

        /// <summary>
        /// Handles the Click event of the OnAddMail control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnAddMail_Click(object sender, RoutedEventArgs e)
        {
            MailRecognitionDatagrid.AddNewRow();
        }

        /// <summary>
        /// Handles the Click event of the OnDelMail control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnDelMail_Click(object sender, RoutedEventArgs e)
        {
            MailRecognitionDatagrid.RemoveSelectedRows();
        }
        #endregion

        #region CellEdit Ended
        /// <summary>
        /// Each finished cell edit is committed and submitted right away; while busy nothing is
        /// submitted here.
        /// </summary>
        private void MailRecognitionDatagrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (this.IsBusy)
            {
                return;
            }

            MailRecognitionDatagrid.CommitEdit();
            this.domainContext.SubmitChanges();
        }
        #endregion
    }
}
