/*
 * Defines a parameterless request for Sisense user values and the result the handler fills with
 * them.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Sisense.Module.DataAccess.Queries
{
    public class GetSisenseUserGroupsQuery : IRequest<GetSisenseUserGroupsResult>
    {
        public GetSisenseUserGroupsQuery()
        {
        }
    }

    public class GetSisenseUserGroupsResult
    {
        public GetSisenseUserGroupsResult(IList<string> usersValues)
        {
            // The list is wrapped, not copied, so callers cannot add or remove items through
            // UsersValues. A null list throws ArgumentNullException.
            UsersValues = new ReadOnlyCollection<string>(usersValues);
        }

        public IReadOnlyCollection<string> UsersValues { get; }
    }
}
