/*
 * A rich text box whose context-menu handlers call the control's own cut, copy, paste, select-all
 * and clear, and whose menu items are shown by a numeric mode. Paste accepts only clipboard text,
 * and any drag over the box is accepted.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Input;
using Microsoft.Win32;
using System.IO.Packaging;
using System.Windows.Markup;

namespace Solredex.CC.TextBoxContorl
{
    public partial class RtfTextBox : RichTextBox
    {
        public RtfTextBox()
        {
            // This builds the markup-defined menu items, so it must run before SetMenuItem uses
            // them.
            InitializeComponent();
        }
        #region
        private void CommandBinding_CutExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.Cut();
        }

        private void CommandBinding_CopyExecuted(object sender,ExecutedRoutedEventArgs e)
        {
            this.Copy();
        }

        private void CommandBinding_PasteExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            if (Clipboard.ContainsText())
            {
                // Rewriting the clipboard with its own plain text drops rich formatting, so Paste
                // inserts bare text; an image alone pastes nothing.
                Clipboard.SetText(Clipboard.GetText());
                this.Paste();
            }
            else if (Clipboard.ContainsImage())
            {
                return;
            }
        }

        private void CommandBinding_SelectAllExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.SelectAll();
        }

        private void menuItem_Clear_Click(object sender, RoutedEventArgs e)
        {
            // Removing every block leaves an empty document.
            this.Document.Blocks.Clear();
        }
        #endregion
        public void SetMenuItem(int type)
        {
            // Items are only ever made Visible, never hidden, so calls add up: mode 1 then 3 still
            // shows Clear, and other numbers change nothing.
            switch (type)
            {
                case 1:
                    this.menuItem_Copy.Visibility = Visibility.Visible;
                    this.menuItem_SelectAll.Visibility = Visibility.Visible;
                    this.separator1.Visibility = Visibility.Visible;
                    this.menuItem_Clear.Visibility = Visibility.Visible;
                    break;
                case 2:
                    this.menuItem_Cut.Visibility = Visibility.Visible;
                    this.menuItem_Copy.Visibility = Visibility.Visible;
                    this.menuItem_Paste.Visibility = Visibility.Visible;
                    this.menuItem_SelectAll.Visibility = Visibility.Visible;
                    break;
                case 3:
                    this.menuItem_Copy.Visibility = Visibility.Visible;
                    break;
                default:
                    break;
            }
        }

        protected override void OnPreviewDragOver(DragEventArgs e)
        {
            // The base handling is skipped, so any dragged data shows as droppable.
            e.Handled = true;
            e.Effects = DragDropEffects.All;
        }
    }
}
