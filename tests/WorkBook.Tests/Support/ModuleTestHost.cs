using System.Reflection;
using System.Threading.Tasks;
using Funq;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.Host;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using Xunit;

namespace WorkBook.Tests.Support;

/// <summary>
/// Runs request DTOs through the services that a module's plugin registers, as the REST service does, on a
/// <see cref="RecordingConnection"/> (OrmLite's SQL Server dialect) and with a signed-in session. Only one host
/// runs at a time in a process, so test classes that use it join the <see cref="ModuleHostCollection"/>.
/// </summary>
public sealed class ModuleTestHost : ServiceStackHost
{
    private readonly IPlugin[] plugins;

    public RecordingConnection Connection { get; } = new();

    /// <summary>The session the requests run under (company 1, user 1, an administrator).</summary>
    public WorkBookUserSession Session { get; } = new()
    {
        Id = "test-session",
        IsAuthenticated = true,
        CompanyId = 1,
        UserId = 1,
        UserAccountType = 1,
    };

    public ModuleTestHost(params IPlugin[] plugins) : base("WorkBook tests")
    {
        this.plugins = plugins;
        Init();
    }

    public override void Configure(Container container)
    {
        container.Register<IDbConnectionFactory>(new OrmLiteConnectionFactory(
            "Data Source=recording", SqlServer2016Dialect.Provider, false)
        {
            AutoDisposeConnection = false,
            ConnectionFilter = _ => Connection,
        });
        // The services' message and configuration lookups go through the in-memory cache the composition root registers.
        container.Register(new WorkBook.Shared.DataAccess.Helpers.MemoryAccessCache());
        // The clock and the logger factory, as the composition root and the host register them.
        container.RegisterAs<WorkBook.Shared.ServiceModel.Providers.DateTimeProvider, WorkBook.Shared.ServiceModel.Providers.IDateTimeProvider>();
        container.Register<Microsoft.Extensions.Logging.ILoggerFactory>(Microsoft.Extensions.Logging.Abstractions.NullLoggerFactory.Instance);
        Plugins.AddRange(plugins);
    }

    /// <summary>
    /// Runs the request as the verb would (GET, POST, PUT, PATCH, DELETE) and gives the service's answer; inProcess sends
    /// it as a service inside the process does.
    /// </summary>
    public async Task<T> SendAsync<T>(object requestDto, string verb = "POST", bool inProcess = false)
    {
        var request = inProcess ? new BasicRequest(requestDto, RequestAttributes.InProcess) { Verb = verb } : new BasicRequest(requestDto) { Verb = verb };
        request.Items[Keywords.Session] = Session;
        return (T)await ServiceController.ExecuteAsync(requestDto, request);
    }

    /// <summary>Asserts that each route of each request type, sent with its verb, binds to that type.</summary>
    public void AssertRoutesReachTheirOwnTypes(params Type[] requestTypes)
    {
        foreach (var type in requestTypes)
            foreach (var route in type.GetCustomAttributes<RouteAttribute>())
                Assert.Equal(type, ServiceController.GetRestPathForRequest(route.Verbs, route.Path, out _).RequestType);
    }
}

/// <summary>The tests that start a <see cref="ModuleTestHost"/>; they run one at a time.</summary>
[CollectionDefinition(Name, DisableParallelization = true)]
public sealed class ModuleHostCollection
{
    public const string Name = "Module host";
}
