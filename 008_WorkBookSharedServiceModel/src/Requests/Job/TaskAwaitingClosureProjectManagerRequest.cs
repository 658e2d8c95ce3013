/*
 * GET request with no parameters whose reply is a list of ints; its summary text is the same as
 * the customer variant's.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using System.Collections.Generic;

[Route("/job/taskawaitingclosure/projectmanager", Verbs = WebRequestMethods.Http.Get,
    Summary = "get the projectmanager list")]
public class TaskAwaitingClosureProjectManagerRequest : IReturn<List<int>> { }
