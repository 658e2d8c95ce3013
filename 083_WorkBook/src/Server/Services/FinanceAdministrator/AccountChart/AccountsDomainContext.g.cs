namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Windows;
	using System.Windows.Controls;
	using System.ServiceModel.DomainServices.Client;
	using System.Runtime.Serialization;
	
									
	[DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.AccountChart")]
	public sealed class GetFinJournalPostingsDetailsSummerizedResult : Entity
	{
		
		private string _accDesc;
		
		private System.Nullable<int> _accId;
		
		private string _accNo;
		
		private System.Nullable<decimal> _amount;
		
		private System.Nullable<decimal> _amountCr;
		
		private System.Nullable<decimal> _amountCurr;
		
		private System.Nullable<decimal> _amountDb;
		
		private System.Nullable<int> _compId;
		
		private string _currencyCode;
		
		private System.Nullable<int> _currencyID;
		
		private string _currencyName;
		
		private System.Nullable<int> _dimDtlId1;
		
		private System.Nullable<int> _dimDtlId10;
		
		private System.Nullable<int> _dimDtlId11;
		
		private System.Nullable<int> _dimDtlId12;
		
		private System.Nullable<int> _dimDtlId13;
		
		private System.Nullable<int> _dimDtlId14;
		
		private System.Nullable<int> _dimDtlId15;
		
		private System.Nullable<int> _dimDtlId16;
		
		private System.Nullable<int> _dimDtlId17;
		
		private System.Nullable<int> _dimDtlId18;
		
		private System.Nullable<int> _dimDtlId19;
		
		private System.Nullable<int> _dimDtlId2;
		
		private System.Nullable<int> _dimDtlId20;
		
		private System.Nullable<int> _dimDtlId21;
		
		private System.Nullable<int> _dimDtlId22;
		
		private System.Nullable<int> _dimDtlId23;
		
		private System.Nullable<int> _dimDtlId24;
		
		private System.Nullable<int> _dimDtlId25;
		
		private System.Nullable<int> _dimDtlId26;
		
		private System.Nullable<int> _dimDtlId27;
		
		private System.Nullable<int> _dimDtlId28;
		
		private System.Nullable<int> _dimDtlId29;
		
		private System.Nullable<int> _dimDtlId3;
		
		private System.Nullable<int> _dimDtlId30;
		
		private System.Nullable<int> _dimDtlId31;
		
		private System.Nullable<int> _dimDtlId32;
		
		private System.Nullable<int> _dimDtlId33;
		
		private System.Nullable<int> _dimDtlId34;
		
		private System.Nullable<int> _dimDtlId35;
		
		private System.Nullable<int> _dimDtlId4;
		
		private System.Nullable<int> _dimDtlId5;
		
		private System.Nullable<int> _dimDtlId6;
		
		private System.Nullable<int> _dimDtlId7;
		
		private System.Nullable<int> _dimDtlId8;
		
		private System.Nullable<int> _dimDtlId9;
		
		private string _dimDtlText1;
		
		private string _dimDtlText10;
		
		private string _dimDtlText11;
		
		private string _dimDtlText12;
		
		private string _dimDtlText13;
		
		private string _dimDtlText14;
		
		private string _dimDtlText15;
		
		private string _dimDtlText16;
		
		private string _dimDtlText17;
		
		private string _dimDtlText18;
		
		private string _dimDtlText19;
		
		private string _dimDtlText2;
		
		private string _dimDtlText20;
		
		private string _dimDtlText21;
		
		private string _dimDtlText22;
		
		private string _dimDtlText23;
		
		private string _dimDtlText24;
		
		private string _dimDtlText25;
		
		private string _dimDtlText26;
		
		private string _dimDtlText27;
		
		private string _dimDtlText28;
		
		private string _dimDtlText29;
		
		private string _dimDtlText3;
		
		private string _dimDtlText30;
		
		private string _dimDtlText31;
		
		private string _dimDtlText32;
		
		private string _dimDtlText33;
		
		private string _dimDtlText34;
		
		private string _dimDtlText35;
		
		private string _dimDtlText4;
		
		private string _dimDtlText5;
		
		private string _dimDtlText6;
		
		private string _dimDtlText7;
		
		private string _dimDtlText8;
		
		private string _dimDtlText9;
		
		private System.Nullable<int> _empId;
		
		private string _empName;
		
		private System.Nullable<int> _finPeriodId;
		
		private System.Nullable<int> _finPeriodNo;
		
		private string _finYearNo;
		
		private System.Nullable<int> _journNo;
		
		private System.Nullable<System.DateTime> _postDate;
		
		private System.Nullable<int> _postId;
		
		private System.Nullable<int> _refId;
		
		private System.Nullable<int> _refSubType;
		
		private System.Nullable<int> _refType;
		
		private string _refTypeDescr;
		
		private System.Nullable<System.DateTime> _regDate;
		
		private string _txt;
		
		private System.Nullable<decimal> _vatRefAmt;
		
		private System.Nullable<System.DateTime> _vouchDate;
		
		private string _vouchNo;
		
		public GetFinJournalPostingsDetailsSummerizedResult()
		{
		}
		
		[DataMemberAttribute()]
		public string AccDesc
		{
			get
			{
				return this._accDesc;
			}
			set
			{
				if ((this._accDesc != value))
				{
					this.RaiseDataMemberChanging("AccDesc");
					this.ValidateProperty("AccDesc", value);
					this._accDesc = value;
					this.RaiseDataMemberChanged("AccDesc");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> AccId
		{
			get
			{
				return this._accId;
			}
			set
			{
				if ((this._accId != value))
				{
					this.RaiseDataMemberChanging("AccId");
					this.ValidateProperty("AccId", value);
					this._accId = value;
					this.RaiseDataMemberChanged("AccId");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string AccNo
		{
			get
			{
				return this._accNo;
			}
			set
			{
				if ((this._accNo != value))
				{
					this.RaiseDataMemberChanging("AccNo");
					this.ValidateProperty("AccNo", value);
					this._accNo = value;
					this.RaiseDataMemberChanged("AccNo");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._amount;
			}
			set
			{
				if ((this._amount != value))
				{
					this.RaiseDataMemberChanging("Amount");
					this.ValidateProperty("Amount", value);
					this._amount = value;
					this.RaiseDataMemberChanged("Amount");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<decimal> AmountCr
		{
			get
			{
				return this._amountCr;
			}
			set
			{
				if ((this._amountCr != value))
				{
					this.RaiseDataMemberChanging("AmountCr");
					this.ValidateProperty("AmountCr", value);
					this._amountCr = value;
					this.RaiseDataMemberChanged("AmountCr");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<decimal> AmountCurr
		{
			get
			{
				return this._amountCurr;
			}
			set
			{
				if ((this._amountCurr != value))
				{
					this.RaiseDataMemberChanging("AmountCurr");
					this.ValidateProperty("AmountCurr", value);
					this._amountCurr = value;
					this.RaiseDataMemberChanged("AmountCurr");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<decimal> AmountDb
		{
			get
			{
				return this._amountDb;
			}
			set
			{
				if ((this._amountDb != value))
				{
					this.RaiseDataMemberChanging("AmountDb");
					this.ValidateProperty("AmountDb", value);
					this._amountDb = value;
					this.RaiseDataMemberChanged("AmountDb");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._compId;
			}
			set
			{
				if ((this._compId != value))
				{
					this.RaiseDataMemberChanging("CompId");
					this.ValidateProperty("CompId", value);
					this._compId = value;
					this.RaiseDataMemberChanged("CompId");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string CurrencyCode
		{
			get
			{
				return this._currencyCode;
			}
			set
			{
				if ((this._currencyCode != value))
				{
					this.RaiseDataMemberChanging("CurrencyCode");
					this.ValidateProperty("CurrencyCode", value);
					this._currencyCode = value;
					this.RaiseDataMemberChanged("CurrencyCode");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._currencyID;
			}
			set
			{
				if ((this._currencyID != value))
				{
					this.RaiseDataMemberChanging("CurrencyID");
					this.ValidateProperty("CurrencyID", value);
					this._currencyID = value;
					this.RaiseDataMemberChanged("CurrencyID");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string CurrencyName
		{
			get
			{
				return this._currencyName;
			}
			set
			{
				if ((this._currencyName != value))
				{
					this.RaiseDataMemberChanging("CurrencyName");
					this.ValidateProperty("CurrencyName", value);
					this._currencyName = value;
					this.RaiseDataMemberChanged("CurrencyName");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId1
		{
			get
			{
				return this._dimDtlId1;
			}
			set
			{
				if ((this._dimDtlId1 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId1");
					this.ValidateProperty("DimDtlId1", value);
					this._dimDtlId1 = value;
					this.RaiseDataMemberChanged("DimDtlId1");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId10
		{
			get
			{
				return this._dimDtlId10;
			}
			set
			{
				if ((this._dimDtlId10 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId10");
					this.ValidateProperty("DimDtlId10", value);
					this._dimDtlId10 = value;
					this.RaiseDataMemberChanged("DimDtlId10");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId11
		{
			get
			{
				return this._dimDtlId11;
			}
			set
			{
				if ((this._dimDtlId11 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId11");
					this.ValidateProperty("DimDtlId11", value);
					this._dimDtlId11 = value;
					this.RaiseDataMemberChanged("DimDtlId11");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId12
		{
			get
			{
				return this._dimDtlId12;
			}
			set
			{
				if ((this._dimDtlId12 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId12");
					this.ValidateProperty("DimDtlId12", value);
					this._dimDtlId12 = value;
					this.RaiseDataMemberChanged("DimDtlId12");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId13
		{
			get
			{
				return this._dimDtlId13;
			}
			set
			{
				if ((this._dimDtlId13 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId13");
					this.ValidateProperty("DimDtlId13", value);
					this._dimDtlId13 = value;
					this.RaiseDataMemberChanged("DimDtlId13");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId14
		{
			get
			{
				return this._dimDtlId14;
			}
			set
			{
				if ((this._dimDtlId14 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId14");
					this.ValidateProperty("DimDtlId14", value);
					this._dimDtlId14 = value;
					this.RaiseDataMemberChanged("DimDtlId14");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId15
		{
			get
			{
				return this._dimDtlId15;
			}
			set
			{
				if ((this._dimDtlId15 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId15");
					this.ValidateProperty("DimDtlId15", value);
					this._dimDtlId15 = value;
					this.RaiseDataMemberChanged("DimDtlId15");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId16
		{
			get
			{
				return this._dimDtlId16;
			}
			set
			{
				if ((this._dimDtlId16 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId16");
					this.ValidateProperty("DimDtlId16", value);
					this._dimDtlId16 = value;
					this.RaiseDataMemberChanged("DimDtlId16");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId17
		{
			get
			{
				return this._dimDtlId17;
			}
			set
			{
				if ((this._dimDtlId17 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId17");
					this.ValidateProperty("DimDtlId17", value);
					this._dimDtlId17 = value;
					this.RaiseDataMemberChanged("DimDtlId17");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId18
		{
			get
			{
				return this._dimDtlId18;
			}
			set
			{
				if ((this._dimDtlId18 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId18");
					this.ValidateProperty("DimDtlId18", value);
					this._dimDtlId18 = value;
					this.RaiseDataMemberChanged("DimDtlId18");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId19
		{
			get
			{
				return this._dimDtlId19;
			}
			set
			{
				if ((this._dimDtlId19 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId19");
					this.ValidateProperty("DimDtlId19", value);
					this._dimDtlId19 = value;
					this.RaiseDataMemberChanged("DimDtlId19");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId2
		{
			get
			{
				return this._dimDtlId2;
			}
			set
			{
				if ((this._dimDtlId2 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId2");
					this.ValidateProperty("DimDtlId2", value);
					this._dimDtlId2 = value;
					this.RaiseDataMemberChanged("DimDtlId2");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId20
		{
			get
			{
				return this._dimDtlId20;
			}
			set
			{
				if ((this._dimDtlId20 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId20");
					this.ValidateProperty("DimDtlId20", value);
					this._dimDtlId20 = value;
					this.RaiseDataMemberChanged("DimDtlId20");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId21
		{
			get
			{
				return this._dimDtlId21;
			}
			set
			{
				if ((this._dimDtlId21 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId21");
					this.ValidateProperty("DimDtlId21", value);
					this._dimDtlId21 = value;
					this.RaiseDataMemberChanged("DimDtlId21");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId22
		{
			get
			{
				return this._dimDtlId22;
			}
			set
			{
				if ((this._dimDtlId22 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId22");
					this.ValidateProperty("DimDtlId22", value);
					this._dimDtlId22 = value;
					this.RaiseDataMemberChanged("DimDtlId22");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId23
		{
			get
			{
				return this._dimDtlId23;
			}
			set
			{
				if ((this._dimDtlId23 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId23");
					this.ValidateProperty("DimDtlId23", value);
					this._dimDtlId23 = value;
					this.RaiseDataMemberChanged("DimDtlId23");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId24
		{
			get
			{
				return this._dimDtlId24;
			}
			set
			{
				if ((this._dimDtlId24 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId24");
					this.ValidateProperty("DimDtlId24", value);
					this._dimDtlId24 = value;
					this.RaiseDataMemberChanged("DimDtlId24");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId25
		{
			get
			{
				return this._dimDtlId25;
			}
			set
			{
				if ((this._dimDtlId25 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId25");
					this.ValidateProperty("DimDtlId25", value);
					this._dimDtlId25 = value;
					this.RaiseDataMemberChanged("DimDtlId25");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId26
		{
			get
			{
				return this._dimDtlId26;
			}
			set
			{
				if ((this._dimDtlId26 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId26");
					this.ValidateProperty("DimDtlId26", value);
					this._dimDtlId26 = value;
					this.RaiseDataMemberChanged("DimDtlId26");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId27
		{
			get
			{
				return this._dimDtlId27;
			}
			set
			{
				if ((this._dimDtlId27 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId27");
					this.ValidateProperty("DimDtlId27", value);
					this._dimDtlId27 = value;
					this.RaiseDataMemberChanged("DimDtlId27");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId28
		{
			get
			{
				return this._dimDtlId28;
			}
			set
			{
				if ((this._dimDtlId28 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId28");
					this.ValidateProperty("DimDtlId28", value);
					this._dimDtlId28 = value;
					this.RaiseDataMemberChanged("DimDtlId28");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId29
		{
			get
			{
				return this._dimDtlId29;
			}
			set
			{
				if ((this._dimDtlId29 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId29");
					this.ValidateProperty("DimDtlId29", value);
					this._dimDtlId29 = value;
					this.RaiseDataMemberChanged("DimDtlId29");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId3
		{
			get
			{
				return this._dimDtlId3;
			}
			set
			{
				if ((this._dimDtlId3 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId3");
					this.ValidateProperty("DimDtlId3", value);
					this._dimDtlId3 = value;
					this.RaiseDataMemberChanged("DimDtlId3");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId30
		{
			get
			{
				return this._dimDtlId30;
			}
			set
			{
				if ((this._dimDtlId30 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId30");
					this.ValidateProperty("DimDtlId30", value);
					this._dimDtlId30 = value;
					this.RaiseDataMemberChanged("DimDtlId30");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId31
		{
			get
			{
				return this._dimDtlId31;
			}
			set
			{
				if ((this._dimDtlId31 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId31");
					this.ValidateProperty("DimDtlId31", value);
					this._dimDtlId31 = value;
					this.RaiseDataMemberChanged("DimDtlId31");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId32
		{
			get
			{
				return this._dimDtlId32;
			}
			set
			{
				if ((this._dimDtlId32 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId32");
					this.ValidateProperty("DimDtlId32", value);
					this._dimDtlId32 = value;
					this.RaiseDataMemberChanged("DimDtlId32");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId33
		{
			get
			{
				return this._dimDtlId33;
			}
			set
			{
				if ((this._dimDtlId33 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId33");
					this.ValidateProperty("DimDtlId33", value);
					this._dimDtlId33 = value;
					this.RaiseDataMemberChanged("DimDtlId33");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId34
		{
			get
			{
				return this._dimDtlId34;
			}
			set
			{
				if ((this._dimDtlId34 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId34");
					this.ValidateProperty("DimDtlId34", value);
					this._dimDtlId34 = value;
					this.RaiseDataMemberChanged("DimDtlId34");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId35
		{
			get
			{
				return this._dimDtlId35;
			}
			set
			{
				if ((this._dimDtlId35 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId35");
					this.ValidateProperty("DimDtlId35", value);
					this._dimDtlId35 = value;
					this.RaiseDataMemberChanged("DimDtlId35");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId4
		{
			get
			{
				return this._dimDtlId4;
			}
			set
			{
				if ((this._dimDtlId4 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId4");
					this.ValidateProperty("DimDtlId4", value);
					this._dimDtlId4 = value;
					this.RaiseDataMemberChanged("DimDtlId4");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId5
		{
			get
			{
				return this._dimDtlId5;
			}
			set
			{
				if ((this._dimDtlId5 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId5");
					this.ValidateProperty("DimDtlId5", value);
					this._dimDtlId5 = value;
					this.RaiseDataMemberChanged("DimDtlId5");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId6
		{
			get
			{
				return this._dimDtlId6;
			}
			set
			{
				if ((this._dimDtlId6 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId6");
					this.ValidateProperty("DimDtlId6", value);
					this._dimDtlId6 = value;
					this.RaiseDataMemberChanged("DimDtlId6");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId7
		{
			get
			{
				return this._dimDtlId7;
			}
			set
			{
				if ((this._dimDtlId7 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId7");
					this.ValidateProperty("DimDtlId7", value);
					this._dimDtlId7 = value;
					this.RaiseDataMemberChanged("DimDtlId7");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId8
		{
			get
			{
				return this._dimDtlId8;
			}
			set
			{
				if ((this._dimDtlId8 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId8");
					this.ValidateProperty("DimDtlId8", value);
					this._dimDtlId8 = value;
					this.RaiseDataMemberChanged("DimDtlId8");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> DimDtlId9
		{
			get
			{
				return this._dimDtlId9;
			}
			set
			{
				if ((this._dimDtlId9 != value))
				{
					this.RaiseDataMemberChanging("DimDtlId9");
					this.ValidateProperty("DimDtlId9", value);
					this._dimDtlId9 = value;
					this.RaiseDataMemberChanged("DimDtlId9");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText1
		{
			get
			{
				return this._dimDtlText1;
			}
			set
			{
				if ((this._dimDtlText1 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText1");
					this.ValidateProperty("DimDtlText1", value);
					this._dimDtlText1 = value;
					this.RaiseDataMemberChanged("DimDtlText1");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText10
		{
			get
			{
				return this._dimDtlText10;
			}
			set
			{
				if ((this._dimDtlText10 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText10");
					this.ValidateProperty("DimDtlText10", value);
					this._dimDtlText10 = value;
					this.RaiseDataMemberChanged("DimDtlText10");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText11
		{
			get
			{
				return this._dimDtlText11;
			}
			set
			{
				if ((this._dimDtlText11 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText11");
					this.ValidateProperty("DimDtlText11", value);
					this._dimDtlText11 = value;
					this.RaiseDataMemberChanged("DimDtlText11");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText12
		{
			get
			{
				return this._dimDtlText12;
			}
			set
			{
				if ((this._dimDtlText12 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText12");
					this.ValidateProperty("DimDtlText12", value);
					this._dimDtlText12 = value;
					this.RaiseDataMemberChanged("DimDtlText12");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText13
		{
			get
			{
				return this._dimDtlText13;
			}
			set
			{
				if ((this._dimDtlText13 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText13");
					this.ValidateProperty("DimDtlText13", value);
					this._dimDtlText13 = value;
					this.RaiseDataMemberChanged("DimDtlText13");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText14
		{
			get
			{
				return this._dimDtlText14;
			}
			set
			{
				if ((this._dimDtlText14 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText14");
					this.ValidateProperty("DimDtlText14", value);
					this._dimDtlText14 = value;
					this.RaiseDataMemberChanged("DimDtlText14");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText15
		{
			get
			{
				return this._dimDtlText15;
			}
			set
			{
				if ((this._dimDtlText15 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText15");
					this.ValidateProperty("DimDtlText15", value);
					this._dimDtlText15 = value;
					this.RaiseDataMemberChanged("DimDtlText15");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText16
		{
			get
			{
				return this._dimDtlText16;
			}
			set
			{
				if ((this._dimDtlText16 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText16");
					this.ValidateProperty("DimDtlText16", value);
					this._dimDtlText16 = value;
					this.RaiseDataMemberChanged("DimDtlText16");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText17
		{
			get
			{
				return this._dimDtlText17;
			}
			set
			{
				if ((this._dimDtlText17 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText17");
					this.ValidateProperty("DimDtlText17", value);
					this._dimDtlText17 = value;
					this.RaiseDataMemberChanged("DimDtlText17");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText18
		{
			get
			{
				return this._dimDtlText18;
			}
			set
			{
				if ((this._dimDtlText18 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText18");
					this.ValidateProperty("DimDtlText18", value);
					this._dimDtlText18 = value;
					this.RaiseDataMemberChanged("DimDtlText18");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText19
		{
			get
			{
				return this._dimDtlText19;
			}
			set
			{
				if ((this._dimDtlText19 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText19");
					this.ValidateProperty("DimDtlText19", value);
					this._dimDtlText19 = value;
					this.RaiseDataMemberChanged("DimDtlText19");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText2
		{
			get
			{
				return this._dimDtlText2;
			}
			set
			{
				if ((this._dimDtlText2 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText2");
					this.ValidateProperty("DimDtlText2", value);
					this._dimDtlText2 = value;
					this.RaiseDataMemberChanged("DimDtlText2");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText20
		{
			get
			{
				return this._dimDtlText20;
			}
			set
			{
				if ((this._dimDtlText20 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText20");
					this.ValidateProperty("DimDtlText20", value);
					this._dimDtlText20 = value;
					this.RaiseDataMemberChanged("DimDtlText20");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText21
		{
			get
			{
				return this._dimDtlText21;
			}
			set
			{
				if ((this._dimDtlText21 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText21");
					this.ValidateProperty("DimDtlText21", value);
					this._dimDtlText21 = value;
					this.RaiseDataMemberChanged("DimDtlText21");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText22
		{
			get
			{
				return this._dimDtlText22;
			}
			set
			{
				if ((this._dimDtlText22 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText22");
					this.ValidateProperty("DimDtlText22", value);
					this._dimDtlText22 = value;
					this.RaiseDataMemberChanged("DimDtlText22");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText23
		{
			get
			{
				return this._dimDtlText23;
			}
			set
			{
				if ((this._dimDtlText23 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText23");
					this.ValidateProperty("DimDtlText23", value);
					this._dimDtlText23 = value;
					this.RaiseDataMemberChanged("DimDtlText23");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText24
		{
			get
			{
				return this._dimDtlText24;
			}
			set
			{
				if ((this._dimDtlText24 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText24");
					this.ValidateProperty("DimDtlText24", value);
					this._dimDtlText24 = value;
					this.RaiseDataMemberChanged("DimDtlText24");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText25
		{
			get
			{
				return this._dimDtlText25;
			}
			set
			{
				if ((this._dimDtlText25 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText25");
					this.ValidateProperty("DimDtlText25", value);
					this._dimDtlText25 = value;
					this.RaiseDataMemberChanged("DimDtlText25");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText26
		{
			get
			{
				return this._dimDtlText26;
			}
			set
			{
				if ((this._dimDtlText26 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText26");
					this.ValidateProperty("DimDtlText26", value);
					this._dimDtlText26 = value;
					this.RaiseDataMemberChanged("DimDtlText26");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText27
		{
			get
			{
				return this._dimDtlText27;
			}
			set
			{
				if ((this._dimDtlText27 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText27");
					this.ValidateProperty("DimDtlText27", value);
					this._dimDtlText27 = value;
					this.RaiseDataMemberChanged("DimDtlText27");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText28
		{
			get
			{
				return this._dimDtlText28;
			}
			set
			{
				if ((this._dimDtlText28 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText28");
					this.ValidateProperty("DimDtlText28", value);
					this._dimDtlText28 = value;
					this.RaiseDataMemberChanged("DimDtlText28");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText29
		{
			get
			{
				return this._dimDtlText29;
			}
			set
			{
				if ((this._dimDtlText29 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText29");
					this.ValidateProperty("DimDtlText29", value);
					this._dimDtlText29 = value;
					this.RaiseDataMemberChanged("DimDtlText29");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText3
		{
			get
			{
				return this._dimDtlText3;
			}
			set
			{
				if ((this._dimDtlText3 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText3");
					this.ValidateProperty("DimDtlText3", value);
					this._dimDtlText3 = value;
					this.RaiseDataMemberChanged("DimDtlText3");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText30
		{
			get
			{
				return this._dimDtlText30;
			}
			set
			{
				if ((this._dimDtlText30 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText30");
					this.ValidateProperty("DimDtlText30", value);
					this._dimDtlText30 = value;
					this.RaiseDataMemberChanged("DimDtlText30");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText31
		{
			get
			{
				return this._dimDtlText31;
			}
			set
			{
				if ((this._dimDtlText31 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText31");
					this.ValidateProperty("DimDtlText31", value);
					this._dimDtlText31 = value;
					this.RaiseDataMemberChanged("DimDtlText31");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText32
		{
			get
			{
				return this._dimDtlText32;
			}
			set
			{
				if ((this._dimDtlText32 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText32");
					this.ValidateProperty("DimDtlText32", value);
					this._dimDtlText32 = value;
					this.RaiseDataMemberChanged("DimDtlText32");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText33
		{
			get
			{
				return this._dimDtlText33;
			}
			set
			{
				if ((this._dimDtlText33 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText33");
					this.ValidateProperty("DimDtlText33", value);
					this._dimDtlText33 = value;
					this.RaiseDataMemberChanged("DimDtlText33");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText34
		{
			get
			{
				return this._dimDtlText34;
			}
			set
			{
				if ((this._dimDtlText34 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText34");
					this.ValidateProperty("DimDtlText34", value);
					this._dimDtlText34 = value;
					this.RaiseDataMemberChanged("DimDtlText34");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText35
		{
			get
			{
				return this._dimDtlText35;
			}
			set
			{
				if ((this._dimDtlText35 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText35");
					this.ValidateProperty("DimDtlText35", value);
					this._dimDtlText35 = value;
					this.RaiseDataMemberChanged("DimDtlText35");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText4
		{
			get
			{
				return this._dimDtlText4;
			}
			set
			{
				if ((this._dimDtlText4 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText4");
					this.ValidateProperty("DimDtlText4", value);
					this._dimDtlText4 = value;
					this.RaiseDataMemberChanged("DimDtlText4");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText5
		{
			get
			{
				return this._dimDtlText5;
			}
			set
			{
				if ((this._dimDtlText5 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText5");
					this.ValidateProperty("DimDtlText5", value);
					this._dimDtlText5 = value;
					this.RaiseDataMemberChanged("DimDtlText5");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText6
		{
			get
			{
				return this._dimDtlText6;
			}
			set
			{
				if ((this._dimDtlText6 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText6");
					this.ValidateProperty("DimDtlText6", value);
					this._dimDtlText6 = value;
					this.RaiseDataMemberChanged("DimDtlText6");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText7
		{
			get
			{
				return this._dimDtlText7;
			}
			set
			{
				if ((this._dimDtlText7 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText7");
					this.ValidateProperty("DimDtlText7", value);
					this._dimDtlText7 = value;
					this.RaiseDataMemberChanged("DimDtlText7");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText8
		{
			get
			{
				return this._dimDtlText8;
			}
			set
			{
				if ((this._dimDtlText8 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText8");
					this.ValidateProperty("DimDtlText8", value);
					this._dimDtlText8 = value;
					this.RaiseDataMemberChanged("DimDtlText8");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string DimDtlText9
		{
			get
			{
				return this._dimDtlText9;
			}
			set
			{
				if ((this._dimDtlText9 != value))
				{
					this.RaiseDataMemberChanging("DimDtlText9");
					this.ValidateProperty("DimDtlText9", value);
					this._dimDtlText9 = value;
					this.RaiseDataMemberChanged("DimDtlText9");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> EmpId
		{
			get
			{
				return this._empId;
			}
			set
			{
				if ((this._empId != value))
				{
					this.RaiseDataMemberChanging("EmpId");
					this.ValidateProperty("EmpId", value);
					this._empId = value;
					this.RaiseDataMemberChanged("EmpId");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string EmpName
		{
			get
			{
				return this._empName;
			}
			set
			{
				if ((this._empName != value))
				{
					this.RaiseDataMemberChanging("EmpName");
					this.ValidateProperty("EmpName", value);
					this._empName = value;
					this.RaiseDataMemberChanged("EmpName");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> FinPeriodId
		{
			get
			{
				return this._finPeriodId;
			}
			set
			{
				if ((this._finPeriodId != value))
				{
					this.RaiseDataMemberChanging("FinPeriodId");
					this.ValidateProperty("FinPeriodId", value);
					this._finPeriodId = value;
					this.RaiseDataMemberChanged("FinPeriodId");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> FinPeriodNo
		{
			get
			{
				return this._finPeriodNo;
			}
			set
			{
				if ((this._finPeriodNo != value))
				{
					this.RaiseDataMemberChanging("FinPeriodNo");
					this.ValidateProperty("FinPeriodNo", value);
					this._finPeriodNo = value;
					this.RaiseDataMemberChanged("FinPeriodNo");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string FinYearNo
		{
			get
			{
				return this._finYearNo;
			}
			set
			{
				if ((this._finYearNo != value))
				{
					this.RaiseDataMemberChanging("FinYearNo");
					this.ValidateProperty("FinYearNo", value);
					this._finYearNo = value;
					this.RaiseDataMemberChanged("FinYearNo");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> JournNo
		{
			get
			{
				return this._journNo;
			}
			set
			{
				if ((this._journNo != value))
				{
					this.RaiseDataMemberChanging("JournNo");
					this.ValidateProperty("JournNo", value);
					this._journNo = value;
					this.RaiseDataMemberChanged("JournNo");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._postDate;
			}
			set
			{
				if ((this._postDate != value))
				{
					this.RaiseDataMemberChanging("PostDate");
					this.ValidateProperty("PostDate", value);
					this._postDate = value;
					this.RaiseDataMemberChanged("PostDate");
				}
			}
		}
		 
		[KeyAttribute()]
		[DataMemberAttribute()]
		[Editable(false, AllowInitialValue=true)]
		[RoundtripOriginalAttribute()]
		public System.Nullable<int> PostId
		{
			get
			{
				return this._postId;
			}
			set
			{
				if ((this._postId != value))
				{
					this.ValidateProperty("PostId", value);
					this._postId = value;
					this.RaisePropertyChanged("PostId");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> RefId
		{
			get
			{
				return this._refId;
			}
			set
			{
				if ((this._refId != value))
				{
					this.RaiseDataMemberChanging("RefId");
					this.ValidateProperty("RefId", value);
					this._refId = value;
					this.RaiseDataMemberChanged("RefId");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> RefSubType
		{
			get
			{
				return this._refSubType;
			}
			set
			{
				if ((this._refSubType != value))
				{
					this.RaiseDataMemberChanging("RefSubType");
					this.ValidateProperty("RefSubType", value);
					this._refSubType = value;
					this.RaiseDataMemberChanged("RefSubType");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<int> RefType
		{
			get
			{
				return this._refType;
			}
			set
			{
				if ((this._refType != value))
				{
					this.RaiseDataMemberChanging("RefType");
					this.ValidateProperty("RefType", value);
					this._refType = value;
					this.RaiseDataMemberChanged("RefType");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string RefTypeDescr
		{
			get
			{
				return this._refTypeDescr;
			}
			set
			{
				if ((this._refTypeDescr != value))
				{
					this.RaiseDataMemberChanging("RefTypeDescr");
					this.ValidateProperty("RefTypeDescr", value);
					this._refTypeDescr = value;
					this.RaiseDataMemberChanged("RefTypeDescr");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<System.DateTime> RegDate
		{
			get
			{
				return this._regDate;
			}
			set
			{
				if ((this._regDate != value))
				{
					this.RaiseDataMemberChanging("RegDate");
					this.ValidateProperty("RegDate", value);
					this._regDate = value;
					this.RaiseDataMemberChanged("RegDate");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string Txt
		{
			get
			{
				return this._txt;
			}
			set
			{
				if ((this._txt != value))
				{
					this.RaiseDataMemberChanging("Txt");
					this.ValidateProperty("Txt", value);
					this._txt = value;
					this.RaiseDataMemberChanged("Txt");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<decimal> VatRefAmt
		{
			get
			{
				return this._vatRefAmt;
			}
			set
			{
				if ((this._vatRefAmt != value))
				{
					this.RaiseDataMemberChanging("VatRefAmt");
					this.ValidateProperty("VatRefAmt", value);
					this._vatRefAmt = value;
					this.RaiseDataMemberChanged("VatRefAmt");
				}
			}
		}
		
		[DataMemberAttribute()]
		public System.Nullable<System.DateTime> VouchDate
		{
			get
			{
				return this._vouchDate;
			}
			set
			{
				if ((this._vouchDate != value))
				{
					this.RaiseDataMemberChanging("VouchDate");
					this.ValidateProperty("VouchDate", value);
					this._vouchDate = value;
					this.RaiseDataMemberChanged("VouchDate");
				}
			}
		}
		
		[DataMemberAttribute()]
		public string VouchNo
		{
			get
			{
				return this._vouchNo;
			}
			set
			{
				if ((this._vouchNo != value))
				{
					this.RaiseDataMemberChanging("VouchNo");
					this.ValidateProperty("VouchNo", value);
					this._vouchNo = value;
					this.RaiseDataMemberChanged("VouchNo");
				}
			}
		}
		
		public override object GetIdentity()
		{
			return this._postId;
		}
	}
}
