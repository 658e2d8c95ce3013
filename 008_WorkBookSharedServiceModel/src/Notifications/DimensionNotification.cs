/*
 * Notifies the dimension channel that a dimension under some reference key changed. The ledger
 * subclass fixes the key to Ledger, so its callers pass only the id and the type.
 */
using System;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Dimension;


namespace WorkBook.Shared.ServiceModel.Notifications
{
  public class DimensionNotification : BaseNotification<int>
  {
    public DimensionNotification(int id, DimensionReferenceKey key, NotificationType type = NotificationType.Update)
    {
      this.Id = id;
      this.Type = type;
      Key = key;
    }

    public DimensionReferenceKey Key { get; set; }

    public override NotificationChannel Channel { get { return NotificationChannel.Dimension; } }

  }

	 public class LedgerDimensionNotification : DimensionNotification
	{
		/// <summary>
		/// Passes Ledger as the key; Channel is inherited and stays Dimension.
		/// </summary>
		public LedgerDimensionNotification(int id, NotificationType type = NotificationType.Update) : base(id,DimensionReferenceKey.Ledger, type)
		{
		}
	}
}
