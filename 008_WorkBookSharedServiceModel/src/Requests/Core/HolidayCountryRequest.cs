/*
 * Declares a GET request whose Id is filled from the path, so /country/holiday/7 sets Id to 7,
 * with a HolidayCountryCalendar as the typed reply.
 */
using System.Net.Mail;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    [Route("/country/holiday/{Id}", "GET", Summary = "Get a specific holiday by id.")]
    public class HolidayCountryRequest : IReturn<HolidayCountryCalendar>
    {
        [ApiMember(Name = "Id", ParameterType = "Path", Description = "The country id of the country you wish to see.", IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }
}
