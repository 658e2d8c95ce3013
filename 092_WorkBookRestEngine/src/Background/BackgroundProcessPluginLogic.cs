/*
 * Wraps calls to services whose types implement ISupportBackgroundWork into
 * CreateLongRunningBackgroundRequest records. It also rebuilds queued items into in-process
 * requests that carry the queued session, error settings and origin info in Items, marked as local
 * message-queue calls.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.Host;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Requests.Background;

namespace WorkBook.RestEngine.Background;

public class BackgroundProcessPluginLogic : IBackgroundProcessPluginLogic
{
	public bool IsSupportedType(Type type, object dto)
	{
		// A dto that is already a CreateLongRunningBackgroundRequest is never reported as
		// supported, even when its type carries the interface.
		return type.HasInterface(typeof(ISupportBackgroundWork)) && dto is not CreateLongRunningBackgroundRequest;
	}

	public CreateLongRunningBackgroundRequest PopulateLongRunningRequest(Type type, string name, string verb, object dto)
	{
		return new CreateLongRunningBackgroundRequest()
		{
			Verb = verb,
			Request = name,
			Parameters = (Dictionary<string, object>)dto.ToObjectDictionary()
		};
	}

	public BasicRequest BackgroundWorkerProcessNewRequest(BackgroundQueueBase body)
	{
		BasicRequest request = CreateBasicRequestWithAccessSkip(body.Request);
		request.Verb = body.Verb;
		if (body.Session != null && body.Session.IsAuthenticated)
		{
			request.Items.Add("__session", body.Session);
		}
		if (body.ErrorType != null)
		{
			request.Items.Add("ErrorType", body.ErrorType);
		}
		request.Items.Add("OnlyMessageToCurrentUser", body.OnlyMessageToCurrentUser);
		// A null origin is stored as an empty string, so the item is always present.
		request.Items.Add("BackgroundWorkOrigininfo", !string.IsNullOrEmpty(body.BackgroundWorkOrigininfo) ? body.BackgroundWorkOrigininfo : "");
		return request;
	}

	public BasicRequest CreateBasicRequestWithAccessSkip(object request)
	{
		// These attributes satisfy the Restrict(RequestAttributes.MessageQueue) rule on the
		// message classes handled by BackgroundService.
		return new BasicRequest(request, RequestAttributes.LocalSubnet | RequestAttributes.MessageQueue)
		{
			Items = { { "RequestAccessCheckPassed", true } }
		};
	}
}
