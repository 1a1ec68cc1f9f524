/*
 * Shows a native task dialog and, at the same time, moves it onto the PC screen when it would
 * otherwise land partly outside it. Show starts a background watcher before making the native
 * dialog call, then waits for that watcher before returning the button result. The watcher reads
 * the PC screen rectangle, polls every 50 ms for a dialog whose title equals the caption and whose
 * parent is the owner, and once the dialog's size has stayed unchanged for ten polls in a row it
 * centres the dialog on that screen if any edge lies outside it. Everything is skipped silently
 * when the screen cannot be read or the size does not settle within three seconds.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace FlickInputMessage
{
    #region (10) FlickInputConfig　メッセージ表示クラス（TaskDialogHelper）
    /// <summary>
    /// FlickInputConfig　メッセージ表示クラス（TaskDialogHelper）
    /// </summary>
    public class TaskDialogHelper
    {
        /// <summary>OKボタン</summary>
        public const int IDOK = 1;
        /// <summary>閉じるボタン</summary>
        public const int IDCANCEL = 2;
        /// <summary>リトライボタン</summary>
        public const int IDRETRY = 4;
        /// <summary>はいボタン</summary>
        public const int IDYES = 6;
        /// <summary>いいえボタン</summary>
        public const int IDNO = 7;
        /// <summary>閉じるボタン</summary>
        public const int IDCLOSE = 8;

        /// <summary>RECT構造体</summary>
        private struct RECT
        {
            /// <summary>
            /// Filled by FIH_GetScreenRect and GetWindowRect; the fields are edges, so width is
            /// Right - Left and height is Bottom - Top.
            /// </summary>
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        /// <summary>#32770ウインドウ</summary>
        private const string TaskDialogClassName = "#32770";

        /// <summary>位置変更の監視周期（ミリ秒）</summary>
        private const int TaskDialogMoveInterval = 50;

        /// <summary>位置変更の監視タイムアウト（ミリ秒）</summary>
        private const int TaskDialogMoveTimeout = 3000;

        /// <summary>表示完了と判定するサイズ不変の連続回数</summary>
        private const int TaskDialogShowCompletedCount = 10;

        /// <summary>SWP_NOSIZE | SWP_NOZORDER</summary>
        private const uint SwpNoSizeZorder = 0x0005;

        /// <summary>  FlickInputConfig　メッセージ表示（TaskDialogHelper.Show） </summary>
        [DllImport("FlickInputHelper.dll", CharSet = CharSet.Unicode)]
        private static extern int FIH_ShowTaskDialog(string title, string instruction, string content, IntPtr parent, bool isYesNo, bool isError);

        /// <summary>  FlickInputConfig　メッセージ表示（TaskDialogHelper.Show） </summary>
        [DllImport("FlickInputHelper.dll")]
        private static extern UInt64 FIH_GetScreenRect(ref RECT pc, ref RECT second);

        /// <summary>  FlickInputConfig　メッセージ表示（TaskDialogHelper.Show） </summary>
        [DllImport("User32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindow(string className, string windowName);

        /// <summary>  FlickInputConfig　メッセージ表示（TaskDialogHelper.Show） </summary>
        [DllImport("User32.dll")]
        private static extern IntPtr GetParent(IntPtr window);

        /// <summary>  FlickInputConfig　メッセージ表示（TaskDialogHelper.Show） </summary>
        [DllImport("User32.dll")]
        private static extern bool GetWindowRect(IntPtr window, ref RECT rect);

        /// <summary>  FlickInputConfig　メッセージ表示（TaskDialogHelper.Show） </summary>
        [DllImport("User32.dll")]
        private static extern bool SetWindowPos(IntPtr window, IntPtr insert, int x, int y, int cx, int cy, UInt32 flags);

        /// <summary>
        /// タスクダイアログ表示
        /// </summary>
        /// <param name="title">タイトル</param>
        /// <param name="instruction">メインメッセージ</param>
        /// <param name="content">サプメッセージ</param>
        /// <param name="owner">親ウィンドウ</param>
        /// <param name="isYesNo">ダイアログ上の表示ボタンの種類(false:OK/Cancel, true:YES/NO)</param>
        /// <param name="isError">エラーアイコン表示(false:通常アイコン, true:エラーアイコン)</param>
        /// <returns>ダイアログ上で押下されたボタンの種類</returns>
        /// <remarks>
        /// 本関数の戻り値は以下の定数が返ってきます。
        ///   ・IDOK     … 1
        ///   ・IDCANCEL … 2
        ///   ・IDRETRY  … 4
        ///   ・IDYES    … 6
        ///   ・IDNO     … 7
        /// </remarks>
        public static int Show(string title, string instruction, string content, IntPtr owner, bool isYesNo, bool isError)
        {
            // The watcher is started before the native call so it is already polling while that
            // call runs; title is reused as the window caption it searches for.
            var moveTask = Task.Factory.StartNew(() => moveTaskDialog(owner, title));
            var ret = FIH_ShowTaskDialog(title, instruction, content, owner, isYesNo, isError);
            // タスクダイアログの完了を待つ
            moveTask.Wait();
            // The watcher's loop always breaks on its three-second timeout, so the Wait above ends
            // at the latest shortly after that; an exception other than ApplicationException from
            // the watcher is rethrown by Wait wrapped in AggregateException.
            return ret;
        }

        /// <summary>
        /// タスクダイアログの表示位置変更
        /// </summary>
        /// <param name="owner">オーナーウィンドウ</param>
        /// <param name="caption">キャプション</param>
        private static void moveTaskDialog(IntPtr owner, string caption)
        {
            try
            {
                RECT pc = new RECT();
                RECT second = new RECT();

                // （３）対象のモニターを取得
                if ((FIH_GetScreenRect(ref pc, ref second) &0xffffffff) != 0) 
                {
                    // A nonzero value in the low 32 bits of the 64-bit result is treated as
                    // failure and the high half is ignored; throwing jumps to the catch at the
                    // end, leaving the dialog where it is.
                    throw new ApplicationException();
                }
                // An all-zero rectangle is treated as no usable PC screen, since centring on it
                // would give negative coordinates.
                if (pc.Left == 0 && pc.Top == 0 && pc.Right == 0 && pc.Bottom == 0)
                {
                    throw new ApplicationException();
                }

                // （４）一定周期でタイムアウトまでループ
                IntPtr dialog = IntPtr.Zero;  // 確認ダイヤログのウィンドウハンドル
                // Starting at 0 means the first real sample counts as a change, so counting only
                // begins from the second sample.
                int prevWidth = 0;                  // 前回のウィンドウ幅
                int prevHeight = 0;                 // 前回のウィンドウ高
                // Counts consecutive polls with an unchanged size; reaching ten needs the baseline
                // sample plus ten matching ones, about half a second after the dialog is first
                // found.
                int showCompleted = 0;              // ウィンドウサイズ変化検知回数
                // 処理開始
                var sw = new Stopwatch();
                sw.Start();
                do
                {
                    // Sleeping before each check gives the dialog time to appear; with a 50 ms
                    // period and a 3000 ms timeout the loop runs about 60 times at most.
                    Thread.Sleep(TaskDialogMoveInterval);

                    // Once a handle is accepted it is kept, so later polls only read its
                    // rectangle; until then FindWindow searches by dialog class and exact title on
                    // every poll.
                    if (dialog == IntPtr.Zero)
                    {
                        // タスクダイアログのハンドル取得を試みる
                        var handle = FindWindow(TaskDialogClassName, caption);
                        // ハンドルを取得できた場合は保持する
                        // ※確認ダイヤログの表示前に対象アプリが終了された場合は確認ダイヤログの親ウィンドウと一致しない場合がある為
                        if (GetParent(handle) == owner)
                        {
                            // The parent check rejects a dialog with the same title that belongs
                            // to another window.
                            dialog = handle;
                        }
                    }
                    if (dialog != IntPtr.Zero)
                    {
                        // Taskダイヤログの位置・サイズを取得する
                        var rect = new RECT();
                        // If GetWindowRect fails, for example because the dialog has already
                        // closed, the counters stay as they were and the loop runs on to the
                        // timeout.
                        if (GetWindowRect(dialog, ref rect))
                        {
                            // PCディスプレイの中央に表示させるため、表示回数をカウント
                            showCompleted = (rect.Right - rect.Left) == prevWidth && (rect.Bottom - rect.Top) == prevHeight
                                ? showCompleted + 1    // ※ 同じ：回数UP
                                : 0;                  // ※ 異なる：初期化
                            // 前回サイズの更新
                            prevWidth = rect.Right - rect.Left;
                            prevHeight = rect.Bottom - rect.Top;
                            // From here on second holds the dialog's own rectangle instead of the
                            // screen value, and the bounds check after the loop tests that
                            // rectangle.
                            second = rect;
                        }
                    }
                    // Example: sizes 400x180, 400x200, then 400x200 ten more times give counts 0,
                    // 0, 1 up to 10, and the tenth repeat ends the loop.
                    if (showCompleted >= TaskDialogShowCompletedCount)
                    {
                        // Taskダイヤログのサイズが指定回数連続で同じ場合は、一連のウィンドウ描画処理が完了と判定
                        // ※ 指定の周期で何度も各種ウィンドウのリサイズを行うアプリがある為、一連のウィンドウ描画処理が完了する迄待つ
                        break;
                    }
                    // タイムアウト判定
                    // ※TaskDialogの表示がAPI呼び出し後になるのでタイムアウトがないとここで処理が止まる
                    if (sw.Elapsed.TotalMilliseconds >= TaskDialogMoveTimeout)
                    {
                        // A timeout leaves showCompleted below ten, so the dialog is not moved
                        // even if it was found.
                        break;
                    }
                } while (true);

                if (showCompleted >= TaskDialogShowCompletedCount)
                {
                    // The dialog moves only when some edge lies outside the PC screen; one fully
                    // inside it, even off-centre, stays put.
                    if (second.Left < pc.Left ||
                        second.Right > pc.Right ||
                        second.Top < pc.Top ||
                        second.Bottom > pc.Bottom)
                    {
                        // （６）指定モニタの中間の位置を算出する
                        int x = (pc.Left + (pc.Right - pc.Left) / 2) - (prevWidth/2);
                        // Centres on the PC screen using the last measured size: for a screen from
                        // 0,0 to 1920,1080 and a 400x200 dialog, x = 0 + 960 - 200 = 760 and y = 0
                        // + 540 - 100 = 440; SetWindowPos then moves it without changing size or
                        // Z-order.
                        int y = (pc.Top + (pc.Bottom - pc.Top) / 2) - (prevHeight/2);
                        // （７）Taskダイヤログを、（６）で計算した位置に移動させる
                            SetWindowPos(dialog, IntPtr.Zero, x, y, 0, 0, SwpNoSizeZorder);
                    }
                }
            }
            catch (ApplicationException )
            {
                //fall through
            }
        }
    }
    #endregion
}
