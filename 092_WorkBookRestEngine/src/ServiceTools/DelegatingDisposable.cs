/*
 * Wraps an action as an IDisposable that runs it on the first Dispose only. Empty supplies a
 * shared instance whose action does nothing.
 */
namespace WorkBook.RestEngine.ServiceTools
{
	public sealed class DelegatingDisposable : IDisposable
	{
		private readonly Action action;
		private bool disposed;

		public DelegatingDisposable(Action action) =>
			this.action = action;

		void IDisposable.Dispose()
		{
			// The flag is set before the action runs, so a second Dispose does nothing even if the
			// action threw.
			if (!disposed)
			{
				disposed = true;
				action();
			}
		}

		private static DelegatingDisposable? _emptyDisposable;

		public static DelegatingDisposable Empty
		{
			get
			{
				if (_emptyDisposable == null)
				{
					_emptyDisposable = new DelegatingDisposable(() => { });
				}

				return _emptyDisposable;
			}
		}
	}
}
