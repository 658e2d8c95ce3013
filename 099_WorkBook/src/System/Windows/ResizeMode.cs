/*
 * Four window resize modes, numbered implicitly from NoResize as zero to CanResizeWithGrip as
 * three.
 */
namespace System.Windows
{
    public enum ResizeMode
    {
        NoResize,
        CanMinimize,
        CanResize,
        CanResizeWithGrip
    }
}
