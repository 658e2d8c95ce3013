/*
 * Plain holder for one job expense line's totals: line text, plan, price, time, material, vendor,
 * requisition and consumption sales, draft, real and total invoicing, and a consumption
 * difference. It does no calculation. The Key attribute marks JobExID as the identity for
 * consumers that read data annotations.
 */
namespace FennoRel.Server.Shared
{
	using System.ComponentModel.DataAnnotations;

	public class ShortJobExpTotal
	{
		public ShortJobExpTotal()
		{
		}

		private int jobExId;
		private string lineTxt;
		/// <summary>
		/// The amounts are nullable so that a missing value can be told apart from 0.
		/// </summary>
		private decimal? planSale;
		private decimal? price;
		private decimal? timeSale;
		private decimal? matSale;
		private decimal? vendSale;
		private decimal? reqSale;
		private decimal? consSale;
		private decimal? invDraft;
		private decimal? invReal;
		private decimal? invTotal;
		private decimal? consDiff;

		 /// <summary>
		 /// Marks this as the key for code that reads System.ComponentModel.DataAnnotations
		 /// attributes.
		 /// </summary>
		 [Key]
		public int JobExID
		{
			get
			{
				return this.jobExId;
			}

			set
			{
				this.jobExId = value;
			}
		}

		public string LineTxt
		{
			get
			{
				return this.lineTxt;
			}

			set
			{
				this.lineTxt = value;
			}
		}

		public decimal? PlanSale
		{
			get
			{
				return this.planSale;
			}

			set
			{
				this.planSale = value;
			}
		}
		public decimal? Price
		{
			get
			{
				return this.price;
			}

			set
			{
				this.price = value;
			}
		}

		public decimal? TimeSale
		{
			get
			{
				return this.timeSale;
			}

			set
			{
				this.timeSale = value;
			}
		}

		public decimal? MatSale
		{
			get
			{
				return this.matSale;
			}

			set
			{
				this.matSale = value;
			}
		}

		public decimal? VendSale
		{
			get
			{
				return this.vendSale;
			}

			set
			{
				this.vendSale = value;
			}
		}

		public decimal? ReqSale
		{
			get
			{
				return this.reqSale;
			}

			set
			{
				this.reqSale = value;
			}
		}

		public decimal? ConsSale
		{
			get
			{
				return this.consSale;
			}

			set
			{
				this.consSale = value;
			}
		}

		public decimal? InvDraft
		{
			get
			{
				return this.invDraft;
			}

			set
			{
				this.invDraft = value;
			}
		}

		public decimal? InvReal
		{
			get
			{
				return this.invReal;
			}

			set
			{
				this.invReal = value;
			}
		}

		public decimal? InvTotal
		{
			get
			{
				return this.invTotal;
			}

			set
			{
				this.invTotal = value;
			}
		}

		/// <summary>
		/// Stored exactly as assigned; nothing here derives it from the other amounts.
		/// </summary>
		public decimal? ConsDiff
		{
			get
			{
				return this.consDiff;
			}

			set
			{
				this.consDiff = value;
			}
		}
	}
}
