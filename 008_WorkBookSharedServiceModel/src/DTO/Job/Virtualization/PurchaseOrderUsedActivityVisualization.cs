/*
 * Describes an activity used on purchase orders, with a string key built from the activity ID and
 * the header flag.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Utility.Attributes; (namespace held by no part)


namespace WorkBook.Shared.ServiceModel.DTO.Job.Virtualization
{
    public class PurchaseOrderUsedActivityVisualization
    {
        public string Id
        {
            get
            {
                // Built on each read and never stored, so activity 12 with Header true yields
                // "12_True"; the same activity as header and as non-header gets two distinct keys.
                return this.ActivityId + "_" + this.Header;
            }
        }

        [ForeignKeyInformation(typeof(Core.Activities.Activity), nameof(Core.Activities.Activity.Id), "")]
        public int ActivityId { get; set; }

        public bool Header { get; set; }
    }
}
