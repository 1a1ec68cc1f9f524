/*
 * Runs the settings window unless another process with the same name is already running in the
 * same session. In that case, that process's main window is restored and brought to the front, and
 * this process exits. Only when ShowPrevProcess returns false are the UI-thread exception handler,
 * visual styles and FormConfig's message loop set up.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using FlickInputTool.Common;
using FlickInputTool.Log;

namespace FlickInputConfig
{
    internal static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Any exception, including one rethrown from the UI-thread handler, is logged here, and
            // the process ends without an error dialog.
            try
            {
                //同じプロセス名(拡張子なし)のプロセスを起動しているかを確認
                if (!Program.ShowPrevProcess())
                {
                    //UIスレッドの例外を捕捉する。
                    Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(
                        SettingsExceptionHandler.ThreadExceptionThrown);

                    //ビジュアル要素を有効とする。
                    Application.EnableVisualStyles();
                    // This must run before the first window is created, so it comes before the
                    // FormConfig constructor.
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new FormConfig());
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(LogWriter.MODULE_ID.ID_FIC, LogWriter.LEVEL.ERR, "{0}", ex);
            }
            finally
            {
                // A new delegate for the same static method equals the one added, so this removes
                // it.
                Application.ThreadException -= new System.Threading.ThreadExceptionEventHandler(
                    SettingsExceptionHandler.ThreadExceptionThrown);

            }
        }

        /// <summary>
        /// 起動しているプロセスを手前に持ってきます。
        /// </summary>
        private static bool ShowPrevProcess()
        {
            //起動しているプロセスのすべてのプロセスを取得
            Process currentProcess = Process.GetCurrentProcess();
            // The list includes this process too, which is why the loop skips the matching Id.
            Process[] processes = Process.GetProcessesByName(currentProcess.ProcessName);
            int curProcessId = currentProcess.Id;
            int sessionId = currentProcess.SessionId;
            // Id and SessionId are copied to locals first, so the handle can be released before
            // the loop.
            currentProcess.Dispose();
            foreach (Process process in processes)
            {
                //プロセスIDとセッションIDを比較し、同じセッションで起動している別のプロセスを調べる
                if (process.Id != curProcessId && sessionId == process.SessionId)
                {
                    //ウィンドウを通常表示する
                    Win32API.ShowWindow(process.MainWindowHandle, 1);
                    //プロセスを持ってくる
                    Win32API.SetForegroundWindow(process.MainWindowHandle);
                    // Every listed process is released, the matched one included, after its window
                    // handle has been used.
                    Array.ForEach(processes, (listed) => listed.Dispose());
                    return true;
                }
            }
            Array.ForEach(processes, (listed) => listed.Dispose());
            return false;
        }
    }
}
