// Stand-in for the commands of DevExpress.Xpf.RichEdit (no registry serves DevExpress): what each command of
// RichEditUICommand does to a RichEditControl, through WPF's editing commands and the text selection. Commands that
// the WPF editor has no counterpart for (page layout, sections, tables, headers and footers, fields) cannot run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.XtraRichEdit;

namespace DevExpress.Xpf.RichEdit
{
    internal static class RichEditCommands
    {
        private static readonly Dictionary<string, RoutedUICommand> Routed = new Dictionary<string, RoutedUICommand>
        {
            { "EditUndo", ApplicationCommands.Undo },
            { "EditRedo", ApplicationCommands.Redo },
            { "CutSelection", ApplicationCommands.Cut },
            { "CopySelection", ApplicationCommands.Copy },
            { "PasteSelection", ApplicationCommands.Paste },
            { "ToggleFontBold", EditingCommands.ToggleBold },
            { "ToggleFontItalic", EditingCommands.ToggleItalic },
            { "ToggleFontUnderline", EditingCommands.ToggleUnderline },
            { "ToggleFontSubscript", EditingCommands.ToggleSubscript },
            { "ToggleFontSuperscript", EditingCommands.ToggleSuperscript },
            { "IncreaseFontSize", EditingCommands.IncreaseFontSize },
            { "DecreaseFontSize", EditingCommands.DecreaseFontSize },
            { "IncrementIndent", EditingCommands.IncreaseIndentation },
            { "DecrementIndent", EditingCommands.DecreaseIndentation },
            { "ToggleBulletedList", EditingCommands.ToggleBullets },
            { "ToggleSimpleNumberingList", EditingCommands.ToggleNumbering },
            { "ToggleParagraphAlignmentLeft", EditingCommands.AlignLeft },
            { "ToggleParagraphAlignmentCenter", EditingCommands.AlignCenter },
            { "ToggleParagraphAlignmentRight", EditingCommands.AlignRight },
            { "ToggleParagraphAlignmentJustify", EditingCommands.AlignJustify },
        };

        /// <summary>The commands known under a second name (the bars' names for the ribbon's commands).</summary>
        private static readonly Dictionary<string, string> SameAs = new Dictionary<string, string>
        {
            { "FormatFontBold", "ToggleFontBold" },
            { "FormatFontItalic", "ToggleFontItalic" },
            { "FormatFontUnderline", "ToggleFontUnderline" },
            { "FormatFontStrikeout", "ToggleFontStrikeout" },
            { "FormatFontSubscript", "ToggleFontSubscript" },
            { "FormatFontSuperscript", "ToggleFontSuperscript" },
            { "FormatIncreaseFontSize", "IncreaseFontSize" },
            { "FormatDecreaseFontSize", "DecreaseFontSize" },
            { "FormatClearFormatting", "ClearFormatting" },
            { "FormatFontName", "ChangeFontName" },
            { "FormatFontSize", "ChangeFontSize" },
            { "FormatFontForeColor", "ChangeFontColor" },
            { "FormatFontBackColor", "ChangeFontBackColor" },
            { "FormatBulletedList", "ToggleBulletedList" },
            { "FormatNumberingList", "ToggleSimpleNumberingList" },
            { "FormatIncreaseIndent", "IncrementIndent" },
            { "FormatDecreaseIndent", "DecrementIndent" },
            { "FormatParagraphAlignLeft", "ToggleParagraphAlignmentLeft" },
            { "FormatParagraphAlignCenter", "ToggleParagraphAlignmentCenter" },
            { "FormatParagraphAlignRight", "ToggleParagraphAlignmentRight" },
            { "FormatParagraphAlignJustify", "ToggleParagraphAlignmentJustify" },
            { "FormatParagraphLineSpacingSingle", "SetSingleParagraphSpacing" },
            { "FormatParagraphLineSpacingSesquialteral", "SetSesquialteralParagraphSpacing" },
            { "FormatParagraphLineSpacingDouble", "SetDoubleParagraphSpacing" },
            { "EditMakeUpperCase", "MakeTextUpperCase" },
            { "EditMakeLowerCase", "MakeTextLowerCase" },
            { "EditToggleCase", "ToggleTextCase" },
        };

        private static readonly HashSet<string> Own = new HashSet<string>
        {
            "FileOpen", "FilePrint", "ZoomIn", "ZoomOut", "ClearFormatting", "MakeTextUpperCase", "MakeTextLowerCase",
            "ToggleTextCase", "ChangeFontName", "ChangeFontSize", "ChangeFontColor", "ChangeFontBackColor",
            "SetSingleParagraphSpacing", "SetSesquialteralParagraphSpacing", "SetDoubleParagraphSpacing", "CheckSpelling",
            "ToggleFontStrikeout",
        };

        public static bool CanExecute(RichEditControl control, string name)
        {
            string same;
            if (SameAs.TryGetValue(name, out same))
                name = same;
            if (!control.IsEnabled)
                return false;
            RoutedUICommand routed;
            if (Routed.TryGetValue(name, out routed))
                return routed.CanExecute(null, control.TextBox);
            return Own.Contains(name);
        }

        public static void Execute(RichEditControl control, string name, object value)
        {
            string same;
            if (SameAs.TryGetValue(name, out same))
                name = same;
            var box = control.TextBox;
            RoutedUICommand routed;
            if (Routed.TryGetValue(name, out routed))
            {
                routed.Execute(null, box);
                return;
            }
            var selection = box.Selection;
            switch (name)
            {
                case "FileOpen":
                    var open = new Microsoft.Win32.OpenFileDialog { Filter = "Documents|*.rtf;*.txt;*.htm;*.html;*.mht;*.docx;*.odt" };
                    if (open.ShowDialog() == true)
                    {
                        using (var stream = File.OpenRead(open.FileName))
                            control.LoadDocument(stream, FormatOf(open.FileName));
                        control.Modified = true;
                    }
                    break;
                case "FilePrint":
                    var print = new PrintDialog();
                    if (print.ShowDialog() == true)
                        print.PrintDocument(((IDocumentPaginatorSource)box.Document).DocumentPaginator, "Document");
                    break;
                case "ZoomIn":
                    control.Zoom(1.1);
                    break;
                case "ZoomOut":
                    control.Zoom(1 / 1.1);
                    break;
                case "ClearFormatting":
                    selection.ClearAllProperties();
                    break;
                // Setting the selection's Text replaces its runs with plain text, which takes the
                // formatting at the selection's start, so mixed formatting inside the selection is
                // lost, unlike DevExpress's case commands.
                case "MakeTextUpperCase":
                    selection.Text = selection.Text.ToUpper();
                    break;
                case "MakeTextLowerCase":
                    selection.Text = selection.Text.ToLower();
                    break;
                case "ToggleTextCase":
                    var chars = selection.Text.ToCharArray();
                    for (int i = 0; i < chars.Length; i++)
                        chars[i] = char.IsUpper(chars[i]) ? char.ToLower(chars[i]) : char.ToUpper(chars[i]);
                    selection.Text = new string(chars);
                    break;
                case "ToggleFontStrikeout":
                    // Any text decoration present, underline included, counts as struck out and is
                    // cleared here; DevExpress keeps strikeout and underline as separate character
                    // properties, so its toggle leaves underline alone.
                    var decorations = selection.GetPropertyValue(Inline.TextDecorationsProperty) as TextDecorationCollection;
                    selection.ApplyPropertyValue(Inline.TextDecorationsProperty,
                        decorations != null && decorations.Count > 0 ? null : TextDecorations.Strikethrough);
                    break;
                case "ChangeFontName":
                    if (value != null)
                        selection.ApplyPropertyValue(TextElement.FontFamilyProperty, new FontFamily(value.ToString()));
                    break;
                case "ChangeFontSize":
                    if (value != null)
                        selection.ApplyPropertyValue(TextElement.FontSizeProperty, Convert.ToDouble(value) * 96.0 / 72.0);
                    break;
                case "ChangeFontColor":
                    if (value is Color)
                        selection.ApplyPropertyValue(TextElement.ForegroundProperty, new SolidColorBrush((Color)value));
                    break;
                case "ChangeFontBackColor":
                    if (value is Color)
                        selection.ApplyPropertyValue(TextElement.BackgroundProperty, new SolidColorBrush((Color)value));
                    break;
                case "SetSingleParagraphSpacing":
                    selection.ApplyPropertyValue(Block.LineHeightProperty, box.FontSize * 1.15);
                    break;
                case "SetSesquialteralParagraphSpacing":
                    selection.ApplyPropertyValue(Block.LineHeightProperty, box.FontSize * 1.15 * 1.5);
                    break;
                case "SetDoubleParagraphSpacing":
                    selection.ApplyPropertyValue(Block.LineHeightProperty, box.FontSize * 1.15 * 2);
                    break;
                case "CheckSpelling":
                    // Runs as a command, so that a command execution listener added to the control sees it first.
                    var check = new DevExpress.XtraRichEdit.Commands.CheckSpellingCommand(() => box.SpellCheck.IsEnabled = true)
                    {
                        Listener = control.GetService(typeof(DevExpress.Services.ICommandExecutionListenerService)) as DevExpress.Services.Implementation.CommandExecutionListenerService,
                    };
                    // Unlike DevExpress, whose spelling command opens its spell checker's dialog,
                    // running this only turns on the text box's own WPF spell check, which
                    // underlines misspelt words.
                    check.Execute();
                    break;
            }
        }

        internal static DocumentFormat FormatOf(string path)
        {
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".rtf": return DocumentFormat.Rtf;
                case ".htm":
                case ".html": return DocumentFormat.Html;
                case ".mht": return DocumentFormat.Mht;
                case ".docx": return DocumentFormat.OpenXml;
                case ".odt": return DocumentFormat.OpenDocument;
                default: return DocumentFormat.PlainText;
            }
        }
    }
}
