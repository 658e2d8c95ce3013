/*
 * Runs a caller-supplied SQL command and turns its rows into a list of id/text parameter options
 * for a databoard visualization. The command always gets an interface LCID and a ParentId, and
 * gets a company id only when one is given. A SQL failure is rethrown with the bound parameter
 * values appended, and rows with the wrong shape or types raise message exceptions looked up
 * through the connection.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using WorkBook.RestEngine;
using WorkBook.RestEngine.ServiceInterface;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceInterface;
using WorkBook.Shared.ServiceModel.DTO.Configuration;
using WorkBook.Shared.ServiceModel.DTO.Databoards;
using WorkBook.Shared.ServiceModel.DTO.Repeats;
using WorkBook.Shared.ServiceModel.DTO.Staffing;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Messages.Auditing;
using WorkBook.Shared.ServiceModel.Messages.Configuration;
using WorkBook.Shared.ServiceModel.Messages.Databoard;
using WorkBook.Shared.ServiceModel.Messages.Integration;
using WorkBook.Shared.ServiceModel.Messages.Repeat;
using WorkBook.Shared.ServiceModel.Messages.Shared;
using WorkBook.Shared.ServiceModel.Types.Enums;
using WorkBook.Shared.ServiceModel.Types.Staffing;

namespace WorkBook.Databoard.Module.Services {
    public static class DataboardHelper {
        /// <summary>
        /// Db must be an OrmLiteConnection, because its transaction is read through a cast. The
        /// returned list keeps the row order of the query result.
        /// </summary>
        public static List<DataboardParameterOptionVisualization> getParameterOptions(this IDbConnection Db, string commandText, string parentId = null, int? parentParameterSortIndex = default, int? activeCompanyId = default, int interfaceId = 1033) {
            var parameterOptions = new List<DataboardParameterOptionVisualization>();

            // A null or empty command returns an empty list without touching the database.
            if (commandText.IsNullOrEmpty()) return parameterOptions;

            using (new ReadOnlyUserContext(Db)) {
                var parameters = new DynamicParameters();
                parameters.Add("InterfaceLCID", interfaceId, DbType.Int32, ParameterDirection.Input);
                if (activeCompanyId.HasValue) parameters.Add("ActiveCompId", activeCompanyId, DbType.Int32, ParameterDirection.Input);
                // ParentId is bound to parentId only when parentParameterSortIndex has a value.
                // Otherwise NULL is sent, even if parentId is set.
                if (parentParameterSortIndex.HasValue) parameters.Add("ParentId", parentId, DbType.String, ParameterDirection.Input); else parameters.Add("ParentId", DBNull.Value, DbType.String, ParameterDirection.Input);

                IEnumerable<dynamic> result = null;

                try {
                    // The Dapper arguments after the transaction are buffered = true and a command
                    // timeout of 2 seconds.
                    result = Db.Query(commandText, parameters, WBTransaction.UnwrapTransaction(((OrmLiteConnection)Db).DbTransaction), true, 2);
                } catch (Microsoft.Data.SqlClient.SqlException e) {
                    var message = new StringBuilder();
                    // Records each bound parameter as "name : value", writing "null" for a missing
                    // value, for example "InterfaceLCID : 1033".
                    foreach (var p in parameters.ParameterNames) {
                        var pValue = parameters.Get<dynamic>(p);
                        message.AppendLine("{0} : {1}".Fmt(p, pValue == null ? "null" : pValue.ToString()));
                    }
                    // The inserts run in reverse, so the final text is the SQL error message, two
                    // line breaks, and then the parameter lines.
                    message.Insert(0, Environment.NewLine).Insert(0, Environment.NewLine).Insert(0, e.Message);
                    throw new WorkBookMessageException(message.ToString());
                }

                foreach (IDictionary<string, object> o in result.Select((x) => (IDictionary<string, object>)x)) {
                    // Each row must have exactly two columns. The first is read as the id and the
                    // second as the text, by position rather than by name.
                    if (o.Count() != 2) throw new WorkBookMessageException(Db.GetMessage(MessageEnum.databoardVisualizationParameterOptionIncorrectLength), MessageEnum.databoardVisualizationParameterOptionIncorrectLength);

                    var parameterOption = new DataboardParameterOptionVisualization();
                    var idValue = o.Values.ElementAt(0);
                    try {
                        // Only string or int values are accepted, so 42 becomes "42". A long, a
                        // decimal, or a null value gets the int-or-string message instead.
                        if (idValue is string) parameterOption.Id = (string)idValue;
                        else if (idValue is int) parameterOption.Id = ((int)idValue).ToString();
                        else throw new WorkBookMessageException(Db.GetMessage(MessageEnum.databoardVisualizationParameterOptionIdMustBeIntOrString), MessageEnum.databoardVisualizationParameterOptionIdMustBeIntOrString);
                    } catch (SqlNullValueException) {
                        // A SqlNullValueException raised while reading the id is reported as a
                        // missing id.
                        throw new WorkBookMessageException(Db.GetMessage(MessageEnum.databoardVisualizationParameterOptionIdMissing), MessageEnum.databoardVisualizationParameterOptionIdMissing);
                    }

                    var textValue = o.Values.ElementAt(1);
                    try {
                        if (textValue is string) parameterOption.Text = (string)textValue;
                        else if (textValue is int) parameterOption.Text = ((int)textValue).ToString();
                        else throw new WorkBookMessageException(Db.GetMessage(MessageEnum.databoardVisualizationParameterOptionTextMustBeIntOrString), MessageEnum.databoardVisualizationParameterOptionTextMustBeIntOrString);
                    } catch (SqlNullValueException) {
                        // The text column follows the same rules as the id, with its own
                        // missing-text message.
                        throw new WorkBookMessageException(Db.GetMessage(MessageEnum.databoardVisualizationParameterOptionTextMissing), MessageEnum.databoardVisualizationParameterOptionTextMissing);
                    }

                    parameterOptions.Add(parameterOption);
                }
            }

            return parameterOptions;
        }
    }
}
