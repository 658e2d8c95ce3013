/*
 * ServiceStack plugin that, when added to the app host, registers the task module's twelve
 * services: tasks, tickets, scheduling, scrum, recurrence, backlog priority and several
 * visualization views.
 */
using ServiceStack;
using WorkBook.Tasks.Module.Services;
using WorkBook.Tasks.Module.Services.Visualization;

namespace WorkBook.Tasks.Module
{
    public class TaskModule : IPlugin
    {
        /// <summary>
        /// The ServiceStack host calls this while loading plugins. A service left out of this list
        /// has none of its endpoints registered.
        /// </summary>
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof(TaskService));
            appHost.RegisterService(typeof(TicketVisualizationService));
            appHost.RegisterService(typeof(TicketService));
            appHost.RegisterService(typeof(TaskSchedulingService));
            appHost.RegisterService(typeof(TaskLogVisualizationService));
            appHost.RegisterService(typeof(TaskVisualizationService));
            appHost.RegisterService(typeof(BookingVisualizationService));
            appHost.RegisterService(typeof(TaskGanttVisualizationService));
            appHost.RegisterService(typeof(TaskResourceVisualizationService));
            appHost.RegisterService(typeof(ScrumService));
            appHost.RegisterService(typeof(TaskRecurrenceService));
            appHost.RegisterService(typeof(TaskBacklogPriorityService));
        }
    }
}
