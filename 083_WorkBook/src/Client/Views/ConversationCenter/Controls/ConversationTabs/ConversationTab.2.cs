/*
 * Declares the callback signature a conversation tab uses to report a selection change, passing
 * new and old selections plus a flag.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.Server.Services.Scheduling; (namespace held by no part)

namespace WorkBook.Client.Views.ConversationCenter.Controls.ConversationTabs
{
    public delegate void SelectionChangedDelegate(ConversationTab sender, IEnumerable<object> newval, IEnumerable<object> oldval, bool task);
}
