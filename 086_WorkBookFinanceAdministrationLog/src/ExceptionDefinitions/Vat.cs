using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Logic.ExceptionDefinitions
{
    /// <summary>
    /// The messages of the VAT setup (VAT rates, activity and account VAT codes, VAT return codes) under the names
    /// 087's VATService uses (E.Vat.X); each is the MessageEnum member of the same name.
    /// </summary>
    public static class Vat
    {
        public const MessageEnum UnknownVatHeader84095 = MessageEnum.UnknownVatHeader84095;
        public const MessageEnum UnknownARPVat84208 = MessageEnum.UnknownARPVat84208;
        public const MessageEnum NotNullable26085 = MessageEnum.NotNullable26085;
        public const MessageEnum NotNullable26086 = MessageEnum.NotNullable26086;
        public const MessageEnum NotUnique11054 = MessageEnum.NotUnique11054;
        public const MessageEnum LastTimeIntervalNotDeletable14645 = MessageEnum.LastTimeIntervalNotDeletable14645;
        public const MessageEnum Negative29793 = MessageEnum.Negative29793;
        public const MessageEnum Negative53170 = MessageEnum.Negative53170;
        public const MessageEnum NoTbound23490 = MessageEnum.NoTbound23490;
        public const MessageEnum OutOf53391 = MessageEnum.OutOf53391;
        public const MessageEnum ReplacementIsManualCorrectionCode16673 = MessageEnum.ReplacementIsManualCorrectionCode16673;
        public const MessageEnum UnknownVatActivity72443 = MessageEnum.UnknownVatActivity72443;
    }
}
