/*
 * Job_Team is a result shape rather than a table row. Its table name is empty, and GetTeamByJobId
 * in the domain service fills it in memory with a resource's id, initials and name. Its setters
 * follow the same notify-and-hook sequence as the mapped entities, and construction runs the
 * OnCreated hook once before any property is set.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.JobBook.JobTeam {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class Job_Team : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// The same shared empty-name args pattern as JobTeam: no allocation per edit and no
		/// property name for listeners.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessId;
		
		private string _ResInitials;
		
		private string _ResName;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnRessIdChanging(int value);
		partial void OnRessIdChanged();
		partial void OnResInitialsChanging(string value);
		partial void OnResInitialsChanged();
		partial void OnResNameChanging(string value);
		partial void OnResNameChanged();
		#endregion
		
		/// <summary>
		/// OnCreated also runs for the instances built by the object initializer in GetTeamByJobId,
		/// before the initializer assigns RessId, ResInitials and ResName.
		/// </summary>
		public Job_Team() {
			OnCreated();
		}
		
		/// <summary>
		/// RessId is the sole key of this shape. It cannot repeat within one job's result, because
		/// JobTeam's key pairs JobID with RessID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessId", IsPrimaryKey=true)]
		public int RessId {
			get {
				return this._RessId;
			}
			set {
				if ((this._RessId != value)) {
					this.OnRessIdChanging(value);
					this.SendPropertyChanging();
					this._RessId = value;
					this.SendPropertyChanged("RessId");
					this.OnRessIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares that the value is required, but the setter itself still accepts
		/// null, like ResName.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", CanBeNull=false)]
		public string ResInitials {
			get {
				return this._ResInitials;
			}
			set {
				// Equal strings raise no events, so refilling an instance with the same initials
				// changes nothing.
				if ((this._ResInitials != value)) {
					this.OnResInitialsChanging(value);
					this.SendPropertyChanging();
					this._ResInitials = value;
					this.SendPropertyChanged("ResInitials");
					this.OnResInitialsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResName", CanBeNull=false)]
		public string ResName {
			get {
				return this._ResName;
			}
			set {
				if ((this._ResName != value)) {
					this.OnResNameChanging(value);
					this.SendPropertyChanging();
					this._ResName = value;
					this.SendPropertyChanged("ResName");
					this.OnResNameChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				// Fires only when a handler is attached.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
