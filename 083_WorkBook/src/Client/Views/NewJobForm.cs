using System;
using WorkBook.Client.Views.JobList.EntityModel;
using WorkBook.Client.Views.Portal.PortalJob.JobContent;

namespace WorkBook.Client.Views
{
    /// <summary>
    /// Written from its callers (the job list's "new job" and the favourites' first entry; no file holds it): the new job
    /// form. The program's dialog that creates a job is NewJobDlg (company, department, customer, project, job type, name,
    /// delivery date; PortalCreateJobSP); the form opens it, with the caller's customer chosen, and reports the created
    /// job through CreateJobCompleted (IsSuccess, Action CreateNew, the new job's id, name, customer and close date).
    /// </summary>
    public class NewJobForm
    {
        public event CreateJobHandler CreateJobCompleted;

        public NewJobForm()
        {
        }

        public NewJobForm(int custId)
            : this()
        {
            CustomerId = custId;
        }

        /// <summary>The customer the new job is for (0 or null: chosen in the dialog).</summary>
        public int? CustomerId { get; set; }

        /// <summary>Opens the job dialog; the argument is the floating windows' modality, which the dialog (a child window) has anyway.</summary>
        public void Show(bool isModal)
        {
            var dlg = new NewJobDlg();
            if (CustomerId.GetValueOrDefault() != 0)
            {
                dlg.CustomerId = CustomerId;
            }

            dlg.Closed += (s, e) =>
            {
                if (dlg.DialogResult != true || !dlg.JobNewId.HasValue || CreateJobCompleted == null)
                    return;

                CreateJobCompleted(this, new NewJobEventArgs
                {
                    IsSuccess = true,
                    Action = NewJobEventArgs.ActionType.CreateNew,
                    JobId = dlg.JobNewId.Value,
                    JobName = dlg.JobName,
                    CustId = dlg.CustomerId.GetValueOrDefault(),
                    CloseDate = dlg.JobCloseDate.GetValueOrDefault()
                });
            };
            dlg.Show();
        }
    }
}
