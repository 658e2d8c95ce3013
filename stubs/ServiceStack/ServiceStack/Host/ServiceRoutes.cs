// Stand-in for ServiceStack's ServiceStack.Host.ServiceRoutes (no registry serves ServiceStack).
using System;
using System.Collections.Generic;

namespace ServiceStack.Host
{
    /// <summary>Routes added in code, next to the [Route] attributes of the request DTOs.</summary>
    public class ServiceRoutes
    {
        private readonly ServiceController controller;

        public ServiceRoutes(ServiceController controller)
        {
            this.controller = controller;
        }

        public ServiceRoutes Add<TRequest>(string restPath) => Add(typeof(TRequest), restPath, null);

        public ServiceRoutes Add<TRequest>(string restPath, string verbs) => Add(typeof(TRequest), restPath, verbs);

        public ServiceRoutes Add(Type requestType, string restPath, string verbs)
        {
            controller.RegisterRestPath(new RestPath(requestType, restPath, verbs));
            return this;
        }

        public IEnumerable<RestPath> RestPaths => controller.RestPaths;
    }
}
