using System;
using Infrastructure.View;
namespace WorkBook.Client.Views.JobSheduling
{
    /// <summary>
    /// Payload raised by JobActivityPopup when an activity is picked for a phase. It carries the
    /// plan, the phase number and the chosen activity. IsCompleted is always set to false there.
    /// </summary>
    public class AddActivityEventAgrs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddActivityEventAgrs" />
        /// class.
        /// </summary>
        public AddActivityEventAgrs()
        {
        }

        /// <summary>
        /// Gets or sets the plan id.
        /// </summary>
        /// <value>The plan id.</value>
        public int PlanId { get; set; }

        /// <summary>
        /// Gets or sets the phase num.
        /// </summary>
        /// <value>The phase num.</value>
        public int PhaseNum { get; set; }

        /// <summary>
        /// Gets or sets the Act Type ids
        /// </summary>
        public int AID { get; set; }
        /// <summary>
        /// Display text of the activity, copied from Act.ActTxt so handlers need not look the
        /// activity up again.
        /// </summary>
        public string ActTxt { get; set; }
        public bool IsCompleted { get; set; }
    }
}
