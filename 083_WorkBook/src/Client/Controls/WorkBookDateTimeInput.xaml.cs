/*
 * Code-behind for a date-picking child window: the constructor fills the prompt, starting date and
 * title, and the buttons end the dialog through DialogResult.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Controls
{
	public partial class WorkBookDateTimeInput : ChildWindow
	{
		public WorkBookDateTimeInput()
		{
			this.InitializeComponent();
		}

        /// <summary>
        /// 时间选择对话框
        /// </summary>
        /// <param name="textTitle">提示文本</param>
        /// <param name="date">日期</param>
        /// <param name="title">标题</param>
        public WorkBookDateTimeInput(string textTitle, DateTime date,string title="WorkBook")
        {
            this.InitializeComponent();

            this.TextTitle.Text=textTitle;


            this.EditDatePicker.SelectedDate = date;

       
           this.Title=title;
           // Puts OK first in the tab order.
           this.OKButton.TabIndex = 0;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // With no date selected, OK sets no result, so a true result always comes with a date.
            if (this.EditDatePicker.SelectedDate.HasValue)
            {
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {

            this.DialogResult = false;
        }
	}
}
