/*
 * Ties an ICommand and its parameter to a FrameworkElement that it holds only through a
 * WeakReference, and keeps a Control's IsEnabled in step with CanExecute. Setting Command moves
 * the CanExecuteChanged subscription from the old command to the new one and refreshes the state.
 * Changing CommandParameter also refreshes it, and subclasses call ExecuteCommand to run the
 * command.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace WorkBook.Client.Controls.Menu.Bindings
{
	public class CommandBehavior<T> where T : FrameworkElement
	{
		private ICommand _command;
		private object _commandParameter;

		private WeakReference _targetReference;

		public ICommand Command
		{
			get
			{
				return _command;
			}
			set
			{
				if (_command != null)
				{
					_command.CanExecuteChanged -= _command_CanExecuteChanged;
				}

				_command = value;

				if (_command != null)
				{
					_command.CanExecuteChanged += new EventHandler(_command_CanExecuteChanged);
					UpdateEnabledState();
				}
			}
		}

		public object CommandParameter
		{
			get
			{
				return _commandParameter;
			}
			set
			{
				if (_commandParameter != value)
				{
					_commandParameter = value;
					UpdateEnabledState();
				}
			}
		}

		protected T Target
		{
			get
			{
				return _targetReference.Target as T;
			}
		}


		public CommandBehavior(T target)
		{
			_targetReference = new WeakReference(target);
		}

		void _command_CanExecuteChanged(object sender, EventArgs e)
		{
			UpdateEnabledState();
		}

		private void UpdateEnabledState()
		{
			T target = Target;

			// Once the target has been collected, both values are cleared. Setting Command to null
			// also unhooks CanExecuteChanged from the command.
			if (target == null)
			{
				Command = null;
				CommandParameter = null;
			}
			else
			{
				if (_command != null)
				{
					var control = target as Control;
					if (control != null)
					{
						control.IsEnabled = _command.CanExecute(_commandParameter);
					}
				}
			}
			GC.KeepAlive(target);
		}

		protected virtual void ExecuteCommand()
		{
			if (_command != null)
			{
				_command.Execute(_commandParameter);
			}
		}
	}
}
