/*
 * Implements a result type for chaining operations that may fail without throwing. Result holds
 * the error list and a numeric message id, where -1 means none. Result<T> adds the value and
 * success flag and is created only through the static Success/Error factories or an implicit
 * conversion from T. ResultExtensions supplies the OnSuccess overloads, sync and async. Each runs
 * the next step only on success; otherwise ParseError re-wraps the errors and message id for the
 * next result type, so a failure passes unchanged to the end of a chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace WorkBook.Utility
{
    public class Result
    {
        /// <summary>
        /// Empty on success. On error it holds the collection handed to the factory, without
        /// copying it.
        /// </summary>
        public IReadOnlyCollection<string> ErrorDetails { get; protected set; }

        public static Result<T> Success<T>(T value) => Result<T>.Success(value);

        public static Result<T> Error<T>(params string[] errorDetails) => Result<T>.Error(errorDetails);
        
        public static Result<T> Error<T>(int messageExceptionId, params string[] errorDetails) => Result<T>.Error(messageExceptionId, errorDetails);

        public static Result<T> Error<T>(IReadOnlyCollection<string> errors) => Result<T>.Error(errors);

        public static Result<T> Error<T>(
            int messageExceptionId, 
            IReadOnlyCollection<string> errors) => Result<T>.Error(messageExceptionId, errors);

        /// <summary>
        /// The combined id is the largest id, so any result carrying an id wins over -1. For
        /// example, ids -1 and 5 give 5. All error lists are concatenated. Needs at least one
        /// result, because Max throws on an empty sequence.
        /// </summary>
        public static Result<T> CombineErrors<T>(params Result[] results)
        {
            return Error<T>(
                results.Max(x => x.MessageExceptionId),
                results.SelectMany(x => x.ErrorDetails).ToArray());
        }

        /// <summary>
        /// -1 means the error carries no message id; ResultExtensions.MessageExceptionIdExists and
        /// ParseError test for &gt; -1.
        /// </summary>
        public int MessageExceptionId { get; protected set; } = -1;
    }

    public class Result<T> : Result
    {
        /// <summary>
        /// Joins errors with ";\n", for example "a;\nb", and gives an empty string, never null,
        /// when there are none.
        /// </summary>
        public string ErrorDetailsPlain => ErrorDetails.Any() ? string.Join(";\n", ErrorDetails) : string.Empty;
        
        /// <summary>
        /// Holds default(T) on error results.
        /// </summary>
        public T Value { get; }

        public bool IsSuccess { get; }

        public bool IsError => !IsSuccess;

        Result(T value)
        {
            ErrorDetails = new List<string>(0);
            Value = value;
            IsSuccess = true;
        }

        Result(IReadOnlyCollection<string> errors)
        {
            ErrorDetails = errors;
            IsSuccess = false;
        }

        /// <summary>
        /// IsSuccess is not assigned here, so it keeps its default of false and the result is an
        /// error.
        /// </summary>
        Result(int messageExceptionId, IReadOnlyCollection<string> errors)
        {
            ErrorDetails = errors;
            MessageExceptionId = messageExceptionId;
        }

        internal static Result<T> Error(params string[] errorDetails)
        {
            return new Result<T>(errorDetails);
        }

        internal static Result<T> Error(int messageExceptionId, params string[] errorDetails)
        {
            return new Result<T>(messageExceptionId, errorDetails);
        }

        internal static Result<T> Error(IReadOnlyCollection<string> errors)
        {
            return new Result<T>(errors);
        }
        
        internal static Result<T> Error(int messageExceptionId, IReadOnlyCollection<string> errors)
        {
            return new Result<T>(messageExceptionId, errors);
        }

        internal static Result<T> Success(T value)
        {
            return new Result<T>(value);
        }

        /// <summary>
        /// Lets a method returning Result&lt;T&gt; simply return a T, which becomes a success.
        /// </summary>
        public static implicit operator Result<T>(T value)
        {
            return Result<T>.Success(value);
        }
    }

    public static class ResultExtensions
    {
        public static bool MessageExceptionIdExists<T>(this Result<T> result)
        {
            return result.MessageExceptionId > -1;
        }

        /// <summary>
        /// Converts any failed result into a failure of another type, keeping the message id when
        /// one exists.
        /// </summary>
        public static Result<T> ParseError<T>(this Result toParse)
        {
            return toParse.MessageExceptionId > -1
                ? Result.Error<T>(toParse.MessageExceptionId, toParse.ErrorDetails)
                : Result.Error<T>(toParse.ErrorDetails);
        }

        public static Result<T> ToResult<T>(this T obj)
        {
            return Result.Success(obj);
        }

        public static Result<T2> OnSuccess<T1, T2>(this Result<T1> result, Func<T1, Result<T2>> func)
        {
            // Short-circuits: func runs only on success. On error, the errors and id move to the
            // new type.
            return result.IsError ? result.ParseError<T2>() : func(result.Value);
        }

        public static async Task<Result<T2>> OnSuccess<T1, T2>(this Result<T1> result, Func<T1, Task<Result<T2>>> func)
        {
            return result.IsError ? result.ParseError<T2>() : await func(result.Value);
        }

        public static async Task<Result<T2>> OnSuccess<T1, T2>(this Result<T1> result, Func<T1, Task<T2>> func)
        {
            // Wraps the plain awaited value of func as a success.
            return result.IsError ? result.ParseError<T2>() : Result.Success(await func(result.Value));
        }

        public static async Task<Result<T2>> OnSuccess<T1, T2>(this Task<Result<T1>> res, 
            Func<T1, Task<Result<T2>>> func)
        {
            var result = await res;
            return result.IsError ? result.ParseError<T2>() : await func(result.Value);
        }

        public static async Task<Result<(T1, T2)>> OnSuccess<T1, T2>(this Task<Result<T1>> res, 
            Func<T1, Task<Result<(T1, T2)>>> func)
        {
            var result = await res;
            return result.IsError ? result.ParseError<(T1, T2)>() : await func(result.Value);
        }

        /// <summary>
        /// Runs a side effect on success and returns the same result object unchanged.
        /// </summary>
        public static async Task<Result<T1>> OnSuccess<T1>(this Task<Result<T1>> res, 
            Action<T1> action)
        {
            var result = await res;
            
            if (result.IsError)
                return result.ParseError<T1>();

            action(result.Value);
            return result;
        }

        public static async Task<Result<T1>> OnSuccess<T1>(
            this Task<Result<T1>> res, 
            Func<bool> predicate, 
            Func<T1, Task> action)
        {
            var result = await res;

            if (result.IsError)
                return result.ParseError<T1>();

            // Runs the action only when the result is a success and predicate() is true; the
            // predicate does not see the value.
            if (predicate())
                await action(result.Value);

            return result;
        }

        /// <summary>
        /// Runs the action whether the result succeeded or failed, then returns the result
        /// unchanged.
        /// </summary>
        public static async Task<Result<T1>> Do<T1>(this Task<Result<T1>> res, 
            Func<Result<T1>, Task> action)
        {
            var result = await res;
            await action(result);
            return result;
        }
    }
}
