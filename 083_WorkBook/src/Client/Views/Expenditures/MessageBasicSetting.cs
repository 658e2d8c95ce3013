namespace WorkBook.Client.Views.Expenditures
{
    /// <summary>
    /// The message and basic setting ids that the expenditure move window names as MessageBasicSetting.X (written from
    /// its caller; no file holds them): ConfirmMove, the message asking to confirm the move (70601), and EnableMoveDate,
    /// the basic setting whose "1" makes the move date editable (9301). Own values (no file shows them; beside the
    /// shared message classes' own ranges).
    /// </summary>
    public enum MessageBasicSetting
    {
        ConfirmMove = 70601,
        EnableMoveDate = 9301
    }
}
