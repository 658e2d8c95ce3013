using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

// The service that the client's Help2DomainContext calls at start (App loads the help links once): the links of
// dbo.HelpLinks through the Help2DataClassesDataContext.

namespace WorkBook.Server.Services.Help {
    [EnableClientAccess()]
    public class Help2DomainService : WorkBookDomainService<Help2DataClassesDataContext>
    {
        [RequiresAuthentication]
        public IQueryable<HelpLink> GetHelpLinks()
        {
            return this.DataContext.HelpLinks;
        }
    }
}
