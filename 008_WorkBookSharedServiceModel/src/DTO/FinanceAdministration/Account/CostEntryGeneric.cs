using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    /// <summary>
    /// Class used to convert an Open Cost entry to a generic object which is easier to work with for getting resource ids
    /// </summary>
    [DatabaseTable(false)]
    public class CostEntryGeneric
    {
        /// <summary>
        /// Cost entry Id
        /// </summary>
        public int Id;

        /// <summary>
        /// Resource Id of the cost entry
        /// </summary>
        public int? ResourceId;

        /// <summary>
        /// Approval status of the cost entry
        /// </summary>
        public int ApprovalStatus;

        /// <summary>
        /// Rejecting resource Id
        /// </summary>
        public int? RejectResourceId;

        /// <summary>
        /// Converts OpenMaterialEntry into a generic cost entry object
        /// </summary>
        /// <param name="convert"></param>
        public CostEntryGeneric(OpenMaterialEntriesVisualization convert)
        {
            // Each constructor copies the same four fields so that callers can collect resource
            // ids without knowing the source type.
            Id = convert.Id;
            ResourceId = convert.ResourceId;
            RejectResourceId = convert.RejectResourceId;
            ApprovalStatus = convert.ApprovalStatus;
        }

        /// <summary>
        /// Converts OpenPersonalExpenseEntry into a generic cost entry object
        /// </summary>
        /// <param name="convert"></param>
        public CostEntryGeneric(OpenPersonalExpenseEntriesVisualization convert)
        {
            // Only these four fields carry over; the description, amounts and dates of the expense
            // entry are dropped.
            Id = convert.Id;
            ResourceId = convert.ResourceId;
            RejectResourceId = convert.RejectResourceId;
            ApprovalStatus = convert.ApprovalStatus;

        }

        /// <summary>
        /// Converts OpenMileageEntry into a generic cost entry object
        /// </summary>
        /// <param name="convert"></param>
        public CostEntryGeneric(OpenMileageEntriesVisualization convert)
        {
            Id = convert.Id;
            // Mileage entries store the person as EmployeeId, and the rejecting person under a
            // different name, so they are mapped by hand here.
            ResourceId = convert.EmployeeId;
            RejectResourceId = convert.ApprovalRejectResourceId;
            ApprovalStatus = convert.ApprovalStatus;
        }
    }
}
