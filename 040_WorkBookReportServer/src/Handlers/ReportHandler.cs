// using WorkBook.Report.Server.Handlers.Base; (namespace held by no part)
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;

namespace WorkBook.Report.Server.Handlers
{
    /// <summary>
    /// Base class for report hooks and the static pipeline that runs them. Subclasses override any
    /// of the five virtual hooks, whose default bodies do nothing and return a completed task. The
    /// static methods of the same names open a data context, load the RepParmData row, run every
    /// handler registered for its report id, and then submit changes.
    /// </summary>
    public abstract class ReportHandler
    {
        /// <summary>
        /// Handler types that run for every report, in registration order.
        /// </summary>
        static List<Type> globalReportHandlers;
        /// <summary>
        /// Handler types keyed by report id; for a matching report these run before the global
        /// ones.
        /// </summary>
        static Dictionary<int, List<Type>> reportHandlers;
        /// <summary>
        /// Guards the one-time filling of both registries.
        /// </summary>
        static object lockobject = new object();
        /// <summary>
        /// RunForHandlers sets this on each new instance before any hook is called on it.
        /// </summary>
        public string ConnectionString { get; set; }

        public virtual Task LayoutLoad(WorkBookReport report, RepParmData reportParameterData, ReportDataClassesDataContext dataContext)
        {
            return Task.CompletedTask;
        }

        public virtual Task BeforeLoad(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, HttpContext httpContext)
        {
            return Task.CompletedTask;
        }

        public virtual Task BeforePrint(RepParmData reportParameterData, ReportDataClassesDataContext dataContext)
        {
            return Task.CompletedTask;
        }

        public virtual Task AfterPrint(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, string format, System.IO.MemoryStream data, HttpContext httpContext)
        {
            return Task.CompletedTask;
        }

        public virtual Task AfterExport(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, HttpContext httpContext)
        {
            return Task.CompletedTask;
        }

        static void RegisterHandler<T>() where T : ReportHandler
        {
            globalReportHandlers.Add(typeof(T));
        }

        /// <summary>
        /// A type listed for several ids is added to each id's list; registering the same type
        /// twice for one id would add it twice and run it twice.
        /// </summary>
        static void RegisterHandler<T>(params int[] reportIds) where T : ReportHandler
        {
            if (reportIds == null)
            {
                throw new ArgumentNullException(nameof(reportIds));
            }
            foreach (var reportId in reportIds)
            {
                if (reportHandlers.ContainsKey(reportId))
                {
                    reportHandlers[reportId].Add(typeof(T));
                }
                else
                {
                    var list = new List<Type>() { typeof(T) };
                    reportHandlers.Add(reportId, list);
                }
            }
        }

        static void RegisterReportHandlers()
        {
            lock (lockobject)
            {
                // Both registries are filled together, under the lock, on the first call and are
                // not changed afterwards, so later calls return without doing any work.
                if (globalReportHandlers == null && reportHandlers == null)
                {
                    globalReportHandlers = new List<Type>();
                    reportHandlers = new Dictionary<int, List<Type>>();

                    RegisterHandler<InvoiceHandler>(388, 351);
                    RegisterHandler<PriceEstimateHandler>(348);
                    RegisterHandler<DebtorIntrestHandler>(396, 433);
                    RegisterHandler<PurchaseOrderHandler>(4);
                    RegisterHandler<ReportAttachmentsHandler>(4, 348, 351);
                    RegisterHandler<DefaultLCIDHandler>();
                    RegisterHandler<DefaultLayoutIdHandler>();
                    RegisterHandler<ReportFileNameHandler>();
                    RegisterHandler<FrontpageHandler>();
                    RegisterHandler<FontHandler>();
                    RegisterHandler<PrintLogHandler>();
                    RegisterHandler<SessionNotificationHandler>();
                }
            }
        }

        static Type[] GetHandlers(int reportId)
        {
            RegisterReportHandlers();
            if (reportHandlers.ContainsKey(reportId))
            {
                // Report-specific handlers come first. For report id 351 this gives InvoiceHandler
                // and ReportAttachmentsHandler, followed by the seven global handlers from
                // DefaultLCIDHandler to SessionNotificationHandler; an id with no entry gets only
                // the seven global ones.
                return reportHandlers[reportId].Concat(globalReportHandlers).ToArray();
            }
            return globalReportHandlers.ToArray();
        }

        static async Task RunForHandlers(int reportId, string connectionString, Func<ReportHandler, Task> action)
        {
            var handlers = GetHandlers(reportId);
            // Handlers run one at a time, and each is awaited before the next is created. If one
            // throws, the rest are skipped and the exception reaches the caller, which then skips
            // its SubmitChanges.
            foreach (var handler in handlers)
            {
                var instance = CreateReportHandlerInstance(handler);
                instance.ConnectionString = connectionString;
                // A fresh instance is made for each hook call and is disposed in finally if it
                // implements IDisposable, even when the hook throws.
                try
                {
                    await action(instance);
                }
                finally
                {
                    (instance as IDisposable)?.Dispose();
                }
            }
        }

        private static ReportHandler CreateReportHandlerInstance(Type handler)
        {
            // Some handlers require ILoggerFactory in their constructor otherwise we need to do a plain create instance.
            if (handler.GetConstructor(new[] { typeof(Microsoft.Extensions.Logging.ILoggerFactory) }) is var constructor && constructor != null)
            {
                var loggerFactory = Helpers.GetLoggerFactory();
                return (ReportHandler)constructor.Invoke(new object[] { loggerFactory });
            }
            // Types without an ILoggerFactory constructor need a public parameterless one, or
            // Activator.CreateInstance throws.
            return (ReportHandler)Activator.CreateInstance(handler);
        }

        public static async Task LayoutLoad(WorkBookReport report, int repParmDataId, string connectionString, HttpContext context)
        {
            // All five entry points share these checks: a null connection string, or an id of zero
            // or less, is rejected before any database work.
            if (connectionString == null)
            {
                throw new ArgumentNullException(nameof(connectionString));
            }

            if (repParmDataId <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(repParmDataId), repParmDataId, "repParmDataId must be larger then 0");
            }

            // Every handler in this call gets the same data context, so any changes they make are
            // saved together by the single SubmitChanges after the last handler.
            using var dataContext = new ReportDataClassesDataContext(new SqlConnection(connectionString));
            // Single throws if no RepParmData row has this id, so hooks are never called without a
            // row.
            var reportParameterData = dataContext.RepParmDatas.Single(x => x.RepParmDataId == repParmDataId);
            await RunForHandlers(reportParameterData.RepId, connectionString, async handler =>
            {
                await handler.LayoutLoad(report, reportParameterData, dataContext);
            });
            // Skipped when a handler throws; the using declaration still disposes the context.
            dataContext.SubmitChanges();
        }

        public static async Task BeforeLoad(int repParmDataId, string connectionString, HttpContext httpContext)
        {
            if (connectionString == null)
            {
                throw new ArgumentNullException(nameof(connectionString));
            }

            if (repParmDataId <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(repParmDataId), repParmDataId, "repParmDataId must be larger then 0");
            }

            using (var dataContext = new ReportDataClassesDataContext(new SqlConnection(connectionString)))
            {
                var reportParameterData = dataContext.RepParmDatas.Single(x => x.RepParmDataId == repParmDataId);
                // httpContext is passed through unchanged; SessionNotificationHandler reads the
                // signed-in user from it.
                await RunForHandlers(reportParameterData.RepId, connectionString, handler =>
                {
                    return handler.BeforeLoad(reportParameterData, dataContext, httpContext);
                });
                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Unlike BeforeLoad and AfterExport, this hook gets no HttpContext.
        /// </summary>
        public static async Task BeforePrint(int repParmDataId, string connectionString)
        {
            if (connectionString == null)
            {
                throw new ArgumentNullException(nameof(connectionString));
            }

            if (repParmDataId <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(repParmDataId), repParmDataId, "repParmDataId must be larger then 0");
            }

            using (var dataContext = new ReportDataClassesDataContext(new SqlConnection(connectionString)))
            {
                var reportParameterData = dataContext.RepParmDatas.Single(x => x.RepParmDataId == repParmDataId);
                await RunForHandlers(reportParameterData.RepId, connectionString, handler =>
                {
                    return handler.BeforePrint(reportParameterData, dataContext);
                });
                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// format and data are handed to each handler as given, so the same MemoryStream instance
        /// reaches every handler in turn.
        /// </summary>
        public static async Task AfterPrint(int repParmDataId, string connectionString, string format, System.IO.MemoryStream data, HttpContext httpContext)
        {
            if (connectionString == null)
            {
                throw new ArgumentNullException(nameof(connectionString));
            }

            if (repParmDataId <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(repParmDataId), repParmDataId, "repParmDataId must be larger then 0");
            }

            using (var dataContext = new ReportDataClassesDataContext(new SqlConnection(connectionString)))
            {
                var reportParameterData = dataContext.RepParmDatas.Single(x => x.RepParmDataId == repParmDataId);
                await RunForHandlers(reportParameterData.RepId, connectionString, handler =>
                {
                    return handler.AfterPrint(reportParameterData, dataContext, format, data, httpContext);
                });
                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// SessionNotificationHandler uses this hook to send its printed notifications.
        /// </summary>
        public static async Task AfterExport(int repParmDataId, string connectionString, HttpContext httpContext)
        {
            if (connectionString == null)
            {
                throw new ArgumentNullException(nameof(connectionString));
            }
            
            if (repParmDataId <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(repParmDataId), repParmDataId, "repParmDataId must be larger then 0");
            }

            using (var dataContext = new ReportDataClassesDataContext(new SqlConnection(connectionString)))
            {
                var reportParameterData = dataContext.RepParmDatas.Single(x => x.RepParmDataId == repParmDataId);
                await RunForHandlers(reportParameterData.RepId, connectionString, handler =>
                {
                    return handler.AfterExport(reportParameterData, dataContext, httpContext);
                });
                dataContext.SubmitChanges();
            }
        }
    }
}
