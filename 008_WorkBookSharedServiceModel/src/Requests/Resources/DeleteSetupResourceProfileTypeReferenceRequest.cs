/*
 * DELETE request addressed by profile type Id and ResourceTypeId, both taken from the URL path; it
 * replies with a bool.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    #region delete
    [Route("/resource/profiletype/{Id}/data/{ResourceTypeId}", "DELETE")]
    public class DeleteSetupResourceProfileTypeReferenceRequest : IReturn<bool>
    {
        public int Id { get; set; }
        public int ResourceTypeId { get; set; }
    }
    #endregion
}
