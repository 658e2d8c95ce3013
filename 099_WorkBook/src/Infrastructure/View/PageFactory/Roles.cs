/*
 * Role values, where None is zero and ViewReport is one.
 */
namespace Infrastructure.View.PageFactory
{
    public enum Roles
    {
        None = 0,
        ViewReport = 1
    }
}
