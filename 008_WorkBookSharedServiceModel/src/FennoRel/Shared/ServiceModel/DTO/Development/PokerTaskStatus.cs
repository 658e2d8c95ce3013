namespace WorkBook.Shared.ServiceModel.DTO.Development
{
   /// <summary>
   /// Task states valued 10, 30 and 40; 20 has no member.
   /// </summary>
   public enum PokerTaskStatus
   {
      Open = 10,
      Skipped = 30,
      Closed = 40,
	}
}
