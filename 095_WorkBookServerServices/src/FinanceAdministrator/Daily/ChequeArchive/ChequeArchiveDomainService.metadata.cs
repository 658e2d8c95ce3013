using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive
{
}
