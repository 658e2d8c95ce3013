/*
 * Public, concrete subclass of WorkBookException with the same three constructors, which callers
 * can create and throw directly.
 */
using System;

namespace WorkBook.Shared.ServiceModel.Exceptions {
	public class WorkBookServerException: WorkBookException {
		public WorkBookServerException() { }

		public WorkBookServerException(string message) : base(message) { }

		public WorkBookServerException(string message, Exception inner) : base(message, inner) { }
	}
}
