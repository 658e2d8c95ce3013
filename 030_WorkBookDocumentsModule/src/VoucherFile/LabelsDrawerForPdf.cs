/*
 * Supplies larger-font variants of the label, value and voucher text. It also supplies a
 * LabelsDrawer whose label and value drawers are replaced with these variants after the base
 * constructor runs.
 */
using WorkBook.Documents.Module;

namespace WorkBook.Documents.Module.VoucherFile;

public class LabelsDrawerForPdf : LabelsDrawer
{
    public LabelsDrawerForPdf(VoucherText voucherText, double alpha = 0.6) : base(voucherText, alpha)
    {
        // These use a fixed 0.6 alpha, not the alpha argument.
        LabelText = new LabelTextForPdf(0.6);
        ValueText = new ValueTextForPdf(0.6);
    }
}

public class LabelTextForPdf : TextBase
{
    public LabelTextForPdf(double alpha = 0.6) : base(alpha)
    {
        FontPointSize = 24;
    }
}

public class ValueTextForPdf : ValueText
{
    public ValueTextForPdf(double alpha = 0.6) : base(alpha)
    {
        FontPointSize = 28;
    }
}

public class VoucherTextForPdf : VoucherText
{
    public VoucherTextForPdf() : base(0.6)
    {
        FontPointSize = 100;
    }
}
