// Stand-in for DevExpress.Xpf.RichEdit.RichEditUICommand (no registry serves DevExpress): the commands that bar and
// ribbon items bind to, one property each (the ones the client's markup names). Each runs on the RichEditControl given
// as parameter (directly, or as the target of an editor item's value), through RichEditControl.ExecuteCommand.
using System;
using System.Collections.Generic;
using System.Windows.Input;
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.RichEdit
{
    public class RichEditUICommand
    {
        private readonly Dictionary<string, ICommand> commands = new Dictionary<string, ICommand>();

        private ICommand Get(string name)
        {
            ICommand command;
            if (!commands.TryGetValue(name, out command))
                commands[name] = command = new RichEditUICommandItem(name);
            return command;
        }

        public ICommand AddSpacingAfterParagraph { get { return Get("AddSpacingAfterParagraph"); } }

        public ICommand AddSpacingBeforeParagraph { get { return Get("AddSpacingBeforeParagraph"); } }

        public ICommand ChangeFontBackColor { get { return Get("ChangeFontBackColor"); } }

        public ICommand ChangeFontColor { get { return Get("ChangeFontColor"); } }

        public ICommand ChangeFontName { get { return Get("ChangeFontName"); } }

        public ICommand ChangeFontSize { get { return Get("ChangeFontSize"); } }

        public ICommand ChangeStyle { get { return Get("ChangeStyle"); } }

        public ICommand ChangeTableBorderColor { get { return Get("ChangeTableBorderColor"); } }

        public ICommand ChangeTableCellsShading { get { return Get("ChangeTableCellsShading"); } }

        public ICommand CheckSpelling { get { return Get("CheckSpelling"); } }

        public ICommand ClearFormatting { get { return Get("ClearFormatting"); } }

        public ICommand ClosePageHeaderFooter { get { return Get("ClosePageHeaderFooter"); } }

        public ICommand CopySelection { get { return Get("CopySelection"); } }

        public ICommand CutSelection { get { return Get("CutSelection"); } }

        public ICommand DecreaseFontSize { get { return Get("DecreaseFontSize"); } }

        public ICommand DecrementIndent { get { return Get("DecrementIndent"); } }

        public ICommand EditChangeCase { get { return Get("EditChangeCase"); } }

        public ICommand EditMakeLowerCase { get { return Get("EditMakeLowerCase"); } }

        public ICommand EditMakeUpperCase { get { return Get("EditMakeUpperCase"); } }

        public ICommand EditPageFooter { get { return Get("EditPageFooter"); } }

        public ICommand EditPageHeader { get { return Get("EditPageHeader"); } }

        public ICommand EditRedo { get { return Get("EditRedo"); } }

        public ICommand EditToggleCase { get { return Get("EditToggleCase"); } }

        public ICommand EditUndo { get { return Get("EditUndo"); } }

        public ICommand FileOpen { get { return Get("FileOpen"); } }

        public ICommand FilePrint { get { return Get("FilePrint"); } }

        public ICommand FilePrintPreview { get { return Get("FilePrintPreview"); } }

        public ICommand FileSaveAs { get { return Get("FileSaveAs"); } }

        public ICommand Find { get { return Get("Find"); } }

        public ICommand FormatBulletedList { get { return Get("FormatBulletedList"); } }

        public ICommand FormatClearFormatting { get { return Get("FormatClearFormatting"); } }

        public ICommand FormatDecreaseFontSize { get { return Get("FormatDecreaseFontSize"); } }

        public ICommand FormatDecreaseIndent { get { return Get("FormatDecreaseIndent"); } }

        public ICommand FormatFont { get { return Get("FormatFont"); } }

        public ICommand FormatFontBackColor { get { return Get("FormatFontBackColor"); } }

        public ICommand FormatFontBold { get { return Get("FormatFontBold"); } }

        public ICommand FormatFontDoubleStrikeout { get { return Get("FormatFontDoubleStrikeout"); } }

        public ICommand FormatFontDoubleUnderline { get { return Get("FormatFontDoubleUnderline"); } }

        public ICommand FormatFontForeColor { get { return Get("FormatFontForeColor"); } }

        public ICommand FormatFontItalic { get { return Get("FormatFontItalic"); } }

        public ICommand FormatFontName { get { return Get("FormatFontName"); } }

        public ICommand FormatFontSize { get { return Get("FormatFontSize"); } }

        public ICommand FormatFontStrikeout { get { return Get("FormatFontStrikeout"); } }

        public ICommand FormatFontSubscript { get { return Get("FormatFontSubscript"); } }

        public ICommand FormatFontSuperscript { get { return Get("FormatFontSuperscript"); } }

        public ICommand FormatFontUnderline { get { return Get("FormatFontUnderline"); } }

        public ICommand FormatIncreaseFontSize { get { return Get("FormatIncreaseFontSize"); } }

        public ICommand FormatIncreaseIndent { get { return Get("FormatIncreaseIndent"); } }

        public ICommand FormatMultilevelList { get { return Get("FormatMultilevelList"); } }

        public ICommand FormatNumberingList { get { return Get("FormatNumberingList"); } }

        public ICommand FormatParagraph { get { return Get("FormatParagraph"); } }

        public ICommand FormatParagraphAddSpacingAfter { get { return Get("FormatParagraphAddSpacingAfter"); } }

        public ICommand FormatParagraphAddSpacingBefore { get { return Get("FormatParagraphAddSpacingBefore"); } }

        public ICommand FormatParagraphAlignCenter { get { return Get("FormatParagraphAlignCenter"); } }

        public ICommand FormatParagraphAlignJustify { get { return Get("FormatParagraphAlignJustify"); } }

        public ICommand FormatParagraphAlignLeft { get { return Get("FormatParagraphAlignLeft"); } }

        public ICommand FormatParagraphAlignRight { get { return Get("FormatParagraphAlignRight"); } }

        public ICommand FormatParagraphLineSpacing { get { return Get("FormatParagraphLineSpacing"); } }

        public ICommand FormatParagraphLineSpacingCustomize { get { return Get("FormatParagraphLineSpacingCustomize"); } }

        public ICommand FormatParagraphLineSpacingDouble { get { return Get("FormatParagraphLineSpacingDouble"); } }

        public ICommand FormatParagraphLineSpacingSesquialteral { get { return Get("FormatParagraphLineSpacingSesquialteral"); } }

        public ICommand FormatParagraphLineSpacingSingle { get { return Get("FormatParagraphLineSpacingSingle"); } }

        public ICommand FormatParagraphRemoveSpacingAfter { get { return Get("FormatParagraphRemoveSpacingAfter"); } }

        public ICommand FormatParagraphRemoveSpacingBefore { get { return Get("FormatParagraphRemoveSpacingBefore"); } }

        public ICommand GoToNextHeaderFooter { get { return Get("GoToNextHeaderFooter"); } }

        public ICommand GoToPageFooter { get { return Get("GoToPageFooter"); } }

        public ICommand GoToPageHeader { get { return Get("GoToPageHeader"); } }

        public ICommand GoToPreviousHeaderFooter { get { return Get("GoToPreviousHeaderFooter"); } }

        public ICommand IncreaseFontSize { get { return Get("IncreaseFontSize"); } }

        public ICommand IncrementIndent { get { return Get("IncrementIndent"); } }

        public ICommand InsertBookmark { get { return Get("InsertBookmark"); } }

        public ICommand InsertColumnBreak { get { return Get("InsertColumnBreak"); } }

        public ICommand InsertHyperlink { get { return Get("InsertHyperlink"); } }

        public ICommand InsertPageBreak { get { return Get("InsertPageBreak"); } }

        public ICommand InsertPageCountField { get { return Get("InsertPageCountField"); } }

        public ICommand InsertPageNumberField { get { return Get("InsertPageNumberField"); } }

        public ICommand InsertPicture { get { return Get("InsertPicture"); } }

        public ICommand InsertSectionBreakContinuous { get { return Get("InsertSectionBreakContinuous"); } }

        public ICommand InsertSectionBreakEvenPage { get { return Get("InsertSectionBreakEvenPage"); } }

        public ICommand InsertSectionBreakNextPage { get { return Get("InsertSectionBreakNextPage"); } }

        public ICommand InsertSectionBreakOddPage { get { return Get("InsertSectionBreakOddPage"); } }

        public ICommand InsertSymbol { get { return Get("InsertSymbol"); } }

        public ICommand InsertTable { get { return Get("InsertTable"); } }

        public ICommand InsertTableColumnToTheLeft { get { return Get("InsertTableColumnToTheLeft"); } }

        public ICommand InsertTableColumnToTheRight { get { return Get("InsertTableColumnToTheRight"); } }

        public ICommand InsertTableRowAbove { get { return Get("InsertTableRowAbove"); } }

        public ICommand InsertTableRowBelow { get { return Get("InsertTableRowBelow"); } }

        public ICommand MakeTextLowerCase { get { return Get("MakeTextLowerCase"); } }

        public ICommand MakeTextUpperCase { get { return Get("MakeTextUpperCase"); } }

        public ICommand MergeTableCells { get { return Get("MergeTableCells"); } }

        public ICommand PageMarginsModerate { get { return Get("PageMarginsModerate"); } }

        public ICommand PageMarginsNarrow { get { return Get("PageMarginsNarrow"); } }

        public ICommand PageMarginsNormal { get { return Get("PageMarginsNormal"); } }

        public ICommand PageMarginsWide { get { return Get("PageMarginsWide"); } }

        public ICommand ParagraphSuppressLineNumbers { get { return Get("ParagraphSuppressLineNumbers"); } }

        public ICommand PasteSelection { get { return Get("PasteSelection"); } }

        public ICommand RemoveSpacingAfterParagraph { get { return Get("RemoveSpacingAfterParagraph"); } }

        public ICommand RemoveSpacingBeforeParagraph { get { return Get("RemoveSpacingBeforeParagraph"); } }

        public ICommand Replace { get { return Get("Replace"); } }

        public ICommand ResetTableCellsAllBorders { get { return Get("ResetTableCellsAllBorders"); } }

        public ICommand SetDoubleParagraphSpacing { get { return Get("SetDoubleParagraphSpacing"); } }

        public ICommand SetLandscapePageOrientation { get { return Get("SetLandscapePageOrientation"); } }

        public ICommand SetPortraitPageOrientation { get { return Get("SetPortraitPageOrientation"); } }

        public ICommand SetSectionLineNumberingContinuous { get { return Get("SetSectionLineNumberingContinuous"); } }

        public ICommand SetSectionLineNumberingNone { get { return Get("SetSectionLineNumberingNone"); } }

        public ICommand SetSectionLineNumberingRestartNewPage { get { return Get("SetSectionLineNumberingRestartNewPage"); } }

        public ICommand SetSectionLineNumberingRestartNewSection { get { return Get("SetSectionLineNumberingRestartNewSection"); } }

        public ICommand SetSectionOneColumn { get { return Get("SetSectionOneColumn"); } }

        public ICommand SetSectionThreeColumns { get { return Get("SetSectionThreeColumns"); } }

        public ICommand SetSectionTwoColumns { get { return Get("SetSectionTwoColumns"); } }

        public ICommand SetSesquialteralParagraphSpacing { get { return Get("SetSesquialteralParagraphSpacing"); } }

        public ICommand SetSingleParagraphSpacing { get { return Get("SetSingleParagraphSpacing"); } }

        public ICommand ShowColumnsSetupForm { get { return Get("ShowColumnsSetupForm"); } }

        public ICommand ShowLineNumberingForm { get { return Get("ShowLineNumberingForm"); } }

        public ICommand ShowLineSpacingForm { get { return Get("ShowLineSpacingForm"); } }

        public ICommand ShowParagraphForm { get { return Get("ShowParagraphForm"); } }

        public ICommand ShowPasteSpecialForm { get { return Get("ShowPasteSpecialForm"); } }

        public ICommand ShowSplitTableCellsForm { get { return Get("ShowSplitTableCellsForm"); } }

        public ICommand ToggleBulletedList { get { return Get("ToggleBulletedList"); } }

        public ICommand ToggleDifferentFirstPage { get { return Get("ToggleDifferentFirstPage"); } }

        public ICommand ToggleDifferentOddAndEvenPages { get { return Get("ToggleDifferentOddAndEvenPages"); } }

        public ICommand ToggleFontBold { get { return Get("ToggleFontBold"); } }

        public ICommand ToggleFontDoubleStrikeout { get { return Get("ToggleFontDoubleStrikeout"); } }

        public ICommand ToggleFontDoubleUnderline { get { return Get("ToggleFontDoubleUnderline"); } }

        public ICommand ToggleFontItalic { get { return Get("ToggleFontItalic"); } }

        public ICommand ToggleFontStrikeout { get { return Get("ToggleFontStrikeout"); } }

        public ICommand ToggleFontSubscript { get { return Get("ToggleFontSubscript"); } }

        public ICommand ToggleFontSuperscript { get { return Get("ToggleFontSuperscript"); } }

        public ICommand ToggleFontUnderline { get { return Get("ToggleFontUnderline"); } }

        public ICommand ToggleHeaderFooterLinkToPrevious { get { return Get("ToggleHeaderFooterLinkToPrevious"); } }

        public ICommand ToggleMultiLevelList { get { return Get("ToggleMultiLevelList"); } }

        public ICommand ToggleParagraphAlignmentCenter { get { return Get("ToggleParagraphAlignmentCenter"); } }

        public ICommand ToggleParagraphAlignmentJustify { get { return Get("ToggleParagraphAlignmentJustify"); } }

        public ICommand ToggleParagraphAlignmentLeft { get { return Get("ToggleParagraphAlignmentLeft"); } }

        public ICommand ToggleParagraphAlignmentRight { get { return Get("ToggleParagraphAlignmentRight"); } }

        public ICommand ToggleShowWhitespace { get { return Get("ToggleShowWhitespace"); } }

        public ICommand ToggleSimpleNumberingList { get { return Get("ToggleSimpleNumberingList"); } }

        public ICommand ToggleTableCellsAllBorders { get { return Get("ToggleTableCellsAllBorders"); } }

        public ICommand ToggleTableCellsBottomBorder { get { return Get("ToggleTableCellsBottomBorder"); } }

        public ICommand ToggleTableCellsBottomCenterAlignment { get { return Get("ToggleTableCellsBottomCenterAlignment"); } }

        public ICommand ToggleTableCellsBottomLeftAlignment { get { return Get("ToggleTableCellsBottomLeftAlignment"); } }

        public ICommand ToggleTableCellsBottomRightAlignment { get { return Get("ToggleTableCellsBottomRightAlignment"); } }

        public ICommand ToggleTableCellsInsideBorder { get { return Get("ToggleTableCellsInsideBorder"); } }

        public ICommand ToggleTableCellsInsideHorizontalBorder { get { return Get("ToggleTableCellsInsideHorizontalBorder"); } }

        public ICommand ToggleTableCellsInsideVerticalBorder { get { return Get("ToggleTableCellsInsideVerticalBorder"); } }

        public ICommand ToggleTableCellsLeftBorder { get { return Get("ToggleTableCellsLeftBorder"); } }

        public ICommand ToggleTableCellsMiddleCenterAlignment { get { return Get("ToggleTableCellsMiddleCenterAlignment"); } }

        public ICommand ToggleTableCellsMiddleLeftAlignment { get { return Get("ToggleTableCellsMiddleLeftAlignment"); } }

        public ICommand ToggleTableCellsMiddleRightAlignment { get { return Get("ToggleTableCellsMiddleRightAlignment"); } }

        public ICommand ToggleTableCellsOutsideBorder { get { return Get("ToggleTableCellsOutsideBorder"); } }

        public ICommand ToggleTableCellsRightBorder { get { return Get("ToggleTableCellsRightBorder"); } }

        public ICommand ToggleTableCellsTopBorder { get { return Get("ToggleTableCellsTopBorder"); } }

        public ICommand ToggleTableCellsTopCenterAlignment { get { return Get("ToggleTableCellsTopCenterAlignment"); } }

        public ICommand ToggleTableCellsTopLeftAlignment { get { return Get("ToggleTableCellsTopLeftAlignment"); } }

        public ICommand ToggleTableCellsTopRightAlignment { get { return Get("ToggleTableCellsTopRightAlignment"); } }

        public ICommand ToggleTextCase { get { return Get("ToggleTextCase"); } }

        public ICommand ViewDraft { get { return Get("ViewDraft"); } }

        public ICommand ViewPrintLayout { get { return Get("ViewPrintLayout"); } }

        public ICommand ViewShowWhitespace { get { return Get("ViewShowWhitespace"); } }

        public ICommand ViewSimple { get { return Get("ViewSimple"); } }

        public ICommand ZoomIn { get { return Get("ZoomIn"); } }

        public ICommand ZoomOut { get { return Get("ZoomOut"); } }

        private sealed class RichEditUICommandItem : ICommand
        {
            private readonly string name;

            public RichEditUICommandItem(string name)
            {
                this.name = name;
            }

            public event EventHandler CanExecuteChanged
            {
                add { CommandManager.RequerySuggested += value; }
                remove { CommandManager.RequerySuggested -= value; }
            }

            public bool CanExecute(object parameter)
            {
                object value;
                var control = Target(parameter, out value);
                return control != null && control.CanExecuteCommand(name);
            }

            public void Execute(object parameter)
            {
                object value;
                var control = Target(parameter, out value);
                if (control != null && control.CanExecuteCommand(name))
                    control.ExecuteCommand(name, value);
            }

            private static RichEditControl Target(object parameter, out object value)
            {
                var edit = parameter as EditValueCommandParameter;
                value = edit == null ? null : edit.Value;
                return (edit == null ? parameter : edit.Target) as RichEditControl;
            }
        }
    }
}
