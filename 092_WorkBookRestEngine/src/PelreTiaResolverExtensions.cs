using ServiceStack;
using WorkBook.RestEngine.ServiceTools;

namespace WorkBook.RestEngine
{
	/// <summary>
	/// ResolveAsync without a verb (callers in this part pass only the request): the verb is the one the request's
	/// service answers, as the in-process gateway picks it (the DTO's verb marker, else POST, else a verb its service has).
	/// </summary>
	public static class PelreTiaResolverExtensions
	{
		public static Task<T> ResolveAsync<T>(this PelreTiaResolver resolver, IReturn<T> request) =>
			resolver.ResolveAsync<T>(request, InProcessServiceGateway.GetVerb(request));

		public static Task ResolveAsync(this PelreTiaResolver resolver, IReturnVoid request) =>
			resolver.ResolveAsync(request, InProcessServiceGateway.GetVerb(request));

		public static Task<T> ResolveAsync<T>(this PelreTiaResolver resolver, object request) =>
			resolver.ResolveAsync<T>(request, InProcessServiceGateway.GetVerb(request));

		// A batch of void requests (026's time entry approval validates its periods as one array), resolved one after
		// another, as WorkBookService.ResolveAsync(IReturnVoid[]) does.
		public static async Task ResolveAsync(this PelreTiaResolver resolver, IReturnVoid[] requests)
		{
			foreach (var request in requests)
				await resolver.ResolveAsync(request);
		}
	}
}
