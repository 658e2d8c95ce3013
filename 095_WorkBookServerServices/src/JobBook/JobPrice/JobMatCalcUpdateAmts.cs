/*
 * Carries three optional decimal totals (net, sale and Cm) as plain settable values; any may be
 * null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
   public class JobMatCalcUpdateAmts
   {
      public Nullable<Decimal> AmtNetTotal { get; set; }
      public Nullable<Decimal> AmtSaleTotal { get; set; }
      public Nullable<Decimal> AmtCmTotal { get; set; }
   }
}
