/*
 * A floating widget window whose constructor only loads its XAML-defined content, with no data
 * loading of its own.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.Home.Widgets
{
    public partial class EmployeeList : FloatableWindow
    {
        public EmployeeList()
        {
            InitializeComponent();
        }

        public override void SaveSetting()
        {
            throw new NotImplementedException();
        }
    }
}
