/*
 * Serves API2 requests. The last URL segment names a row in dbo.APIMethods, and its extension
 * picks an entry in exportHandlers. ProcessAPIRequest loads that row with its column definitions
 * and sends GET to ProcessGET. ProcessGET binds each defined column to a typed query-string
 * parameter, calls the row's select function and streams the rows through the format handler. Each
 * failure goes through WriteError with a message id whose text comes from GetMsgTxt.
 */
namespace WorkBook.Server.API2
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Data.SqlClient;
    using WorkBook.Server.API2.FormatHandler;
    using System.IO;
    using System.Data.Linq;
    using WorkBook.License;
    using WorkBook.Utility;
    using System.Data.Common;

    public class APIManager
    {
        #region Singleton stuff

        private static APIManager instance;

        public static APIManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new APIManager();

                return instance;
            }
        }

        #endregion


        private APIManager()
        {
            // Keys keep the leading dot to match Path.GetExtension output, and lookups are
            // case-sensitive, so ".XML" gets the 406 error.
            exportHandlers.Add(".xml", new XMLFormatHandler());
        }

        Dictionary<string, IFormatHandler> exportHandlers = new Dictionary<string, IFormatHandler>();



        public void ProcessAPIRequest(HttpContext httpContext)
        {
            using (var dataContext = new APIDefinitionDataClassesDataContext(MultiHosting.GetConnectionString(true, false)))
            {
                var methodName = httpContext.Request.Url.GetLeftPart(UriPartial.Path);
                methodName = methodName.Substring(methodName.LastIndexOf('/'));
                var format = Path.GetExtension(methodName);
                methodName = Path.GetFileNameWithoutExtension(methodName);
                if (!exportHandlers.ContainsKey(format))
                {
                    WriteError(httpContext, 64336, dataContext.GetMsgTxt(64336, null), 406);
                    return;
                }
                

                // Fetches each method's column definitions together with it, so ProcessGET's loop
                // needs no further lookup.
                DataLoadOptions loadOptions = new DataLoadOptions();
                loadOptions.LoadWith<APIMethod>(x => x.APIMethodColumns);
                dataContext.LoadOptions = loadOptions;

                // SingleOrDefault yields null for an unknown name, which gets a 404, and throws if
                // two rows share the name.
                var apiMethod = dataContext.APIMethods.SingleOrDefault(x => x.MethodName == methodName);
                if (apiMethod == null)
                {
                    WriteError(httpContext, 64331, dataContext.GetMsgTxt(64331, null), 404);
                    return;
                }

                // Only GET and POST are dispatched, compared in upper case; any other verb gets
                // 501.
                switch (httpContext.Request.HttpMethod.ToUpper())
                {
                    case "GET":
                        ProcessGET(httpContext, dataContext, apiMethod, format);
                        break;
                    case "POST":
                       ProcessUpdate(httpContext, dataContext, apiMethod, format);
                        break;
                    default:
                        WriteError(httpContext, 64332, dataContext.GetMsgTxt(64332, null), 501);
                        break;
                }
            }
        }

        private void ProcessGET(HttpContext httpContext, APIDefinitionDataClassesDataContext dataContext, APIMethod apiMethod, string format)
        {
            // A method without a select function cannot be read, so the request gets a 501 naming
            // the method.
            if (string.IsNullOrEmpty(apiMethod.SelectFunction))
            {
                WriteError(httpContext, 64333, string.Format(dataContext.GetMsgTxt(64333, null), apiMethod.MethodName), 501);
                return;
            }

            var parameters = new List<SqlParameter>();
            // Every defined column is a required argument: a blank or missing value fails with
            // 64334 and an unparseable one with 64335, both as 400, and the first failure ends the
            // request.
            foreach (var apiMethodColumn in apiMethod.APIMethodColumns)
            {
                if (!string.IsNullOrWhiteSpace(httpContext.Request.QueryString[apiMethodColumn.Name]))
                {
                    var sqlParameter = ParseStringToSqlParameter("@" + apiMethodColumn.Name, apiMethodColumn.DataType, httpContext.Request.QueryString[apiMethodColumn.Name]);
                    if (sqlParameter == null)
                    {
                        WriteError(httpContext, 64335, string.Format(dataContext.GetMsgTxt(64335, null), apiMethodColumn.Name), 400);
                        return;
                    }

                    parameters.Add(sqlParameter);
                }
                else
                {
                    WriteError(httpContext, 64334, string.Format(dataContext.GetMsgTxt(64334, null), apiMethodColumn.Name), 400);
                    return;
                }
            }


            // Split on semicolons, so "Id;Name" limits output to those two columns in that order;
            // null makes the handler write every column.
            string[] columnsToShow = null;
            if (!string.IsNullOrWhiteSpace(httpContext.Request.QueryString["onlyColumns"]))
            {
                columnsToShow = httpContext.Request.QueryString["onlyColumns"].Split(';');
            }

            using (SqlConnection connection = new SqlConnection(MultiHosting.GetConnectionString(true, false)))
            using (SqlCommand cmd = connection.CreateCommand())
            {
                // Parameters follow APIMethodColumns order, e.g. function fnCustomers with columns
                // Id and Name gives SELECT * FROM [fnCustomers](@Id, @Name).
                cmd.CommandText = string.Format("SELECT * FROM [{0}]({1})", apiMethod.SelectFunction, string.Join(", ", parameters.Select(x => x.ParameterName)));
                cmd.Parameters.AddRange(parameters.ToArray());

                connection.Open();
                using (var reader = cmd.ExecuteReader())
                {
                    httpContext.Response.ContentType = exportHandlers[format].ContentType;
                    exportHandlers[format].Export(reader, httpContext.Response.OutputStream, columnsToShow);
                }
            }
        }

        private void ProcessUpdate(HttpContext httpContext, APIDefinitionDataClassesDataContext dataContext, APIMethod apiMethod, string format)
        {
            exportHandlers[format].Parse(httpContext.Request.InputStream);
        }

        private SqlParameter ParseStringToSqlParameter(string parameterName, string dataType, object value)
        {
            // Only "int" and "string" types, matched case-insensitively, produce a parameter; any
            // other type, a null dataType, or an int that fails to parse ("12a", or 2147483648
            // overflowing) ends in null.
            try
            {
                if (dataType.ToLower() == "int")
                {
                    return new SqlParameter(parameterName, int.Parse(value.ToString()));
                }
                else if (dataType.ToLower() == "string")
                {
                    return new SqlParameter(parameterName, value.ToString());
                }
            }
            catch { }

            return null;
        }

        private void WriteError(HttpContext httpContext, int errorId, string errorMessage, int httpStatusCode = 500)
        {
            // The message id goes in the ErrorId header, the text serves as both status
            // description and body, and Response.End stops the rest of the request.
            httpContext.Response.AddHeader("ErrorId", errorId.ToString());
            httpContext.Response.StatusCode = httpStatusCode;
            httpContext.Response.StatusDescription = errorMessage;
            httpContext.Response.Write(errorMessage);
            httpContext.Response.Flush();
            httpContext.Response.End();
        }
    }

}
