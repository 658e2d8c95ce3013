using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Dapper;
using System.Data;
using System.Text;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Databoards;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Shared.DataAccess.Helpers;

/// <summary>
/// Loads dashboard filter options by running a configured query and mapping each row to an Id/Text
/// pair.
/// </summary>
public static class DataboardHelper
{
    /// <summary>
    /// An empty or null command text returns an empty list without touching the database;
    /// interfaceId defaults to 1033 and is passed as InterfaceLCID.
    /// </summary>
    public static List<DataboardParameterOptionVisualization> getParameterOptions(this IDbConnection Db, string commandText, string? parentId = null, int? parentParameterSortIndex = null, int? activeCompanyId = null, int interfaceId = 1033)
    {

        // Setup the result that will be returned
        List<DataboardParameterOptionVisualization> optionsV = new();

        // If the query text is null, return the empty list
        if (commandText.IsNullOrEmpty()) { return optionsV; }

        // Start Read Only connection mode
        using (var readOnlyUserContext = new ReadOnlyUserContext(Db))
        {
            // Setup the parameters
            var wbCommandParameters = new DynamicParameters();
            wbCommandParameters.Add("InterfaceLCID", interfaceId, DbType.Int32, ParameterDirection.Input);
            if (activeCompanyId.HasValue) wbCommandParameters.Add("ActiveCompId", activeCompanyId, DbType.Int32, ParameterDirection.Input);
            // ParentId gets parentId only when parentParameterSortIndex has a value; otherwise it
            // is sent as DBNull even if parentId was given.
            if (parentParameterSortIndex.HasValue) wbCommandParameters.Add("ParentId", parentId, DbType.String, ParameterDirection.Input);
            else wbCommandParameters.Add("ParentId", DBNull.Value, DbType.String, ParameterDirection.Input);

            // Get the list of options             
            IEnumerable<dynamic>? options = null;
            try
            {
                // The transaction is unwrapped because Dapper would otherwise call the OrmLite
                // wrapper's methods; the two second timeout turns slow queries into SqlException.
                options = Db.Query(
                    commandText,
                    wbCommandParameters,
                    WBTransaction.UnwrapTransaction(((OrmLiteConnection)Db).DbTransaction),
                    buffered: true,
                    commandTimeout: 2
                );

            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                // Modify the exception that is going to be thrown
                var errorMessage = "";
                // The rethrown message is the SQL error, a blank line, then one "name : value"
                // line per parameter, so a failing query can be reproduced.
                var sb = new StringBuilder();
                foreach (var parameterName in wbCommandParameters.ParameterNames)
                {
                    var val = wbCommandParameters.Get<object>(parameterName);
                    string valStr = (val == null ? "null" : val.ToString());
                    sb.AppendLine("{0} : {1}".Fmt(parameterName, valStr));
                };
                sb.Insert(0, Environment.NewLine).Insert(0, Environment.NewLine).Insert(0, ex.Message);
                errorMessage = sb.ToString();
                throw new WorkBookMessageException(errorMessage);

            }

            // Process the results
            foreach (var optionDict in options.Select(x => (IDictionary<string, object>)x))
            {
                // The dictionary will contain two entries, the Id and the text
                // The Type of the value contained in the corresponding entries has to be either string or int.
                // The order is important. We have to respect ID, TEXT. We don't have to worry about the actual key names.

                if (optionDict.Count() != 2)
                {
                    // Each row must have exactly two columns; only their order matters, the first
                    // being the id and the second the text.
                    throw new WorkBookMessageException(Db.GetMessage(MessageEnum.AET_DATABOARDS_OPTIONS_INVALID_DICTIONARY), MessageEnum.AET_DATABOARDS_OPTIONS_INVALID_DICTIONARY);
                }

                // Create the option
                DataboardParameterOptionVisualization optionV = new();

                // Initialize the fields
                var id = optionDict.Values.ElementAt(0);
                // Only string and int are accepted, so a bigint or decimal id column is rejected
                // as invalid rather than converted.
                try
                {
                    // A database null is not a string or int here, so it would be reported as an
                    // invalid id unless SqlNullValueException is raised.
                    if (id is string)
                    {
                        optionV.Id = (string)id;
                    }
                    else if (id is int)
                    {
                        optionV.Id = ((int)id).ToString();
                    }
                    else
                    {
                        throw new WorkBookMessageException(Db.GetMessage(MessageEnum.AET_DATABOARDS_OPTIONS_INVALID_ID), MessageEnum.AET_DATABOARDS_OPTIONS_INVALID_ID);
                    }
                }
                catch (System.Data.SqlTypes.SqlNullValueException)
                {
                    throw new WorkBookMessageException(Db.GetMessage(MessageEnum.AET_DATABOARDS_OPTIONS_NULL_ID), MessageEnum.AET_DATABOARDS_OPTIONS_NULL_ID);
                }

                // The text column follows the same string-or-int rule as the id.
                var text = optionDict.Values.ElementAt(1);
                try
                {
                    if (text is string)
                    {
                        optionV.Text = (string)text;
                    }
                    else if (text is int)
                    {
                        optionV.Text = ((int)text).ToString();
                    }
                    else
                    {
                        throw new WorkBookMessageException(Db.GetMessage(MessageEnum.AET_DATABOARDS_OPTIONS_INVALID_TEXT), MessageEnum.AET_DATABOARDS_OPTIONS_INVALID_TEXT);
                    }
                }
                catch (System.Data.SqlTypes.SqlNullValueException)
                {
                    throw new WorkBookMessageException(Db.GetMessage(MessageEnum.AET_DATABOARDS_OPTIONS_NULL_TEXT), MessageEnum.AET_DATABOARDS_OPTIONS_NULL_TEXT);
                }

                // Add it to the list of options
                optionsV.Add(optionV);
            }
        }

        return optionsV;
    }
}
