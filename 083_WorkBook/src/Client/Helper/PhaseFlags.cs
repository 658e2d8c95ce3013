namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Written from its caller (the price phases' move up / move down / renumber buttons pass it as the change type of
    /// ChangePhaseNumber; no file holds it). Renumber = 3, the change type the jobs module's phase ordering passes to the
    /// same stored procedure (JobPricePhaseChangeNum); Up = 1 and Down = 2 (chosen: the values before it in the order the
    /// buttons name them).
    /// </summary>
    public enum PhaseFlags
    {
        Up = 1,
        Down = 2,
        Renumber = 3
    }
}
