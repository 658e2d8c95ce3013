/*
 * Runs report processing hooks for a stored parameter row, with the handler types chosen by report
 * id. Subclasses override the virtual hooks they need. The static entry points of the same names
 * load the RepParmData row by id, then create a fresh instance of each handler type registered for
 * that report, followed by each global one. They call the matching hook on each instance with one
 * shared data context and submit that context's changes once at the end. The registry is built
 * lazily, once, under a lock.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook;
using System.IO;

#endregion

namespace WorkBook.Server.Report.Handlers
{
    public abstract class ReportHandler
    {
        /// <summary>
        /// Set by RunForHandlers before any hook runs, for handlers that open their own data
        /// contexts.
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// Every hook does nothing by default, so a handler overrides only the stages it needs.
        /// </summary>
        public virtual void LayoutLoad(WorkBookReport report, RepParmData reportParameterData, ReportDataClassesDataContext dataContext)
        {
        }

        public virtual void BeforeLoad(RepParmData reportParameterData, ReportDataClassesDataContext dataContext)
        {
        }

        public virtual void BeforePrint(RepParmData reportParameterData, ReportDataClassesDataContext dataContext)
        {
        }

        public virtual void AfterPrint(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, string format, MemoryStream data)
        {
        }

        public virtual void AfterExport(RepParmData reportParameterData, ReportDataClassesDataContext dataContext)
        {
        }

        #region Process

        /// <summary>
        /// Handlers registered without ids run for every report, after any report-specific ones.
        /// </summary>
        private static void RegisterHandler<T>() where T : ReportHandler, new()
        {
            GlobalReportHandlers.Add(typeof(T));
        }

        /// <summary>
        /// The new() constraint lets Activator.CreateInstance in RunForHandlers build each type.
        /// Types are appended per report id in call order, so registering the same type twice for
        /// one id would run it twice.
        /// </summary>
        private static void RegisterHandler<T>(params int[] reportIds) where T : ReportHandler, new()
        {
            if (reportIds == null)
            {
                throw new ArgumentNullException(nameof(reportIds));
            }

            foreach (int reportId in reportIds)
            {
                if (reportHandlers.ContainsKey(reportId))
                    reportHandlers[reportId].Add(typeof(T));
                else
                    reportHandlers.Add(reportId, new List<Type>() { typeof(T) });
            }
        }

        public static object lockobject = new object();
        /// <summary>
        /// Both stay null until RegisterReportHandlers fills them.
        /// </summary>
        private static List<Type> GlobalReportHandlers;
        private static Dictionary<int, List<Type>> reportHandlers;
        private static void RegisterReportHandlers()
        {
            // Both collections are created and filled inside one lock, and only while both are
            // still null, so concurrent first calls register each handler once.
            lock (lockobject)
            {
                if (GlobalReportHandlers == null && reportHandlers == null)
                {
                    GlobalReportHandlers = new List<Type>();
                    reportHandlers = new Dictionary<int, List<Type>>();

                    // Call order here is run order. Report 4 runs PurchaseOrderHandler, then
                    // ReportAttachmentsHandler, then the global handlers from DefaultLCIDHandler
                    // down to SessionNotificationHandler. A report id with no entry, such as 10,
                    // gets only the global handlers.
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

        private static Type[] GetHandlers(int reportId)
        {
            RegisterReportHandlers();

            if (reportHandlers.ContainsKey(reportId))
            {
                // Report-specific types come first, then the global list; ToArray returns a new
                // array, so callers never hold the registry's own lists.
                return reportHandlers[reportId].Concat(GlobalReportHandlers).ToArray();
            }

            return GlobalReportHandlers.ToArray();
        }
        private static void RunForHandlers(int reportId, string connectionString, Action<ReportHandler> action)
        {
            foreach (Type handlerType in GetHandlers(reportId))
            {
                // A new instance is made per handler type per call, so instance fields never carry
                // over between stages or reports.
                var handler = ((ReportHandler)Activator.CreateInstance(handlerType));
                handler.ConnectionString = connectionString;

                // Disposal runs even when the hook throws. The exception still propagates, so
                // later handlers are skipped and the caller's SubmitChanges never runs, leaving
                // that context's pending changes unsaved.
                try
                {
                    action(handler);
                }
                finally
                {
                    if (handler is IDisposable)
                    {
                        ((IDisposable)handler).Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// A null connection string, or an id of 0 or less, throws before any database access;
        /// Single throws if no parameter row has the id.
        /// </summary>
        public static void LayoutLoad(WorkBookReport report, int repParmDataId, string connectionString)
        {
            if (connectionString == null)
            {
                throw new ArgumentNullException("connectionString");
            }
            if (repParmDataId <= 0)
            {
                throw new ArgumentOutOfRangeException("repParmDataId", repParmDataId, "repParmDataId must be larger then 0");
            }

            using (var dataContext = new ReportDataClassesDataContext(connectionString))
            {
                RepParmData reportParameterData = dataContext.RepParmDatas.Single(x => x.RepParmDataId == repParmDataId);

                RunForHandlers(reportParameterData.RepId, connectionString, handler =>
                {
                    handler.LayoutLoad(report, reportParameterData, dataContext);
                });

                // Changes that handlers made to tracked rows, such as DisplayFilename, are saved
                // here in one call.
                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Same flow as LayoutLoad for the before-load hook, where ReportFileNameHandler and
        /// SessionNotificationHandler do their work.
        /// </summary>
        public static void BeforeLoad(int repParmDataId, string connectionString)
        {
            if (connectionString == null)
            {
                throw new ArgumentNullException("connectionString");
            }
            if (repParmDataId <= 0)
            {
                throw new ArgumentOutOfRangeException("repParmDataId", repParmDataId, "repParmDataId must be larger then 0");
            }
            using (var dataContext = new ReportDataClassesDataContext(connectionString))
            {
                RepParmData reportParameterData = dataContext.RepParmDatas.Single(x => x.RepParmDataId == repParmDataId);

                RunForHandlers(reportParameterData.RepId, connectionString, handler =>
                {
                    handler.BeforeLoad(reportParameterData, dataContext);
                });

                dataContext.SubmitChanges();
            }
        }

        public static void BeforePrint(int repParmDataId, string connectionString)
        {
            if (connectionString == null)
            {
                throw new ArgumentNullException("connectionString");
            }
            if (repParmDataId <= 0)
            {
                throw new ArgumentOutOfRangeException("repParmDataId", repParmDataId, "repParmDataId must be larger then 0");
            }
            using (var dataContext = new ReportDataClassesDataContext(connectionString))
            {
                RepParmData reportParameterData = dataContext.RepParmDatas.Single(x => x.RepParmDataId == repParmDataId);

                RunForHandlers(reportParameterData.RepId, connectionString, handler =>
                {
                    handler.BeforePrint(reportParameterData, dataContext);
                });

                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// format and data go to each handler unchanged; all handlers share one MemoryStream, so a
        /// handler that reads it or moves its position changes what the next one sees.
        /// </summary>
        public static void AfterPrint(int repParmDataId, string connectionString, string format, MemoryStream data)
        {
            if (connectionString == null)
            {
                throw new ArgumentNullException("connectionString");
            }
            if (repParmDataId <= 0)
            {
                throw new ArgumentOutOfRangeException("repParmDataId", repParmDataId, "repParmDataId must be larger then 0");
            }
            using (var dataContext = new ReportDataClassesDataContext(connectionString))
            {
                RepParmData reportParameterData = dataContext.RepParmDatas.Single(x => x.RepParmDataId == repParmDataId);

                RunForHandlers(reportParameterData.RepId, connectionString, handler =>
                {
                    handler.AfterPrint(reportParameterData, dataContext, format, data);
                });

                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// SessionNotificationHandler sends its printed notifications from this stage.
        /// </summary>
        public static void AfterExport(int repParmDataId, string connectionString)
        {
            if (connectionString == null)
            {
                throw new ArgumentNullException("connectionString");
            }
            if (repParmDataId <= 0)
            {
                throw new ArgumentOutOfRangeException("repParmDataId", repParmDataId, "repParmDataId must be larger then 0");
            }
            using (var dataContext = new ReportDataClassesDataContext(connectionString))
            {
                RepParmData reportParameterData = dataContext.RepParmDatas.Single(x => x.RepParmDataId == repParmDataId);

                RunForHandlers(reportParameterData.RepId, connectionString, handler =>
                {
                    handler.AfterExport(reportParameterData, dataContext);
                });

                dataContext.SubmitChanges();
            }
        }

        #endregion
    }
}
