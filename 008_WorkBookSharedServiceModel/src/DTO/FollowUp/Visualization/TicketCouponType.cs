namespace WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization
{
    /// <summary>
    /// The ticket coupon type of a job (enum 802, as Job.TicketCouponType's description gives it): 1 hour ticket,
    /// 2 total expense ticket. The members are the names 062's ticket coupon list uses.
    /// </summary>
    public enum TicketCouponType
    {
        time = 1,
        sales = 2
    }
}
