using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Logic.ExceptionDefinitions
{
    /// <summary>
    /// Messages shared by the finance services, under the names 087's VATService uses (E.Generic.X); each is the
    /// MessageEnum member of the same name.
    /// </summary>
    public static class Generic
    {
        public const MessageEnum ThisEntityIsReadOnly = MessageEnum.ThisEntityIsReadOnly;
    }
}
