#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.FinanceReports
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.ComponentModel.DataAnnotations;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepSetupGrpDtl")]
	[MetadataTypeAttribute(typeof(RepSetupGrpDtl.RepSetupGrpDtlMetadata))]
	public partial class RepSetupGrpDtl : INotifyPropertyChanging, INotifyPropertyChanged
	{
		internal sealed class RepSetupGrpDtlMetadata
		{				
			private RepSetupGrpDtlMetadata()
			{			
			}
						
			public string CalcSign { get; set; }
			public Nullable<int> DateOffset { get; set; }
			public Nullable<int> DateScale { get; set; }
			public int GrpId { get; set; }
			public int RecId { get; set; }
			public Nullable<int> RefId1 { get; set; }
			public Nullable<int> RefId2 { get; set; }
			public Nullable<int> RefId3 { get; set; }
			public Nullable<int> RefId4 { get; set; }
		}
				
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _GrpId;
		
		private System.Nullable<int> _RefId1;
		
		private System.Nullable<int> _RefId2;
		
		private System.Nullable<int> _RefId3;
		
		private System.Nullable<int> _RefId4;
		
		private string _CalcSign;
		
		private System.Nullable<int> _DateOffset;
		
		private System.Nullable<int> _DateScale;
		
    #region Extensibility Method Definitions
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    partial void OnGrpIdChanging(int value);
    partial void OnGrpIdChanged();
    partial void OnRefId1Changing(System.Nullable<int> value);
    partial void OnRefId1Changed();
    partial void OnRefId2Changing(System.Nullable<int> value);
    partial void OnRefId2Changed();
    partial void OnRefId3Changing(System.Nullable<int> value);
    partial void OnRefId3Changed();
    partial void OnRefId4Changing(System.Nullable<int> value);
    partial void OnRefId4Changed();
    partial void OnCalcSignChanging(string value);
    partial void OnCalcSignChanged();
    partial void OnDateOffsetChanging(System.Nullable<int> value);
    partial void OnDateOffsetChanged();
    partial void OnDateScaleChanging(System.Nullable<int> value);
    partial void OnDateScaleChanged();
    #endregion
		
		public RepSetupGrpDtl()
		{
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpId", DbType="Int NOT NULL")]
		public int GrpId
		{
			get
			{
				return this._GrpId;
			}
			set
			{
				if ((this._GrpId != value))
				{
					this.OnGrpIdChanging(value);
					this.SendPropertyChanging();
					this._GrpId = value;
					this.SendPropertyChanged("GrpId");
					this.OnGrpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId1", DbType="Int")]
		public System.Nullable<int> RefId1
		{
			get
			{
				return this._RefId1;
			}
			set
			{
				if ((this._RefId1 != value))
				{
					this.OnRefId1Changing(value);
					this.SendPropertyChanging();
					this._RefId1 = value;
					this.SendPropertyChanged("RefId1");
					this.OnRefId1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId2", DbType="Int")]
		public System.Nullable<int> RefId2
		{
			get
			{
				return this._RefId2;
			}
			set
			{
				if ((this._RefId2 != value))
				{
					this.OnRefId2Changing(value);
					this.SendPropertyChanging();
					this._RefId2 = value;
					this.SendPropertyChanged("RefId2");
					this.OnRefId2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId3", DbType="Int")]
		public System.Nullable<int> RefId3
		{
			get
			{
				return this._RefId3;
			}
			set
			{
				if ((this._RefId3 != value))
				{
					this.OnRefId3Changing(value);
					this.SendPropertyChanging();
					this._RefId3 = value;
					this.SendPropertyChanged("RefId3");
					this.OnRefId3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId4", DbType="Int")]
		public System.Nullable<int> RefId4
		{
			get
			{
				return this._RefId4;
			}
			set
			{
				if ((this._RefId4 != value))
				{
					this.OnRefId4Changing(value);
					this.SendPropertyChanging();
					this._RefId4 = value;
					this.SendPropertyChanged("RefId4");
					this.OnRefId4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalcSign", DbType="VarChar(1)")]
		public string CalcSign
		{
			get
			{
				return this._CalcSign;
			}
			set
			{
				if ((this._CalcSign != value))
				{
					this.OnCalcSignChanging(value);
					this.SendPropertyChanging();
					this._CalcSign = value;
					this.SendPropertyChanged("CalcSign");
					this.OnCalcSignChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOffset", DbType="Int")]
		public System.Nullable<int> DateOffset
		{
			get
			{
				return this._DateOffset;
			}
			set
			{
				if ((this._DateOffset != value))
				{
					this.OnDateOffsetChanging(value);
					this.SendPropertyChanging();
					this._DateOffset = value;
					this.SendPropertyChanged("DateOffset");
					this.OnDateOffsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateScale", DbType="Int")]
		public System.Nullable<int> DateScale
		{
			get
			{
				return this._DateScale;
			}
			set
			{
				if ((this._DateScale != value))
				{
					this.OnDateScaleChanging(value);
					this.SendPropertyChanging();
					this._DateScale = value;
					this.SendPropertyChanged("DateScale");
					this.OnDateScaleChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
