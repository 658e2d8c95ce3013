// The error test page's I/O error (the client's ErrorDomainContext.IOException): an invoke that fails with
// an IOException, beside the service's other thrown errors.
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Development.Error
{
    public partial class ErrorDomainService
    {
        [Invoke]
        public void IOException()
        {
            throw new System.IO.IOException("I/O error from the server");
        }
    }
}
