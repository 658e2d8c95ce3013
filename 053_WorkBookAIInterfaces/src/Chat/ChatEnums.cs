namespace WorkBook.AI.Interfaces.Chat;

public static class ChatEnums
{
    public enum ResponseStyle
    {
        HighlyFocused = 0,
        Focused = 30,
        Balanced = 75,
        Creative = 100,
        Imaginative = 150,
        HighlyUnconstrained = 200,
        // 070's JobPlanAILogic generates and adjusts job plans as Detailed; no file shows its value: a value of its own,
        // between Focused and Balanced.
        Detailed = 50
    }

    /// <summary>
    /// Divides by 100: Balanced (75) gives 0.75, HighlyUnconstrained gives 2.0.
    /// </summary>
    public static double ToTemperatureValue(this ResponseStyle style) => (int)style / 100.0;
}
