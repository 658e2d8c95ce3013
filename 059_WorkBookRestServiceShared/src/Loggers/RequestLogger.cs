/*
 * Describes the database log target for per-request statistics: the table it creates, the insert
 * it runs and how each insert parameter is rendered from an NLog event. ConvertToDictionary turns
 * a statistics object into the lower-case property names that the parameter layouts read, so those
 * keys and the layouts must stay in step.
 */
using System.Collections;
using System.Collections.Generic;
using NLog.Layouts;
using NLog.Targets;
using WorkBook.Shared.ServiceModel.DTO.Core.Diagnostic;
using WorkBook.Utility.Logging;

namespace WorkBook.RestService.Shared.Loggers
{
    public class RequestLogger : LogTargetBase
    {
        /// <summary>
        /// The class name is cut before "Logger": "RequestLogger" has "Logger" at index 7, so
        /// Substring(0, 7) gives "Request", and the table is [logging].[Request].
        /// </summary>
        public override string Name => nameof(RequestLogger).Substring(0, nameof(RequestLogger).IndexOf("Logger", System.StringComparison.Ordinal));
        public override int MaxAge => 168; //1 week

        /// <summary>
        /// The table is created only if no object with that name exists, so an existing table keeps
        /// its columns. Id is an identity column and is left out of the insert; Start and End are
        /// bigint to match the Int64 parameters.
        /// </summary>
        public override string TableDefinition => $@"IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = object_id(N'[logging].[{Name}]'))
                                                    BEGIN
                                                    CREATE TABLE [logging].[{Name}](
	                                                    [Id] int  IDENTITY(1,1) NOT NULL,                                                                   
										                [Guid] [uniqueidentifier] NOT NULL,
	                                                    [Date] [datetime] NOT NULL,
                                                        [Start] [bigint] NOT NULL,
                                                        [End] [bigint] NULL,
                                                        [Request] [nvarchar](255) NOT NULL,
                                                        [Verb] [nvarchar](10) NOT NULL,
                                                        [Sql] [nvarchar](MAX) NULL,
                                                        [UserSessionId] [int] NULL,
                                                        [ParentRequest] [uniqueidentifier] NULL,
	                                                    [Exception] [nvarchar](MAX) NULL
                                                    ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
                                                    END";
        
        /// <summary>
        /// Each @ name here must match a parameter built in the constructor, and the column list
        /// must stay in the same order as the VALUES list.
        /// </summary>
        public override string InsertSQL => "INSERT INTO [logging].[" + Name + "] ([Guid], [Date], [Start], [End], [Request], [Verb], [Sql], [UserSessionId], [ParentRequest], [Exception]) " +
                                 "VALUES (@Guid, @Date, @Start, @End, @Request, @Verb, @Sql, @UserSessionId, @ParentRequest, @Exception)";

        public RequestLogger()
        {
             // Sql, UserSessionId, ParentRequest and Exception use whenEmpty to turn a missing or
             // empty value into a database NULL, matching their nullable columns. Date comes from
             // the log event's own time, not from the statistics. The exception is rendered with
             // its Data and up to 10 levels of inner exceptions.
             LogParameters = new List<DatabaseParameterInfo>
             {
                 new DatabaseParameterInfo { Name = "@Guid", Layout = new SimpleLayout("${event-properties:guid}"), DbType = "Guid"},
                 new DatabaseParameterInfo { Name = "@Date", Layout = new SimpleLayout("${date}")},
                 new DatabaseParameterInfo { Name = "@Start", Layout = new SimpleLayout("${event-properties:start}"), DbType = "Int64"},
                 new DatabaseParameterInfo { Name = "@End", Layout = new SimpleLayout("${event-properties:end}"), DbType = "Int64"},
                 new DatabaseParameterInfo { Name = "@Request", Layout = new SimpleLayout("${event-properties:request}"), DbType = "String"},
                 new DatabaseParameterInfo { Name = "@Verb", Layout = new SimpleLayout("${event-properties:verb}"), DbType = "String"},
                 new DatabaseParameterInfo { Name = "@Sql", Layout = new SimpleLayout("${event-properties:sql:whenEmpty=${db-null}}"), DbType = "String"},
                 new DatabaseParameterInfo { Name = "@UserSessionId", Layout = new SimpleLayout("${event-properties:usersessionid:whenEmpty=${db-null}}"), DbType = "Int32"},
                 new DatabaseParameterInfo { Name = "@ParentRequest", Layout = new SimpleLayout("${event-properties:parentrequest:whenEmpty=${db-null}}"), DbType = "Guid"},
                 new DatabaseParameterInfo { Name = "@Exception", Layout = new SimpleLayout("${exception:format=toString,Data:maxInnerExceptionLevel=10:exceptionDataSeparator=\r\n:whenEmpty=${db-null}}")}
             };
        }

        /// <summary>
        /// Keys follow the layouts' property names, so Id goes in as "guid" and Parent as
        /// "parentrequest". Error is not copied, and no key feeds the Exception column, which its
        /// layout takes from the event's exception.
        /// </summary>
        public static IDictionary ConvertToDictionary(RequestStatisticsObject statistics)
        {
            return new Dictionary<string, object>
            {
                ["guid"] = statistics.Id,
                ["start"] = statistics.Start,
                ["end"] = statistics.End,
                ["request"] = statistics.Request,
                ["verb"] = statistics.Verb,
                ["sql"] = statistics.Sql,
                ["usersessionid"] = statistics.UserSessionId,
                ["parentrequest"] = statistics.Parent,
            };
        }


    }
}
