/*
 * Reports the build type; IsDebugBuild always returns false, whatever the build configuration.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Helper
{
    public static class DevelopmentHelper
    {
        public static Boolean IsDebugBuild()
        {
            return false;
        }
    }
}
