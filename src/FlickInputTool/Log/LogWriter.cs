using System;
using System.Runtime.InteropServices;

namespace FlickInputTool.Log
{
    /// <summary>
    ///ログ出力クラス
    /// </summary>
    class LogWriter
    {
        /// <summary>  ログ出力関数（ANSI） </summary>
        [DllImport("Log.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern void logout(uint moduleid, uint level, string format, params Object[] param);
        /// <summary>  ログ出力関数（UNICODE） </summary>
        [DllImport("Log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        static extern void logoutw(uint moduleid, uint level, string format, IntPtr param);
        /// <summary>  ログ出力関数（有効/無効） </summary>
        [DllImport("Log.dll", CallingConvention = CallingConvention.StdCall)]
        static extern bool isLogEnabled(uint level);

        /// <summary>モジュールID</summary>
        internal class MODULE_ID
        {
            /// <summary>モジュールID最小値</summary>
            public const uint module_id_min = 0;
            /// <summary>ID：入力モードエージェント( EDA.dll )</summary>
            public const uint ID_EDA = 1;
            /// <summary>ID：入力デバイス検出モジュール( EDD.dll )</summary>
            public const uint ID_EDD = 2;
            /// <summary>ID：入力デバイスH処理モジュール32bit( EDH.dll )</summary>
            public const uint ID_EDH32 = 3;
            /// <summary>ID：入力デバイスH処理モジュール64bit( EDH.dll )</summary>
            public const uint ID_EDH64 = 4;
            /// <summary>ID：入力デバイスL処理モジュール( EDL.dll )</summary>
            public const uint ID_EDL = 5;
            /// <summary>ID：入力デバイスS処理モジュール( EDS.dll )</summary>
            public const uint ID_EDS = 6;
            /// <summary>ID：入力デバイスT処理モジュール( EDT.dll )</summary>
            public const uint ID_EDT = 7;
            /// <summary>ID：フリック入力ツール( FLICKINPUTTOOL.exe )</summary>
            public const uint ID_FIC = 8;
            /// <summary>ID：フリック入力トレイアプリ( FlickInputTray.exe )</summary>
            public const uint ID_FIT = 9;
            /// <summary>ID：フリック入力補助アプリ( FlickInputAdmin.exe )</summary>
            public const uint ID_FIA = 10;
            /// <summary>ID：フリック入力常駐常駐アプリ( FlickInputService.exe )</summary>
            public const uint ID_FIS = 11;
            /// <summary>ID：フリック入力ヘルパー( FlickInputHelper.dll )</summary>
            public const uint ID_FIH = 12;
            /// <summary>モジュールID最大値</summary>
            public const uint module_id_max = 13;
        }

        /// <summary>ログ出力レベル</summary>
        internal class LEVEL
        {
            /// <summary>ログ出力レベル最小値</summary>
            public const uint log_level_min = 0;
            /// <summary>ログレベル：関数トレース</summary>
            public const uint FUNC = 1;
            /// <summary>ログレベル：デバック情報</summary>
            public const uint DBG = 2;
            /// <summary>ログレベル：お知らせ情報</summary>
            public const uint STD = 3;
            /// <summary>ログレベル：エラー情報</summary>
            public const uint ERR = 4;
            /// <summary>ログ出力レベル最大値</summary>
            public const uint log_level_max = 5;
        }

        /// <summary>
        /// ログ出力
        /// </summary>
        /// <param name="moduleid">モジュールID</param>
        /// <param name="level">レベル</param>
        /// <param name="format">ログメッセージ</param>
        /// <param name="param">パラメータ</param>
        internal static void Write(uint moduleid, uint level, string format, params Object[] param)
        {
            // Formatting happens here in managed code and the finished string is passed with a
            // null param pointer, so any braces in the text reach the native side as plain
            // characters. The native side reads the string as its format, so each percent sign
            // is doubled to stand for itself.
            string result = string.Format(format, param);
            // A format string with placeholders but too few param values throws FormatException
            // before anything is logged.
            logoutw(moduleid, level, result.Replace("%", "%%"), IntPtr.Zero);
        }
    }
}
