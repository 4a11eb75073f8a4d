using System;
using System.Diagnostics;

namespace WCryptoPics2011
{
    /// <summary>
    /// Opens a web address in the desktop's browser. Under Mono 6.8, Process.Start("http://...")
    /// looks for xdg-open on PATH but never runs it and always throws "Cannot find the specified
    /// file", so on Unix the address is handed to xdg-open itself.
    /// </summary>
    public static class WebLink
    {
        public static void Open(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", url);
            else
                Process.Start(url);
        }
    }
}
