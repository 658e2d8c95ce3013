/*
 * Turns a task or ticket row into a colour brush by comparing its planned hours (Hrs) with its
 * registered hours (HrsTimeReg), treating null hours as 0. Any other value keeps both at 0 and
 * yields null.
 */
using System;
using WorkBook.Client.Common;
using System.Windows.Data;
using System.Windows.Media;
using System.Globalization;

namespace WorkBook.Client.Views.ConversationCenter.Controls.ConversationTabs
{
    public class ProgressBarConverter : IValueConverter
    {
        public Object Convert(Object value, 
                              Type targetType, 
                              Object parameter, 
                              CultureInfo culture)
        {

            decimal hrs = 0;
            decimal hrsTimeReg = 0;
            bool isCompleted = false;

            if (value is Server.Services.ConversationCenter.ConversationsTaskView)
            {
                hrs = (value as Server.Services.ConversationCenter.ConversationsTaskView).Hrs ?? 0;
                hrsTimeReg = (value as Server.Services.ConversationCenter.ConversationsTaskView).HrsTimeReg ?? 0;
                isCompleted = (value as Server.Services.ConversationCenter.ConversationsTaskView).IsCompleted;
            }

            if (value is Server.Services.ConversationCenter.ConversationsTicketView)
            {
                hrs = (value as Server.Services.ConversationCenter.ConversationsTicketView).Hrs ?? 0;
                hrsTimeReg = (value as Server.Services.ConversationCenter.ConversationsTicketView).HrsTimeReg ?? 0;
            }

            // No planned hours and nothing registered gives no brush at all.
            if (hrs == 0 && hrsTimeReg <= 0)
                return null;
            // Tickets never set isCompleted, so a ticket whose hours are equal is always yellow; a
            // task with 8 planned and 8 registered is yellow while open and falls through to green
            // once completed.
            if (isCompleted == false && hrs == hrsTimeReg)
                return new SolidColorBrush(Colors.Yellow);
            // Registered hours with no plan count as green rather than as over plan.
            if (hrs == 0)
                return new SolidColorBrush(Colors.Green);
            // Over plan is red, and at or under plan is green: with 8 planned, 10 registered gives
            // red and 6 registered gives green.
            return hrsTimeReg > hrs ? 
                new SolidColorBrush(Colors.Red) 
                : new SolidColorBrush(Colors.Green);
        }

        // No need to implement converting back on a one-way binding 
        public object ConvertBack(Object value,
                                  Type targetType,
                                  Object parameter,
                                  CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
