using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using ServiceStack;
using WorkBook.ApplicationInsights;

namespace WorkBook.RestService.Core;

/// <summary>
/// The REST service's start: builds the web application from its settings (appsettings.json,
/// appsettings.{Environment}.json, environment variables, command line), runs the ServiceStack
/// host in it and serves until stopped. Until the application's logger exists, start-up is logged
/// through <see cref="ProgramSafeLogger"/>.
/// </summary>
public class Program
{
    public static int Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);

        using var logger = new ProgramSafeLogger(builder.Configuration.GetSection("Logging"));

        try
        {
            builder.AddOpenTelemetry();
            builder.Services.Configure<TracesOptions>(builder.Configuration.GetSection(TracesOptions.SectionName));
            AppHost.ConfigureServices(builder.Services, builder.Configuration);

            var app = builder.Build();

            logger.AppLogger = app.Services.GetRequiredService<ILogger<Program>>();
            logger.LogInformation("Starting WorkBook.RestService.Core");

            app.UsePathBaseFromConfiguration();
            app.UseServiceStack(new AppHost(app.Configuration, app.Services.GetRequiredService<ILoggerFactory>()));

            app.Run();
            return 0;
        }
        catch (Exception ex) when (ex is not HostAbortedException)
        {
            logger.LogCritical(ex, "WorkBook.RestService.Core stopped on an error");
            return 1;
        }
    }
}
