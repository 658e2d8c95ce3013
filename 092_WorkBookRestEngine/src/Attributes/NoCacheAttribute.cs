/*
 * ServiceStack response filter for a class or method that adds a Cache-Control header of no-cache,
 * no-store to the response and completes synchronously.
 */
using ServiceStack;
using ServiceStack.Web;

namespace WorkBook.RestEngine.Attributes;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
public class NoCacheAttribute : ResponseFilterAsyncAttribute
{
	public override Task ExecuteAsync(IRequest req, IResponse res, object responseDto)
	{
		// Disables cache
		res.AddHeader("Cache-Control", "no-cache, no-store");

		return Task.CompletedTask;
	}
}
