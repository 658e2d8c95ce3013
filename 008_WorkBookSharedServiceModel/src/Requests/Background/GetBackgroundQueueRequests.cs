/*
 * Request DTOs for the background queue: creating a long-running job, listing queued or running
 * entries, counting them, reading queue metadata, and removing finished or per-employee entries.
 * None of them declares a Route attribute.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Background;

namespace WorkBook.Shared.ServiceModel.Requests.Background
{
    /// <summary>
    /// Declares no IReturn type. IHasSessionId exposes SessionId to ServiceStack, and Id is
    /// nullable, so it may be absent.
    /// </summary>
    public class BackgroundWorkerNotification : IHasSessionId
    {
        public Guid? Id { get; set; }
        public string SessionId { get; set; }
    }

    /// <summary>
    /// IPut makes ServiceStack typed clients send it as PUT. The work is described by plain strings
    /// plus a map of object values.
    /// </summary>
    public class CreateLongRunningBackgroundRequest : IReturn<string>, IPut
    {
        public string Request { get; set; }
        public string Verb { get; set; }
        public string Title { get; set; }
        public Dictionary<string, object> Parameters { get; set; }
    }

    public class CurrentBackgroundQueueRequest : IReturn<List<BackgroundQueue>>
    {
    }

    public class CurrentBackgroundQueueCountRequest : IReturn<int>
    {

    }

    public class RunningBackgroundProcessesRequest : IReturn<List<BackgroundQueue>>
    {
    }

    public class BackgroundQueueMetadataRequest : IReturn<BackgroundQueueMeta>
    {
    }

    public class RemoveFinishedBackgroundQueueRequest : IReturn<bool>
    {
        public Guid Id { get; set; }
    }

    /// <summary>
    /// IReturnVoid means no response body. The removal criteria travel as one BackgroundQueueRemove
    /// object.
    /// </summary>
    public class RemoveFinishedBackgroundQueuesRequest : IReturnVoid
    {
        public BackgroundQueueRemove Remove { get; set; }
    }

    public class RemoveAllBackgroundQueueByEmployeeIdRequest : IReturn<bool>
    {
        /// <summary>
        /// Non-nullable, so a request without it deserializes with EmployeeId 0.
        /// </summary>
        public int EmployeeId { get; set; }
    }

}
