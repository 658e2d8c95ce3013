/*
 * Declares a parameterless show delegate and a floating-window contract with maximum sizes, a
 * coordinate, a read-only open flag, a Showed event and settings saving.
 */
namespace WorkBook.UI.Controls.CommonControls
{
    public delegate void ShowHandler();

    public interface IFloatableWindow
    {
        event ShowHandler Showed;
        double MaxWidth { get; set; }
        double MaxHeight { get; set; }
        Coordinate Coordinate { get; set; }
        bool IsOpened { get; }
        void SaveSetting();
    }
}
