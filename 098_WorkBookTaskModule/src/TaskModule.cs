/*
 * Plugin that, when the host loads it, writes a startup line to the console and registers the
 * module's five services so that the host can dispatch their requests.
 */
using System;
using ServiceStack;
using WorkBook.Task.Module.Services;
using WorkBook.Task.Module.Services.Visualization;

namespace WorkBook.Task.Module
{
    public class TaskModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            Console.WriteLine("Starting Task Module");

            appHost.RegisterService(typeof(TaskService));
            appHost.RegisterService(typeof(TicketVisualizationService));
            appHost.RegisterService(typeof(TaskFileService));
            appHost.RegisterService(typeof(TicketService));
            appHost.RegisterService(typeof(TaskSchedulingService));
        }
    }
}
