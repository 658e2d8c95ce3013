// Stand-in for DevExpress's rich text layout: the document read as paragraphs and tables (no registry serves DevExpress).
using System.Collections.Generic;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    internal abstract class Block { }

    internal sealed class ParaBlock : Block
    {
        public readonly List<Elem> Elems = new();
        public Table Table;
    }

    internal sealed class TableBlock : Block
    {
        public Table Table;
        /// <summary>Rows, then cells, then the paragraphs of each cell.</summary>
        public readonly List<List<List<ParaBlock>>> Rows = new();
    }

    internal static class Blocks
    {
        public static List<Block> Read(Document document)
        {
            var items = document.Items;
            var blocks = new List<Block>();
            var para = new ParaBlock();
            var i = 0;
            while (i < items.Count)
            {
                var e = items[i];
                if (e.Kind == ElemKind.TableStart)
                {
                    if (para.Elems.Count > 0)
                    {
                        blocks.Add(para);
                        para = new ParaBlock();
                    }
                    blocks.Add(ReadTable(items, ref i));
                    continue;
                }
                if (e.Kind == ElemKind.ParaEnd)
                {
                    blocks.Add(para);
                    para = new ParaBlock();
                }
                else if (e.IsContent)
                    para.Elems.Add(e);
                i++;
            }
            if (para.Elems.Count > 0)
                blocks.Add(para);
            return blocks;
        }

        private static TableBlock ReadTable(List<Elem> items, ref int i)
        {
            var table = items[i].Table;
            var block = new TableBlock { Table = table };
            var row = new List<List<ParaBlock>>();
            var cell = new List<ParaBlock>();
            var para = new ParaBlock { Table = table };
            i++;
            while (i < items.Count)
            {
                var e = items[i++];
                if (e.Table == table && e.Kind == ElemKind.TableEnd)
                    break;
                if (e.Table == table && e.Kind == ElemKind.CellEnd)
                {
                    cell.Add(para);
                    row.Add(cell);
                    cell = new List<ParaBlock>();
                    para = new ParaBlock { Table = table };
                }
                else if (e.Table == table && e.Kind == ElemKind.RowEnd)
                {
                    block.Rows.Add(row);
                    row = new List<List<ParaBlock>>();
                }
                else if (e.Kind == ElemKind.ParaEnd)
                {
                    cell.Add(para);
                    para = new ParaBlock { Table = table };
                }
                else if (e.IsContent)
                    para.Elems.Add(e);
                // Markers of a table created inside a cell are read as plain cell content.
            }
            return block;
        }

        /// <summary>Consecutive elements with the same formatting and link, as runs.</summary>
        public static IEnumerable<List<Elem>> Runs(List<Elem> elems)
        {
            List<Elem> run = null;
            foreach (var e in elems)
            {
                if (run != null && e.Kind == ElemKind.Char && run[0].Kind == ElemKind.Char &&
                    e.Link == run[0].Link && (e.Format == run[0].Format || (e.Format != null && e.Format.SameAs(run[0].Format))))
                {
                    run.Add(e);
                    continue;
                }
                if (run != null) yield return run;
                run = new List<Elem> { e };
            }
            if (run != null) yield return run;
        }
    }
}
