/*
 * Lets the user credit some or all of each line of an existing invoice onto a credit note, then
 * writes the lines and phases to the credit note and has the server recalculate it. The
 * constructor starts three loads keyed on the corrected invoice: the line load fills the grid, and
 * the phase load fills listPhases. Grid edits keep NewPrice and ExtraSaleCurr summing to
 * OriginalPrice. OK copies every grid line and every loaded phase as new entities under
 * CurrentInvoiceId, calls JobFakturaPhaseDelete, submits, then recalculates; on any failure the
 * unsaved copies are removed and the window is re-enabled.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.FetchData;
using WorkBook.Client.Helper;
using System.Linq.Expressions;
using WorkBook.Server.Services.JobBook;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.Client.Controls;
using JobFakturaPhase = WorkBook.Server.Services.JobBook.FetchData.JobFakturaPhase;
using JobFakturaAct = WorkBook.Server.Services.JobBook.FetchData.JobFakturaAct;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.FetchData
{
    public partial class CopyPriceToCreditNote : WBChildWindow
    {

        #region Declaration      
      
        /// <summary>
        /// Grid lines loaded from the corrected invoice; replaced by an ObservableCollection when
        /// the line load completes, and read by the OK, set-all and cell-edit handlers.
        /// </summary>
        private IList<JobFakturaActList> ListJobInvoiceActitvity = new List<JobFakturaActList>();        
        #endregion
        /// <summary>
        /// Copy of the corrected invoice's phases, taken when the phase load completes; until then
        /// it stays empty, and OK copies no phases.
        /// </summary>
        private IList<JobFakturaPhase> listPhases = new List<JobFakturaPhase>();
        
        FetchDataDomainContext domainContext = new FetchDataDomainContext();

        #region Constructor
      
        /// <summary>
        /// invoiceCreditId is the credit note the lines are written to; correctionInvoiceId is the
        /// invoice whose lines and phases are read. isCode and currencyName are appended to the
        /// all-amount label.
        /// </summary>
        public CopyPriceToCreditNote(int? invoiceCreditId,int correctionInvoiceId,string isCode,string currencyName)
        {
            InitializeComponent();
            this.CurrentInvoiceId = invoiceCreditId;
            this.correctionInvoiceId = correctionInvoiceId;
            // Get Description for All Amount textbox.

            this.txtAllAmount.Text = this.txtAllAmount.Text +  isCode + " - " + currencyName;
          

            

            this.ActivityDomainContext = new JobPriceActivityDomainContext();
            ListJobInvoiceActitvity.Clear();
            listPhases.Clear();
            // Clearing the entity sets drops cached entities, so the grid and the phase copy hold
            // only what the loads below return.
            this.domainContext.JobFakturaActs.Clear();
            this.domainContext.JobFakturaActLists.Clear();
            this.domainContext.JobFakturaPhases.Clear();
            var query= this.domainContext.GetJobFakturaListForCreateCreditNoteQuery(this.correctionInvoiceId);
            this.domainContext.Load(query).Completed += CopyPriceToCreditNote_Completed;

            var queryInvoice = this.domainContext.GetJobFakturaForCreateCreditNoteQuery(this.correctionInvoiceId);
            this.domainContext.Load(queryInvoice);

            var queryPhase = this.domainContext.GetJobFakturaPhasesQuery(this.correctionInvoiceId);
            this.domainContext.Load(queryPhase).Completed += CopyPhaseToCreditNoteCompleted;


        }

        private void CopyPriceToCreditNote_Completed(object sender, EventArgs e)
        {         

            // A fresh collection is bound even when the load fails, which leaves the grid empty.
            ListJobInvoiceActitvity = new ObservableCollection<JobFakturaActList>();
           
            if (!Helper.RIAHelper.CheckError(sender as OperationBase,false))
            {
                             
                foreach (var item in (sender as LoadOperation<JobFakturaActList>).Entities)
                {
                    // Every loaded line starts with nothing to credit; the user sets amounts in
                    // the grid or with the set-all button.
                    item.ExtraSaleCurr = 0;                                       
                    ListJobInvoiceActitvity.Add(item);
                }                
            }
          
            this.dgCopyPriceToCreditNote.ItemsSource = ListJobInvoiceActitvity;
        }

        private void CopyPhaseToCreditNoteCompleted(object sender, EventArgs e)
        {
            if (!Helper.RIAHelper.CheckError(sender as OperationBase, false))
            {
                // ToList takes a copy, so CopyPhase can add new entities to JobFakturaPhases while
                // it iterates this list.
                this.listPhases = this.domainContext.JobFakturaPhases.ToList();
            

            }
        }
        

        #endregion

        private int? CurrentInvoiceId { get; set; }
        private int correctionInvoiceId { get; set; }
        /// <summary>
        /// Set once the copied lines are submitted; a later OK only retries the recalculation, so
        /// the lines are not inserted twice.
        /// </summary>
        private bool linesSaved;
        public JobPriceActivityDomainContext ActivityDomainContext { get; set; }      

        #region Button Events


        /// <summary>
        /// Credits each line in full: NewPrice becomes 0, so ExtraSaleCurr equals OriginalPrice.
        /// For example, an original of 250 gives 250 to credit.
        /// </summary>
        private void SetAllAmount_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in ListJobInvoiceActitvity)
            {
                item.NewPrice = 0;
                item.ExtraSaleCurr = item.OriginalPrice - item.NewPrice;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabled while the operations run; every failure path below re-enables it.
            this.IsEnabled = false;
            if (linesSaved)
            {
                Recalc();
                return;
            }
            foreach (var item in ListJobInvoiceActitvity)
            {
                JobFakturaAct jobFaktura = new JobFakturaAct();
                jobFaktura.AID = item.AID;
                jobFaktura.FakturaID = CurrentInvoiceId.Value;
                jobFaktura.ATxt = item.ATxt;
                jobFaktura.PhaseNumber = item.PhaseNumber;
                jobFaktura.Lno = item.Lno;
                jobFaktura.ExtraSaleCurr = item.ExtraSaleCurr;
                this.domainContext.JobFakturaActs.Add(jobFaktura);
            }
            CopyPhase();
            // Nothing is sent while a constructor load or an earlier submit is still running. The
            // new copies are then discarded, so a later OK does not add them a second time.
            if (!domainContext.IsLoading && !domainContext.IsSubmitting && domainContext.HasChanges)
            {
                // The submit is chained inside this completion, so it starts only after
                // JobFakturaPhaseDelete reports no error.
                domainContext.JobFakturaPhaseDelete(CurrentInvoiceId.Value).Completed += (s1, e1) =>
                {
                    if (!RIAHelper.CheckError(s1 as OperationBase))
                        domainContext.SubmitChanges().Completed += Insert_Completed;
                    else
                    {
                        RemovePendingCopies();
                        this.IsEnabled = true;
                    }
                };
            }
            else
            {
                RemovePendingCopies();
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// Removes only entities in the New state, which are the copies added by OKButton_Click.
        /// The loaded originals stay, so a retry starts from the same data.
        /// </summary>
        private void RemovePendingCopies()
        {
            foreach (var act in domainContext.JobFakturaActs.Where(a => a.EntityState == EntityState.New).ToList())
                domainContext.JobFakturaActs.Remove(act);
            foreach (var phase in domainContext.JobFakturaPhases.Where(p => p.EntityState == EntityState.New).ToList())
                domainContext.JobFakturaPhases.Remove(phase);
        }

        /// <summary>
        /// Closes the window with a true result only when the recalculation reports no error;
        /// otherwise the window is re-enabled for another try.
        /// </summary>
        private void Recalc()
        {
            domainContext.JobInvoiceRecalc(CurrentInvoiceId.Value).Completed +=
                (s2, e2) =>
                {
                    if(!RIAHelper.CheckError(s2 as OperationBase))
                        this.DialogResult = true;
                    this.IsEnabled = true;
                };
        }

        /// <summary>
        /// On success the lines are marked saved before recalculating, so if Recalc fails the next
        /// OK goes straight to Recalc.
        /// </summary>
        private void Insert_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                linesSaved = true;
                Recalc();
            }
            else
            {
                RemovePendingCopies();
                this.IsEnabled = true;
            }
            
        }

        private void CopyPhase()
        {
            foreach (var item in listPhases)
            {
                JobFakturaPhase phase = new JobFakturaPhase();
                phase.FakturaID = CurrentInvoiceId.Value;
                phase.PhsNo = item.PhsNo;
                phase.PhsPriceVis = item.PhsPriceVis;
                phase.PhsActVis = item.PhsActVis;
                phase.PhsActPriceVis = item.PhsActPriceVis;
                phase.PhsDescription = item.PhsDescription;
                phase.PhsDimCd = item.PhsDimCd;
                phase.TmpCd = item.TmpCd;
                phase.TmpId = item.TmpId;
                phase.PhsName = item.PhsName;
                this.domainContext.JobFakturaPhases.Add(phase);
            }
        }
        #endregion

        /// <summary>
        /// Keeps NewPrice and ExtraSaleCurr summing to OriginalPrice by deriving whichever column
        /// was not edited. With an original of 100, entering a new price of 30 gives 70 to credit;
        /// entering 20 to credit gives a new price of 80.
        /// </summary>
        private void GrdInvoiceLines_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            var jobInvoiceCreditNote = dgCopyPriceToCreditNote.SelectedItem as JobFakturaActList;
            if (jobInvoiceCreditNote == null) return;
            var newValue = ListJobInvoiceActitvity.Where(item => item.ID == jobInvoiceCreditNote.ID).FirstOrDefault();
            if (dgCopyPriceToCreditNote.CurrentColumn == dgCopyPriceToCreditNote["NewPriceColum"] && newValue != null)
            {
                // A cleared cell counts as 0, so clearing the new price credits the full original.
                newValue.NewPrice = newValue.NewPrice == null ? 0 : newValue.NewPrice;
                newValue.ExtraSaleCurr = newValue.OriginalPrice - newValue.NewPrice;
            }

            if (dgCopyPriceToCreditNote.CurrentColumn == dgCopyPriceToCreditNote["ToBeCredit"] && newValue != null)
            {
                newValue.ExtraSaleCurr = newValue.ExtraSaleCurr == null ? 0 : newValue.ExtraSaleCurr;
                newValue.NewPrice = newValue.OriginalPrice - newValue.ExtraSaleCurr;
            }


        }


    }
}
