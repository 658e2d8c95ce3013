/*
 * Exposes the Items dictionary of the WorkBookService's current request, read anew each time the
 * property is used.
 */
using System.Collections.Generic;
using WorkBook.RestEngine.ServiceTools;

namespace WorkBook.RestEngine.ServiceTools;
public class RequestContextProvider : IRequestContextProvider
{
    private readonly WorkBookService service;

    public RequestContextProvider(WorkBookService service)
    {
        this.service = service;
    }
    public Dictionary<string, object> Items => this.service.Request.Items;
}
