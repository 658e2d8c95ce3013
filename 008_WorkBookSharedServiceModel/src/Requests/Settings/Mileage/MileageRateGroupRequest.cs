/*
 * Request DTOs for mileage rate groups, all rooted at /settings/mileage/price. GET without an id
 * lists every group, and GET with an id fetches one. PUT creates a group from a name and a
 * currency id and returns it. DELETE on the /delete sub-path removes a group by id and returns a
 * bool.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.Mileage;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Mileage;


namespace WorkBook.Shared.ServiceModel.Requests.Settings.Mileage
{
    #region MileageRateGroupRequest

    [Route("/settings/mileage/price", Verbs = "GET", Summary = "Get a list of mileage rate groups.")]
    public class MileageRateGroupsRequest : IReturn<List<MileageRateGroup>> { }

    /// <summary>
    /// The {Id} path segment binds to Id, e.g. /settings/mileage/price/3 asks for group 3.
    /// </summary>
    [Route("/settings/mileage/price/{Id}", Verbs = "GET", Summary = "Get a specific mileage rate group.")]
    public class MileageRateGroupRequest : IReturn<MileageRateGroup>
    {
        /// <summary>
        /// The id of the mileage rate group.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the mileage rate group.")]
        public int Id { get; set; }
    }

    #endregion

    #region MileageRateGroupPutRequest

    /// <summary>
    /// Creation uses PUT on the list path. Name and CurrencyId are both marked required, and the
    /// created MileageRateGroup is returned.
    /// </summary>
    [Route("/settings/mileage/price", Verbs = "PUT", Summary = "Creates a mileage rate group.")]
    public class MileageRateGroupPutRequest : IReturn<MileageRateGroup>
    {
        /// <summary>
        /// The name of the mileage rate group.
        /// </summary>
        [ApiMember(Name = "Name", IsRequired = true, DataType = "string", ParameterType = "Path", Description = "The name of the mileage rate group.")]
        public string Name { get; set; }

        /// <summary>
        /// The currencyid of the mileage rate group.
        /// </summary>
        [ApiMember(Name = "CurrencyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The currencyid of the mileage rate group.")]
        public int CurrencyId { get; set; }
        
    }

    #endregion

    #region MileageRateGroupDeleteRequest

    /// <summary>
    /// Deletion has its own /delete path with no {Id} segment, so Id is not taken from the route
    /// and must arrive with the request's other data.
    /// </summary>
    [Route("/settings/mileage/price/delete", Verbs = "DELETE", Summary = "Delete a mileage rate group.")]
    public class MileageRateGroupDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The id of the mileage rate group you want to delete.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the mileage rate group you want to delete.")]
        public int Id { get; set; }
    }

    #endregion

}
