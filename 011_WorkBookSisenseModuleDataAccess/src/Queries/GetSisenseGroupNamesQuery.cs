/*
 * Defines a parameterless request for Sisense group values and the result that carries them back
 * from the handler.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Sisense.Module.DataAccess.Queries
{
    public class GetSisenseGroupNamesQuery : IRequest<GetSisenseGroupNamesResult>
    {
        public GetSisenseGroupNamesQuery()
        {
        }
    }

    public class GetSisenseGroupNamesResult
    {
        public GetSisenseGroupNamesResult(IList<string> groupValues)
        {
            // ReadOnlyCollection wraps the given list rather than copying it, and a null list
            // makes it throw ArgumentNullException.
            GroupValues = new ReadOnlyCollection<string>(groupValues);
        }

        public IReadOnlyCollection<string> GroupValues { get; }
    }
}
