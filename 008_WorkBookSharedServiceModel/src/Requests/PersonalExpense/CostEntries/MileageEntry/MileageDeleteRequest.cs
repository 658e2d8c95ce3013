/*
 * Declares two DELETE messages for a mileage entry, one on the personal path and one under
 * /finance, and both reply with a bool. Both fill Id from the {id} segment, which ServiceStack
 * matches to the Id property without regard to case.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry
{
    /// <summary>
    /// Delete a mileage.
    /// </summary>
    [Route("/personalexpense/mileage/{id}", Verbs = "DELETE")]
    public class MileageDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Mileage entry", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// Three-state: it is null when the client leaves it out, so the service can tell "not
        /// sent" apart from an explicit false.
        /// </summary>
        [ApiMember(Name = "SkipConversationRemovalCheck", Description = "Wether to skip the check for if all data has been processed, which would normally remove the conversations.", DataType = "boolean", ParameterType = "body")]
        public bool? SkipConversationRemovalCheck { get; set; }

    }

    /// <summary>
    /// Delete a mileage as finance user.
    /// </summary>
    [Route("/finance/personalexpense/mileage/{id}", Verbs = "DELETE", Summary = "Delete Mileage entry. Allows deletion of other employees entries, if you are admin or finance user.")]
    public class FinanceMileageDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Mileage entry", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

}
