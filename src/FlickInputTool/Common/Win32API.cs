using System;
using System.Runtime.InteropServices;

namespace FlickInputTool.Common
{
    /// <summary>
    /// Win32 APIの呼び出し定義
    /// </summary>
    internal static class Win32API
    {
        /// <summary>  ウィンドウの表示状態を設定する </summary>
        [DllImport("User32.dll")]
        public static extern bool ShowWindow(IntPtr window, int command);

        /// <summary>  ウィンドウを手前に表示する </summary>
        [DllImport("User32.dll")]
        public static extern bool SetForegroundWindow(IntPtr window);
    }
}
