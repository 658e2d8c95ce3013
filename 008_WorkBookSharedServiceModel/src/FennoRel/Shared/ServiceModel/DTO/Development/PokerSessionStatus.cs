namespace WorkBook.Shared.ServiceModel.DTO.Development
{
    /// <summary>
    /// Numeric values are spaced apart; stored values must keep them.
    /// </summary>
    public enum PokerSessionStatus
    {
        Pending = 10,
        // The status 048's poker planning gives a new session; 20, the free step between Pending and Skipped.
        Open = 20,
        Skipped = 30,
        Completed = 40
	}
}
