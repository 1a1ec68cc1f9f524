/*
 * Rethrows each UI-thread exception, so Windows Forms shows no default error dialog.
 */
using System;
using System.Threading;

namespace FlickInputConfig
{
    static class SettingsExceptionHandler
    {
        /// <summary>
        /// UIスレッドで発生した例外を補足し、ハンドリングする。
        /// </summary>
        /// <param name="sender">イベント送信元のオブジェクト。</param>
        /// <param name="e">送出された例外を格納する具体クラス。</param>
        public static void ThreadExceptionThrown(object sender, ThreadExceptionEventArgs e)
        {
            // The exception then leaves the message loop.
            throw e.Exception;
        }
    }
}
