/*
 * Carries either a value or a list of error messages with an optional numeric message id, and
 * chains steps so that a failure skips the steps after it. A Result<T> is made only through the
 * static factories or the implicit conversion from T. The OnSuccess extensions pass the value on
 * after a success, and otherwise re-type the failure through ParseError. Task overloads chain
 * async steps the same way.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;

namespace WorkBook.Utility.Abstractions {

	/// <summary>
	/// An object to represend state of a result and we can chain them via OnSuccess/OnFailure
	/// </summary>
	public class Result {
		/// <summary>
		/// -1 means no message id; ParseError and MessageExceptionIdExists treat any value above
		/// -1, including 0, as set.
		/// </summary>
		public int MessageExceptionId { get; protected set; } = -1;
		public IReadOnlyCollection<string> ErrorDetails { get; protected set; }
		public static Result<T> Success<T>(T value) {
			return Result<T>.Success(value);
		}
		public static Result<T> Ok<T>(T value) {
			return Result<T>.Success(value);
		}
		public static Result<T> Error<T>(params string[] errorDetails) {
			return Result<T>.Error(errorDetails);
		}
		public static Result<T> Error<T>(int messageExceptionId, params string[] errorDetails) {
			return Result<T>.Error(messageExceptionId, errorDetails);
		}
		public static Result<T> Error<T>(IReadOnlyCollection<string> errors) {
			return Result<T>.Error(errors);
		}
		public static Result<T> Error<T>(int messageExceptionId, IReadOnlyCollection<string> errors) {
			return Result<T>.Error(messageExceptionId, errors);
		}
		/// <summary>
		/// Combine all given results in param
		/// </summary>
		public static Result<T> CombineErrors<T>(params Result[] results) {
			// Successful results add no details and an id of -1, so the highest failure id wins:
			// ids -1 and 3 with details [a] and [b] give id 3 and [a, b]. An empty array makes Max
			// throw.
			return Result.Error<T>(results.Max(x => x.MessageExceptionId), results.SelectMany(x => x.ErrorDetails).ToArray());
		}
	}

	public class Result<T> : Result {
		/// <summary>
		/// Return all error details splitted by ";\n"
		/// </summary>
		public string ErrorDetailsPlain => ErrorDetails.Any() ? string.Join($";\n", ErrorDetails) : string.Empty;
		public T Value { get; }
		public bool IsSuccess { get; }
		public bool IsError => !IsSuccess;
		private Result(T value) {
			this.ErrorDetails = new List<string>(0);
			this.Value = value;
			this.IsSuccess = true;
		}
		private Result(IReadOnlyCollection<string> errors) {
			this.ErrorDetails = errors;
			this.IsSuccess = false;
		}

		/// <summary>
		/// IsSuccess keeps its default of false, so this builds an error that also keeps the given
		/// id.
		/// </summary>
		private Result(int messageExceptionId, IReadOnlyCollection<string> errors) {
			this.ErrorDetails = errors;
			this.MessageExceptionId = messageExceptionId;
		}

		internal static Result<T> Error(params string[] errorDetails) => new Result<T>(errorDetails);
		internal static Result<T> Error(int messageExceptionId, params string[] errorDetails) => new Result<T>(messageExceptionId, errorDetails);

		internal static Result<T> Error(IReadOnlyCollection<string> errors) => new Result<T>(errors);
		internal static Result<T> Error(int messageExceptionId, IReadOnlyCollection<string> errors) => new Result<T>(messageExceptionId, errors);
		internal static Result<T> Success(T value) => new Result<T>(value);
		/// <summary>
		/// Lets a method returning Result&lt;T&gt; return a plain T, which becomes a success.
		/// </summary>
		public static implicit operator Result<T>(T value) => Result.Success(value);
	}
	public static class ResultExtensions {
		public static bool MessageExceptionIdExists<T>(this Result<T> result) {
			return result.MessageExceptionId > -1;
		}
		/// <summary>
		/// Copies the errors into a result of another type; without an id it uses the overload that
		/// leaves the id at -1.
		/// </summary>
		public static Result<T> ParseError<T>(this Result toParse) => toParse.MessageExceptionId > -1 ? Result.Error<T>(toParse.MessageExceptionId, toParse.ErrorDetails) : Result.Error<T>(toParse.ErrorDetails);

		public static Result<T> ToResult<T>(this T obj) => Result.Success<T>(obj);
		public static Result<T2> OnSuccess<T1, T2>(this Result<T1> result, Func<T1, Result<T2>> func) {
			if (result.IsError)
				return result.ParseError<T2>();
			return func(result.Value);
		}
		public static async Task<Result<T2>> OnSuccess<T1, T2>(this Result<T1> result, Func<T1, Task<Result<T2>>> func) {
			if (result.IsError)
				return result.ParseError<T2>();
			return await func(result.Value);
		}
		public static async Task<Result<T2>> OnSuccess<T1, T2>(this Result<T1> result, Func<T1, Task<T2>> func) {
			if (result.IsError)
				return result.ParseError<T2>();
			// Here func returns a bare value, so it is wrapped as a success; an exception thrown
			// by func is not caught.
			return Result.Success<T2>(await func(result.Value));
		}
		public static async Task<Result<T2>> OnSuccess<T1, T2>(this Task<Result<T1>> res, Func<T1, Task<Result<T2>>> func) {
			var result = await res;
			if (result.IsError)
				return result.ParseError<T2>();
			return await func(result.Value);
		}
		public static async Task<Result<(T1, T2)>> OnSuccess<T1, T2>(this Task<Result<T1>> res, Func<T1, Task<Result<(T1, T2)>>> func) {
			var result = await res;
			if (result.IsError)
				return result.ParseError<(T1, T2)>();
			return await func(result.Value);
		}
		public static async Task<Result<T1>> OnSuccess<T1>(this Task<Result<T1>> res, Action<T1> action) {
			var result = await res;
			if (result.IsError)
				return result.ParseError<T1>();
			action(result.Value);
			return result;
		}
		/// <summary>
		/// The predicate does not see the value; action runs only after a success when the
		/// predicate returns true, and the same result is returned whether or not action ran.
		/// </summary>
		public static async Task<Result<T1>> OnSuccess<T1>(this Task<Result<T1>> res, Func<bool> predicate, Func<T1, Task> action) {
			var result = await res;
			if (result.IsError)
				return result.ParseError<T1>();
			if (predicate()) await action(result.Value);
			return result;
		}
		/// <summary>
		/// Runs action for success and failure alike, then passes the same result on.
		/// </summary>
		public static async Task<Result<T1>> Do<T1>(this Task<Result<T1>> res, Func<Result<T1>,Task> action) {
			var result = await res;
			await action(result);
			return result;
		}
	}

	/// <summary>
	/// Instance returns the one object created when the class is initialized.
	/// </summary>
	public class Unit {
		private static Unit unit = new Unit();
		public static Unit Instance => unit;
	}
}
