/*
 * Maps rows of dbo.FinSeq to FinSeq objects with an identity key, a company id and a name. Each
 * setter skips an equal value, then calls a Changing hook, raises PropertyChanging, stores the
 * value, raises PropertyChanged and calls a Changed hook. ToString shows SeqName, and
 * FinSeqMetadata mirrors the three mapped properties for DataAnnotations.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinSeq")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(FinSeq.FinSeqMetadata))]
	public partial class FinSeq : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Every PropertyChanging event passes this one shared instance with an empty property
		/// name. Listeners learn that the object is changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FinSeqId;
		
		private int _CompId;
		
		private string _SeqName;

    #region Extensibility Method Definitions
		/// <summary>
		/// These partial hooks do nothing unless another part of this partial class gives them a
		/// body.
		/// </summary>
		partial void OnCreated();
		partial void OnFinSeqIdChanging(int value);
		partial void OnFinSeqIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnSeqNameChanging(string value);
		partial void OnSeqNameChanged();
		#endregion
		
		public FinSeq() {
			OnCreated();
		}
		
		/// <summary>
		/// This is an identity key assigned on insert and copied back by AutoSync. A new FinSeq
		/// holds 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinSeqId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int FinSeqId {
			get {
				return this._FinSeqId;
			}
			set {
				if ((this._FinSeqId != value)) {
					this.OnFinSeqIdChanging(value);
					this.SendPropertyChanging();
					this._FinSeqId = value;
					this.SendPropertyChanged("FinSeqId");
					this.OnFinSeqIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId {
			get {
				return this._CompId;
			}
			set {
				// Unlike Bank.CompId, this property has no association behind it, so any new value
				// is accepted without a foreign-key check.
				if ((this._CompId != value)) {
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string SeqName {
			get {
				return this._SeqName;
			}
			set {
				if ((this._SeqName != value)) {
					this.OnSeqNameChanging(value);
					this.SendPropertyChanging();
					this._SeqName = value;
					this.SendPropertyChanged("SeqName");
					this.OnSeqNameChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Returns null for a FinSeq whose SeqName has not been set.
		/// </summary>
		public override string ToString() {
			return SeqName;
		}

		/// <summary>
		/// The metadata class named by the MetadataType attribute. Its properties match the
		/// entity's by name and type, carry no attributes, and its private constructor prevents
		/// creation from outside.
		/// </summary>
		internal sealed class FinSeqMetadata
		{
			
			private FinSeqMetadata() {
			}			

			public int FinSeqId { get; set; }

			public int CompId { get; set; }

			public string SeqName { get; set; }
		}
	}
}
