// Stands in for CefSharp.Cef and CefSharp.CefSettings (CefSharp.Core): no Chromium behind them.
using System;
using System.Collections.Generic;

namespace CefSharp
{
    public class CefSettings
    {
        public CefSettings()
        {
            CefCommandLineArgs = new Dictionary<string, string>();
        }

        public IDictionary<string, string> CefCommandLineArgs { get; private set; }
    }

    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        /// <summary>Like CefSharp, once per process: a second call throws.</summary>
        public static bool Initialize(CefSettings settings)
        {
            if (IsInitialized)
            {
                throw new Exception("CEF can only be initialized once per process.");
            }
            IsInitialized = true;
            return true;
        }

        public static void Shutdown() { }
    }
}
