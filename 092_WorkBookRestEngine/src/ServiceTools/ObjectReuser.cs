/*
 * Shares objects across one ServiceStack request through its Items dictionary. The key is an
 * explicit name or, by default, the type's short name. Each Reuse call that stores a value returns
 * a disposable that removes the key again. A call that finds the key already present returns the
 * shared no-op disposable instead, so only the first registrant clears it.
 */
using ServiceStack.Web;

namespace WorkBook.RestEngine.ServiceTools
{
	public static class ObjectReuser
	{
		/// <summary>
		/// Returns null when nothing is stored under the type name.
		/// </summary>
		public static T? GetReused<T>(IRequest request)
		{
			return (T?)GetReused(request, typeof(T).Name);
		}

		public static object? GetReused(IRequest request, string name)
		{
			if (request.Items.ContainsKey(name))
				return request.Items[name];

			return null;
		}


		public static IDisposable Reuse<T>(IRequest request, string name, Func<T> value)
		{
			// The factory is not invoked when the key exists, and the existing value is left in
			// place.
			if (request.Items.ContainsKey(name))
				return DelegatingDisposable.Empty;

			request.Items[name] = value();

			return new DelegatingDisposable(() => request.Items.Remove(name));
		}

		public static IDisposable Reuse<T>(IRequest request, string name, T value)
		{
			// Unlike the factory overloads, passing a value directly refuses to shadow an existing
			// entry.
			if (request.Items.ContainsKey(name))
				throw new InvalidOperationException(name + " already reused");

			request.Items[name] = value!;

			return new DelegatingDisposable(() => request.Items.Remove(name));
		}

		public static IDisposable Reuse<T>(IRequest request, Func<T> value)
		{
			return Reuse<T>(request, typeof(T).Name, value);
		}

		public static IDisposable Reuse<T>(IRequest request, T value)
		{
			return Reuse<T>(request, typeof(T).Name, value);
		}

		public static Task<IDisposable> ReuseAsync<T>(IRequest request, Func<Task<T>> value)
		{
			return ReuseAsync<T>(request, typeof(T).Name, value)!;
		}

		public static async Task<IDisposable> ReuseAsync<T>(IRequest request, string name, Func<Task<T>> value)
		{
			// The check happens before the await, so two concurrent calls with the same name can
			// both find the key absent and both store a value.
			if (request.Items.ContainsKey(name))
				return DelegatingDisposable.Empty;

			request.Items[name] = await value();

			return new DelegatingDisposable(() => request.Items.Remove(name));
		}
	}
}
