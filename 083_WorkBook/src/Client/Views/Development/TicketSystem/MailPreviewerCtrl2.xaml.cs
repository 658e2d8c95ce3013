/*
 * Fills a stack panel with sample messages. Each data load clears the panel and then adds 25
 * MessageCtrl instances, each given 1000 random lowercase letters through SetText.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

// using WorkBook.SharedResources.Models; (namespace held by no part)

// using WorkBook.UI.Common.Dialog; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using WorkBook.UI.Controls;
// using WorkBook.Client.Services; (namespace held by no part)
namespace WorkBook.Client.Views.Development.TicketSystem
{
    public partial class MailPreviewerCtrl2 : Infrastructure.View.BaseUserControlView
    {
        public MailPreviewerCtrl2()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
            // Clearing first keeps a reload from adding another 25 messages below the earlier
            // ones.
            this.MessageStackPanel.Children.Clear();
            this.GenerateMessages(25);
        }

        private void GenerateMessages(int count)
        {
            // One Random instance is shared by every message built in this call.
            Random r = new Random();
            for (int i = 0; i < count; i++)
            {
                MessageCtrl message = new MessageCtrl();
                string text = "";
                for (int j = 0; j < 1000; j++)
                {
                     int rnd = r.Next(0, 26);
                     // r.Next(0, 26) yields 0 to 25, so 'a' + rnd runs from 'a' to 'z'.
                     char c = (char)('a' + rnd);
                     text += c;
                }
                message.SetText(text);
                this.MessageStackPanel.Children.Add(message);
            }
        }
    }
}
