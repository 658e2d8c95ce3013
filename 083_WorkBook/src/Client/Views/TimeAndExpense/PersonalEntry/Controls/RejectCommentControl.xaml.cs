/*
 * Holds a rejection's date, the person who rejected it and their comment as properties that XAML
 * can bind to. Each setter calls NotifyPropertyChanged, so bound elements update whenever a value
 * is assigned.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Newtonsoft.Json;
using System.ComponentModel;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls
{
	public partial class RejectCommentControl : UserControl, INotifyPropertyChanged
	{
		public RejectCommentControl()
		{
			// Required to initialize variables
			InitializeComponent();
		}

		public DateTime RejectionDate
		{
			get { return _rejectionDate; }
			// Notifies on every assignment, even when the new value equals the old one.
			set { _rejectionDate = value; NotifyPropertyChanged("RejectionDate"); }
		}

		public string RejectedBy
		{
			get
			{
				return _rejectedBy;
			}
			set
			{
				_rejectedBy = value;
				NotifyPropertyChanged("RejectedBy");
			}
		}

		public string RejectedComment
		{
			get
			{
				return _rejectedComment;
			}
			set
			{
				_rejectedComment = value;
				NotifyPropertyChanged("RejectedComment");
			}
		}
		private DateTime _rejectionDate;

		private string _rejectedBy;

		private string _rejectedComment;

		public event PropertyChangedEventHandler PropertyChanged;

		public void NotifyPropertyChanged(String propertyName)
		{
			// With no subscribers the event is null, so nothing is raised.
			if (null != PropertyChanged)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
