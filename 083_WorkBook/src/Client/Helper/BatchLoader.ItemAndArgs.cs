/*
 * Defines the per-entry record a batch loader keeps for each queued unit of work, either a
 * domain-service operation or a plain action, together with its completion callback and a done
 * flag. It also defines the event arguments that hand the finished batch's operations and actions
 * back to the handler.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Helper
{
	#region "Helper class"

	internal class BatchLoaderItem
	{

		/// <summary>
		/// Typed as object because either constructor may fill it, so it holds an OperationBase or
		/// an Action and readers must type-test it before use.
		/// </summary>
		public object ActionOrOperation { get; private set; }
		public EventHandler Callback { get; set; }
		public bool IsComplete { get; set; }

		public BatchLoaderItem(OperationBase operation, EventHandler callback, bool isComplete)
		{
			this.ActionOrOperation = operation;
			this.Callback = callback;
			this.IsComplete = isComplete;
		}

		public BatchLoaderItem(Action action, EventHandler callback, bool isComplete)
		{
			this.ActionOrOperation = action;
			this.Callback = callback;
			this.IsComplete = isComplete;
		}

	}

	#endregion

	#region "Event args"

	public class BatchLoaderCompletedEventArgs : EventArgs
	{

		public BatchLoaderCompletedEventArgs(List<OperationBase> operations, List<Action> actions)
		{
			Operations = operations;
			Actions = actions;
		}

		public List<Action> Actions { get; private set; }
		public List<OperationBase> Operations { get; private set; }

	}

	#endregion

}
