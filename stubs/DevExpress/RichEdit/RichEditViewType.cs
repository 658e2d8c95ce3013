// Stand-in for DevExpress's RichEditViewType (DevExpress.XtraRichEdit) (no registry serves DevExpress): how an editor lays its
// document out - as one running text (Simple), as text with page breaks marked (Draft), or page by page (PrintLayout).
namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType
    {
        Simple,
        Draft,
        PrintLayout
    }
}
