/*
 * Defines two plain data holders for conversation references and drafts, plus two static helpers.
 * DelayHelper runs an action on the UI dispatcher after a one-shot timer. DomainContextExtension
 * adds LoadWithRetry overloads that start a load and reload the same query on error. They report
 * the final LoadOperation through a RetryResult's Completed event and optional callback, once per
 * call.
 */
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Server;
using WorkBook.Server.Services;
using System;
using WorkBook.Client.FileWrapper;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Helper
{
	public class ConversationHelperOptions
	{
		public int? RefId { get; set; }
		public int? RefType { get; set; }
		public int? JobId { get; set; }
		public string Reference { get; set; }
	}

	public class ConversationDraftItem
	{
		public ConversationsComment Comment { get; set; }
		/// <summary>
		/// Both lists start empty, so a new draft never has null Links or Files.
		/// </summary>
		public List<ConversationsCommentsLink> Links = new List<ConversationsCommentsLink>();
		public List<IBaseFile> Files = new List<IBaseFile>();
	}

	#region Static Classes

	public static class DelayHelper
	{
        public static void Delay(int miliseconds, Action action)
        {
            if (action == null)
                throw new ArgumentNullException("action");

            if (miliseconds < 0)
                throw new ArgumentOutOfRangeException("miliseconds");

            // The one-argument Timer constructor passes the timer itself as state, letting the
            // callback dispose it; the action then goes to the UI dispatcher because the callback
            // runs on a pool thread.
            var t = new System.Threading.Timer(state =>
            {
                ((System.Threading.Timer)state).Dispose();

                Deployment.Current.Dispatcher.BeginInvoke(action);

            });

            // Period -1 makes the timer fire once, after miliseconds.
            t.Change(miliseconds, -1);
        }

        public static void WaitASeconds(Action action)
        {
            Delay(1000, action);
        }
	}

	public static class DomainContextExtension
	{
		/// <summary>
		/// Compared with RetryResult.AttemptNumber, which starts at 1, so a query is loaded at most
		/// three times.
		/// </summary>
		private const int RetryAttempts = 3;

		public static RetryResult<TEntity> LoadWithRetry<TEntity>(this DomainContext domainContext, EntityQuery<TEntity> query) where TEntity : Entity
		{
			var result = new RetryResult<TEntity>();
			ActionToTryAgain(() => domainContext.Load(query), result, 0);
			return result;
		}

		public static RetryResult<TEntity> LoadWithRetry<TEntity>(this DomainContext domainContext, EntityQuery<TEntity> query, bool throwOnError) where TEntity : Entity
		{
			var result = new RetryResult<TEntity>();
			ActionToTryAgain(() => domainContext.Load(query, throwOnError), result, 0);
			return result;
		}

		public static RetryResult<TEntity> LoadWithRetry<TEntity>(this DomainContext domainContext, EntityQuery<TEntity> query, Action<LoadOperation<TEntity>> callback, object userState) where TEntity : Entity
		{
			var result = new RetryResult<TEntity>();
			result.callback = callback;
			// Load gets a null callback; the caller's callback is stored on the result and called
			// once for the final operation instead of for each failed attempt.
			ActionToTryAgain(() => domainContext.Load(query, (Action<LoadOperation<TEntity>>)null, userState), result, 0);
			return result;
		}

		public static RetryResult<TEntity> LoadWithRetry<TEntity>(this DomainContext domainContext, EntityQuery<TEntity> query, LoadBehavior loadBehavior, bool throwOnError) where TEntity : Entity
		{
			var result = new RetryResult<TEntity>();
			ActionToTryAgain(() => domainContext.Load(query, loadBehavior, throwOnError), result, 0);
			return result;
		}

		public static RetryResult<TEntity> LoadWithRetry<TEntity>(this DomainContext domainContext, EntityQuery<TEntity> query, LoadBehavior loadBehavior, Action<LoadOperation<TEntity>> callback, object userState) where TEntity : Entity
		{
			var result = new RetryResult<TEntity>();
			result.callback = callback;
			ActionToTryAgain(() => domainContext.Load(query, loadBehavior, (Action<LoadOperation<TEntity>>)null, userState), result, 0);
			return result;
		}

		private static void ActionToTryAgain<TEntity>(Func<LoadOperation<TEntity>> action, RetryResult<TEntity> result, int attemptNumber) where TEntity : Entity
		{
			LoadOperation<TEntity> operation = action();
			// Trace: the first load fails at AttemptNumber 1, which becomes 2 and reloads; the
			// second fails, 2 becomes 3 and reloads; the third fails and, at 3, the failed
			// operation is reported.
			operation.Completed += (ss, ee) =>
			{
				if (operation.HasError && operation.Error != null)
				{
					if (result.AttemptNumber == RetryAttempts)
					{
						result.OnCompleted(operation);
						return;
					}

					// The error is marked handled only when the load's user state is an int.
					if (operation.UserState is int)
					{
						operation.MarkErrorAsHandled();
					}

					ActionToTryAgain(action, result, result.AttemptNumber++);
					return;
				}

				result.OnCompleted(operation);
			};
		}

		public class RetryResult<TEntity> where TEntity : Entity
		{
			public Action<LoadOperation<TEntity>> callback;

			public event EventHandler Completed;

			public int AttemptNumber = 1;

			/// <summary>
			/// Completed gets the operation as sender and null args; the callback runs after it.
			/// </summary>
			internal void OnCompleted(LoadOperation<TEntity> operation)
			{
				if (Completed != null)
					Completed(operation, null);

				if (callback != null)
					callback(operation);
			}
		}
	}
	#endregion
}
