/*
 * Plain data for one week: its number, Monday, Sunday and a text.
 */
using System;
namespace WorkBook.Client.Controls.Todo {
    public class Week {
        public int WeekOfYear { get; set; }
        public DateTime Monday { get; set; }
        public DateTime Sunday { get; set; }

        public string WeekDetail { get; set; }
    }
}
