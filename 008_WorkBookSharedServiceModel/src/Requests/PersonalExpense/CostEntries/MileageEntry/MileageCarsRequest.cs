/*
 * Declares the messages that list cars and fetch one car for mileage. Each class has two routes
 * with no verb restriction, so ServiceStack accepts either path under any HTTP verb and hands both
 * to the same message type.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry
{
    /// <summary>
    /// Get a list of cars
    /// </summary>
    [Route("/mileage/cars")]
    [Route("/personalexpense/mileage/cars")]
    public class MileageCarsRequest : IReturn<List<MileageCarDTO>>
    {
    }

    /// <summary>
    /// Get a car
    /// </summary>
    [Route("/personalexpense/mileage/car/{Id}")]
    [Route("/mileage/car/{Id}")]
    public class MileageCarRequest : IReturn<MileageCarDTO>
    {
        /// <summary>
        /// Filled from the {Id} segment of either route.
        /// </summary>
        [ApiMember(Description = "Car id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }
}
