using System;
using System.Web;
using System.Web.Security;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;
using System.Data.Linq.Mapping;

// using WorkBook.Contracts; (namespace held by no part)
// using WorkBook.Contracts.Services; (namespace held by no part)
// using WorkBook.Contracts.Services.JobBook; (namespace held by no part)

// using WorkBook.ServiceModel; (namespace held by no part)
using WorkBook.Server.Services;
// using WorkBook.Server.Services.SendToPrinter; (namespace held by no part)
using WorkBook.Utility;

// using Microsoft.WindowsAzure; (namespace held by no part)
// using Microsoft.WindowsAzure.Diagnostics; (namespace held by no part)
// using Microsoft.WindowsAzure.Diagnostics.Management; (namespace held by no part)
// using Microsoft.WindowsAzure.ServiceRuntime; (namespace held by no part)
// using Microsoft.WindowsAzure.StorageClient; (namespace held by no part)

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Data.SqlClient;
using ceTe.DynamicPDF;
// using ceTe.DynamicPDF.Printing; (namespace held by no part)
// using WorkBook.Server.Services.VendorInvoice; (namespace held by no part)

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
  /// <summary>
  /// Read-only projection of a database view: there are no IsPrimaryKey columns, so LINQ to SQL
  /// cannot track or submit changes to rows of this type.
  /// </summary>
  [Table(Name = "dbo.VendInvDtlAIDView")]
  public class VendInvDtlAIDView
  {
    private string _ART;

    private System.Nullable<int> _JobId;

    private System.Nullable<decimal> _AmtSale;

    private System.Nullable<decimal> _AmtNet;

    private System.Nullable<decimal> _ProfitMargin;

    private string _VoucherFileName;

    public VendInvDtlAIDView()
    {
    }

    /// <summary>
    /// nvarchar(2013) is the declared width; values longer than this are not expected from the
    /// view.
    /// </summary>
    [Column(Storage = "_ART", DbType = "nvarchar(2013)")]
    public string ART
    {
      get
      {
        return this._ART;
      }
      set
      {
        if ((this._ART != value))
        {
          this._ART = value;
        }
      }
    }

    [Column(Storage = "_JobId", DbType = "Int")]
    public System.Nullable<int> JobId
    {
      get
      {
        return this._JobId;
      }
      set
      {
        // Nullable comparison: null != null is false, so assigning null over null is a no-op, and
        // null versus any value counts as a change.
        if ((this._JobId != value))
        {
          this._JobId = value;
        }
      }
    }

    /// <summary>
    /// Scale 2 on Decimal(38,2) means amounts arrive rounded to cents, e.g. 12.345 in the view is
    /// 12.35 or similar, depending on the view.
    /// </summary>
    [Column(Storage = "_AmtSale", DbType = "Decimal(38,2)")]
    public System.Nullable<decimal> AmtSale
    {
      get
      {
        return this._AmtSale;
      }
      set
      {
        if ((this._AmtSale != value))
        {
          this._AmtSale = value;
        }
      }
    }

    [Column(Storage = "_AmtNet", DbType = "Decimal(38,2)")]
    public System.Nullable<decimal> AmtNet
    {
      get
      {
        return this._AmtNet;
      }
      set
      {
        if ((this._AmtNet != value))
        {
          this._AmtNet = value;
        }
      }
    }

    /// <summary>
    /// Scale 6 keeps margin precision finer than the amounts, e.g. 0.123457; nullable because the
    /// view may yield no margin for a row.
    /// </summary>
    [Column(Storage = "_ProfitMargin", DbType = "Decimal(38,6)")]
    public System.Nullable<decimal> ProfitMargin
    {
      get
      {
        return this._ProfitMargin;
      }
      set
      {
        if ((this._ProfitMargin != value))
        {
          this._ProfitMargin = value;
        }
      }
    }

    /// <summary>
    /// File name only, not a path or content; null when no voucher is attached.
    /// </summary>
    [Column(Storage = "_VoucherFileName", DbType = "nvarchar(255)")]
    public string VoucherFileName
    {
      get
      {
        return this._VoucherFileName;
      }
      set
      {
        if ((this._VoucherFileName != value))
        {
          this._VoucherFileName = value;
        }
      }
    }
  }
}
