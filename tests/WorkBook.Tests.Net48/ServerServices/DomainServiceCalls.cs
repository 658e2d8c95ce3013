// What the domain service tests share: the web request a service is made and run in (as the site makes it), an
// operation run with the arguments bound by the proxy's parameter names (as the RIA server stand-in runs it), a submit
// of a signed-in employee, rows as LINQ to SQL reads a table's or a procedure's, a command's parameter value, an app
// setting written for the process, a connection that records the commands LINQ to SQL runs, a loopback listener
// that answers a web service's one call, and a domain service's binary endpoint served in this process.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.ServiceModel.DomainServices.Hosting;
using System.Web;
using IisHost;
using WorkBook.Utility.Authentication;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    internal static class DomainServiceCalls
    {
        /// <summary>Runs the action in a web request of the site's root, with the given cookies.</summary>
        public static void InRequest(Action action, params HttpCookie[] cookies)
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            var request = new HttpRequest("", "http://localhost/", "");
            foreach (var cookie in cookies)
            {
                request.Cookies.Add(cookie);
            }
            HttpContext.Current = new HttpContext(request, new HttpResponse(TextWriter.Null));
            try
            {
                action();
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        /// <summary>Runs the action in a web request of the signed-in employee with the given login, user id and interface
        /// language, cached as the site caches it, with the given cookies.</summary>
        public static void AsUser(string login, int userId, int interfaceLcid, Action action, params HttpCookie[] cookies)
        {
            HttpRuntime.Cache.Insert("WorkBookUser" + login, new WorkBookUser(login) { UserID = userId, InterfaceLCID = interfaceLcid });
            try
            {
                InRequest(() =>
                {
                    HttpContext.Current.User = new GenericPrincipal(new GenericIdentity(login), new[] { "Employee" });
                    action();
                }, cookies);
            }
            finally
            {
                HttpRuntime.Cache.Remove("WorkBookUser" + login);
            }
        }

        /// <summary>The query method as the stand-in finds it, run with the arguments that the proxy names.</summary>
        public static IQueryable Query(DomainService service, string name, Dictionary<string, object> proxyParameters)
        {
            var entry = DomainServiceDescription.GetDescription(service.GetType()).GetQueryMethod(name);
            return (IQueryable)entry.Invoke(service, entry.Method.GetParameters().Select(p => proxyParameters[p.Name]).ToArray());
        }

        /// <summary>The invoke operation as the stand-in finds it, run with the arguments that the proxy names.</summary>
        public static object Invoke(DomainService service, string name, Dictionary<string, object> proxyParameters)
        {
            var entry = DomainServiceDescription.GetDescription(service.GetType()).GetInvokeOperation(name);
            return entry.Invoke(service, entry.Method.GetParameters().Select(p => proxyParameters[p.Name]).ToArray());
        }

        /// <summary>Submits the entries as a signed-in employee ("jd") does, and checks that the submit went through.</summary>
        public static void Submit(DomainService service, params ChangeSetEntry[] entries)
        {
            service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Submit));
            Assert.True(service.Submit(new ChangeSet(entries)));
        }

        /// <summary>Runs the action with the process's app setting of the key set to the value.</summary>
        public static void WithAppSetting(string key, string value, Action action)
        {
            var settings = ConfigurationManager.AppSettings;
            var readOnly = typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance);
            readOnly.SetValue(settings, false);
            settings[key] = value;
            try
            {
                action();
            }
            finally
            {
                settings.Remove(key);
                readOnly.SetValue(settings, true);
            }
        }

        /// <summary>A single value as a command's answer (an identity, a scalar read), in the column LINQ to SQL reads.</summary>
        public static DataTable OneValue(object value)
        {
            var table = new DataTable();
            table.Columns.Add("value", value.GetType());
            table.Rows.Add(value);
            return table;
        }

        /// <summary>Rows of an entity's table or a procedure's result as LINQ to SQL reads them: a column for each mapped
        /// member, in its order; each value an empty string or its type's default, then what the row's fill sets.</summary>
        public static DataTable Rows<T>(params Action<DataRow>[] fills)
        {
            var table = new DataTable();
            foreach (var p in typeof(T).GetProperties())
            {
                var column = (ColumnAttribute)Attribute.GetCustomAttribute(p, typeof(ColumnAttribute));
                if (column != null)
                    table.Columns.Add(column.Name ?? p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            }
            foreach (var fill in fills)
            {
                var row = table.NewRow();
                foreach (DataColumn c in table.Columns)
                    row[c] = c.DataType == typeof(string) ? (object)"" : c.DataType.IsValueType ? Activator.CreateInstance(c.DataType) : DBNull.Value;
                fill(row);
                table.Rows.Add(row);
            }
            return table;
        }

        public static object Parameter(DbCommand command, string name) =>
            command.Parameters.Cast<DbParameter>().Single(p => p.ParameterName == name).Value;

        /// <summary>The command parameter that the SQL names for the column or procedure parameter ("[RegHrs] = @p3").</summary>
        public static object ValueOf(DbCommand command, string name) =>
            Parameter(command, Regex.Match(command.CommandText, Regex.Escape(name) + @" = (@p\d+)").Groups[1].Value);

        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }
    }

    /// <summary>A connection that keeps every command LINQ to SQL runs on it (in the order run): a procedure's return
    /// value is what Returns answers for the command, a reader answers Answer's table for it.</summary>
    internal sealed class RecordingConnection : DbConnection
    {
        public readonly List<RecordingCommand> Commands = new List<RecordingCommand>();
        public Func<DbCommand, object> Returns = c => 0;
        public Func<DbCommand, DataTable> Answer = c => new DataTable();
        private ConnectionState state = ConnectionState.Closed;
        public override string ConnectionString { get; set; } = "";
        public override string Database => "wb";
        public override string DataSource => "(none)";
        public override string ServerVersion => "10.00.1600";
        public override ConnectionState State => state;
        public override void ChangeDatabase(string databaseName) { }
        public override void Open() => state = ConnectionState.Open;
        public override void Close() => state = ConnectionState.Closed;
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => new RecordingTransaction(this, isolationLevel);
        protected override DbCommand CreateDbCommand() => new RecordingCommand(this);

        private sealed class RecordingTransaction : DbTransaction
        {
            private readonly DbConnection connection;
            public RecordingTransaction(DbConnection connection, IsolationLevel level) { this.connection = connection; IsolationLevel = level; }
            public override IsolationLevel IsolationLevel { get; }
            protected override DbConnection DbConnection => connection;
            public override void Commit() { }
            public override void Rollback() { }
        }
    }

    internal sealed class RecordingCommand : DbCommand
    {
        private readonly RecordingConnection connection;
        private readonly SqlCommand holder = new SqlCommand();
        public RecordingCommand(RecordingConnection connection) { this.connection = connection; }
        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get => connection; set { } }
        protected override DbParameterCollection DbParameterCollection => holder.Parameters;
        protected override DbTransaction DbTransaction { get; set; }
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new SqlParameter();
        private void Return()
        {
            connection.Commands.Add(this);
            foreach (var p in Parameters.Cast<DbParameter>().Where(p => p.Direction != ParameterDirection.Input))
            {
                p.Value = connection.Returns(this);
            }
        }
        public override int ExecuteNonQuery() { Return(); return 1; }
        public override object ExecuteScalar() { Return(); return null; }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { Return(); return connection.Answer(this).CreateDataReader(); }
    }

    /// <summary>A listener on a free port of 127.0.0.1 that answers its first call with the JSON reply.</summary>
    internal sealed class OneCallListener : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Task<HttpListenerRequest> call;
        private string body;

        public OneCallListener(string jsonReply)
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Address = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            listener.Prefixes.Add(Address);
            listener.Start();
            call = Task.Run(() =>
            {
                var context = listener.GetContext();
                using (var reader = new StreamReader(context.Request.InputStream))
                {
                    body = reader.ReadToEnd();
                }
                var reply = Encoding.UTF8.GetBytes(jsonReply);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
                return context.Request;
            });
        }

        public string Address { get; }

        /// <summary>The call's query string, once it has come (waited for at most 30 seconds).</summary>
        public string Query => Called().Url.Query;

        /// <summary>The call's body, once it has come (waited for at most 30 seconds).</summary>
        public string Body
        {
            get
            {
                Called();
                return body;
            }
        }

        private HttpListenerRequest Called()
        {
            Assert.True(call.Wait(TimeSpan.FromSeconds(30)), "The listener was not called.");
            return call.Result;
        }

        public void Dispose() => listener.Close();
    }

    /// <summary>The service type's binary endpoint on a free port of 127.0.0.1, served by the RIA server stand-in's handler in
    /// this process through the IIS stand-in's worker request, for the signed-in employee of the login (user id 5).</summary>
    internal sealed class InProcessSite : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string login;

        public InProcessSite(Type serviceType, string login)
        {
            this.login = login;
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Address = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            listener.Prefixes.Add(Address);
            listener.Start();
            var handler = (IHttpHandler)Activator.CreateInstance(
                typeof(DomainServiceHttpModule).Assembly.GetType("System.ServiceModel.DomainServices.Hosting.DomainServiceHttpHandler"),
                BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { serviceType }, null);
            HttpRuntime.Cache.Insert("WorkBookUser" + login, new WorkBookUser(login) { UserID = 5, InterfaceLCID = 1030 });
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext call;
                    try { call = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    var worker = new ListenerWorkerRequest(call, "/", AppDomain.CurrentDomain.BaseDirectory);
                    AppDomain.CurrentDomain.SetData(".appVPath", "/");
                    AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
                    var context = new HttpContext(worker) { User = new GenericPrincipal(new GenericIdentity(login), new[] { "Employee" }) };
                    HttpContext.Current = context;
                    handler.ProcessRequest(context);
                    // The final flush (as HttpRuntime ends a request): the answer whole, with its length, not in chunks.
                    typeof(HttpResponse).GetMethod("Flush", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool) }, null).Invoke(context.Response, new object[] { true });
                    HttpContext.Current = null;
                    worker.EndOfRequest();
                }
            });
        }

        public string Address { get; }

        public void Dispose()
        {
            listener.Close();
            HttpRuntime.Cache.Remove("WorkBookUser" + login);
        }
    }
}
