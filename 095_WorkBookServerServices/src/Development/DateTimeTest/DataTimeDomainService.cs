/*
 * Offers employees two invoke operations that show how a DateTime arrives on the server: one
 * returns it as received, and the other as the server writes it in text.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.Services.Main; (namespace held by no part)


namespace WorkBook.Server.Services.Development.DateTimeTest {
	[EnableClientAccess()]
	[RequiresAuthentication()]
	[RequiresRole("Employee")]
	public class DataTimeDomainService : WorkBookDomainService<DateTimeDataClassesDataContext> {

		[Invoke()]
		public DateTime RoundTripNoConversion(DateTime datetime) {
			return datetime;
		}

		[Invoke()]
		public string GetDateTimeString(DateTime datetime) {
			// Parameterless ToString formats the value with the server thread's current culture.
			return datetime.ToString();
		}

	}
}
