namespace WorkBook.Utility.Logging
{
    using System.Collections.Generic;
    using NLog;
    using NLog.Config;
    using NLog.Layouts;
    using NLog.Targets;

    /// <summary>
    /// A named log. With a connection string its events go to the table [logging].[Name] (created
    /// by TableDefinition, filled by InsertSQL with LogParameters); without one, or when the log
    /// has no table (an empty TableDefinition), they go to defaultTarget.
    /// </summary>
    public abstract class LogTargetBase
    {
        private NLog.Logger logger;

        public abstract string Name { get; }

        /// <summary>How many hours the rows of the log table are kept; 0 keeps them.</summary>
        public virtual int MaxAge => 0;

        public virtual string TableDefinition => $@"IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = object_id(N'[logging].[{Name}]'))
                                                    BEGIN
                                                    CREATE TABLE [logging].[{Name}](
                                                        [Id] int IDENTITY(1,1) NOT NULL,
                                                        [Date] [datetime] NOT NULL,
                                                        [Level] [nvarchar](10) NOT NULL,
                                                        [Message] [nvarchar](MAX) NULL,
                                                        [Additional] [nvarchar](MAX) NULL,
                                                        [Exception] [nvarchar](MAX) NULL
                                                    ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
                                                    END";

        public virtual string InsertSQL => "INSERT INTO [logging].[" + Name + "] ([Date], [Level], [Message], [Additional], [Exception]) " +
                                           "VALUES (@Date, @Level, @Message, @Additional, @Exception)";

        /// <summary>The parameters of InsertSQL, each rendered from the event.</summary>
        public List<DatabaseParameterInfo> LogParameters { get; protected set; } = new List<DatabaseParameterInfo>
        {
            new DatabaseParameterInfo { Name = "@Date", Layout = new SimpleLayout("${date}") },
            new DatabaseParameterInfo { Name = "@Level", Layout = new SimpleLayout("${level}") },
            new DatabaseParameterInfo { Name = "@Message", Layout = new SimpleLayout("${message}") },
            new DatabaseParameterInfo { Name = "@Additional", Layout = new SimpleLayout("${event-properties:additional:whenEmpty=${db-null}}") },
            new DatabaseParameterInfo { Name = "@Exception", Layout = new SimpleLayout("${exception:format=toString:whenEmpty=${db-null}}") },
        };

        /// <summary>Where the events go when they are not written to the database.</summary>
        public virtual Target defaultTarget => new ConsoleTarget(Name) { Layout = "${longdate} ${level:uppercase=true} ${logger} ${message} ${exception:format=toString}" };

        /// <summary>
        /// Registers the log with NLog: its target (the table when a connection string is given and the
        /// log has a table, else defaultTarget) for events from <paramref name="minLevel"/> up.
        /// </summary>
        public void Configure(string connectionString, LogLevel minLevel)
        {
            Target target;
            if (!string.IsNullOrEmpty(connectionString) && !string.IsNullOrEmpty(TableDefinition))
            {
                var database = new DatabaseTarget(Name)
                {
                    DBProvider = "Microsoft.Data.SqlClient.SqlConnection, Microsoft.Data.SqlClient",
                    ConnectionString = connectionString,
                    CommandText = InsertSQL,
                };
                database.InstallDdlCommands.Add(new DatabaseCommandInfo { CommandType = System.Data.CommandType.Text, Text = TableDefinition, IgnoreFailures = true });
                foreach (var parameter in LogParameters)
                    database.Parameters.Add(parameter);
                target = database;
            }
            else
            {
                target = defaultTarget;
            }

            lock (typeof(LogTargetBase))
            {
                var configuration = LogManager.Configuration ?? new LoggingConfiguration();
                configuration.AddTarget(Name, target);
                configuration.AddRule(minLevel, LogLevel.Fatal, target, Name, true);
                LogManager.Configuration = configuration;
            }
            logger = LogManager.GetLogger(Name);
        }

        public void Log(LogEventInfo logEvent)
        {
            if (logger == null)
                Configure(null, LogLevel.Trace);
            logEvent.LoggerName = Name;
            logger.Log(logEvent);
        }
    }

    /// <summary>A log of its own table, kept the common way; derived logs give only their Name.</summary>
    public abstract class GenericLogTarget : LogTargetBase
    {
    }

    /// <summary>The log of everything that has no log of its own.</summary>
    public class GeneralLog : GenericLogTarget
    {
        public override string Name => "General";
    }
}
