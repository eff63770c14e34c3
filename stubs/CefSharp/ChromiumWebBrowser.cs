// Stands in for CefSharp.Wpf.ChromiumWebBrowser: a WPF element that keeps its Address and shows nothing.
using System;
using System.Windows.Controls;

namespace CefSharp.Wpf
{
    public class ChromiumWebBrowser : ContentControl, IDisposable
    {
        public string Address { get; set; }

        public void Dispose() { }
    }
}
