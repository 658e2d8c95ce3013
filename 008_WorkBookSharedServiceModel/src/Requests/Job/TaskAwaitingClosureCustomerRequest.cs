/*
 * GET request that takes no parameters; the reply is a list of ints.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using System.Collections.Generic;

[Route("/job/taskawaitingclosure/customer", Verbs = WebRequestMethods.Http.Get,
    Summary = "get the projectmanager list")]
public class TaskAwaitingClosureCustomerRequest : IReturn<List<int>> { }
