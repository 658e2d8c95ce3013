/*
 * Abstract base for the program's exceptions. Its protected constructors pass the message and
 * inner exception straight to Exception.
 */
using System;

namespace WorkBook.Shared.ServiceModel.Exceptions {
	public abstract class WorkBookException: Exception {
		protected WorkBookException() { }

		protected WorkBookException(string message) : base(message) { }

		protected WorkBookException(string message, Exception inner) : base(message, inner) { }
	}
}
