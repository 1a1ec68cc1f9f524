/*
 * Maps numeric message ids to fixed pairs of a main line and a detail line, and shows the matching
 * pair as an error dialog. A table object is built once with an owner window handle and a caption.
 * Show(id) looks the id up in a private array of entries and hands that entry's text, together
 * with the stored owner and caption, to TaskDialogHelper.Show. An id that is not in the array
 * shows nothing.
 */
using System;

namespace FlickInputMessage
{
    public class MessageTable
    {
        #region メッセージID

        /// <summary>常駐アプリ（FlickInputService.exe）が動作していない</summary>
        public const int FIT_ServiceNotRunning = 101;
        /// <summary>PC画面が無効になっている</summary>
        public const int FIT_PcScreenDisabled = 102;
        /// <summary>タッチドライバとの接続に失敗した</summary>
        public const int FIT_TouchDeviceDisabled = 103;

        /// <summary>設定情報の読み込みに失敗した</summary>
        public const int FIT_ConfigFileReadFailure = 104;

        /// <summary>フリック入力補助ツールの起動に失敗した</summary>
        public const int FIT_InitializeFailure = 105;

        /// <summary>設定情報の読み込みに失敗した（起動時）</summary>
        public const int FIC_ConfigFileReadFailure = 201;

        /// <summary>設定情報の書き込みに失敗した（保存時）</summary>
        public const int FIC_ConfigFileWriteFailure = 202;

        #endregion

        private string caption;
        /// <summary>
        /// Entries are searched in order by Id; each public id constant above has exactly one entry
        /// here. The two read-failure ids carry the same text but are separate entries, so either
        /// id finds a match.
        /// </summary>
        private readonly MessageInfo[] messageInfoArray = new[]
        {
            // （１）常駐アプリ（FlickInputService.exe）が動作していない
            new MessageInfo(
                FIT_ServiceNotRunning, 
                "フリック入力補助ツールのサービスが動作していないため起動できませんでした。",
                "PCを再起動するか、フリック入力補助ツールを再インストールしてください。",
                string.Empty
            ),
            // （２）PC画面が無効になっている
            new MessageInfo(
                FIT_PcScreenDisabled,
                "PC画面が無効になっているため起動できませんでした。", 
                "セカンドスクリーンの設定を「セカンドスクリーンのみ」以外にしてください。",
                string.Empty
            ),
            // （３）タッチドライバとの接続に失敗した
            new MessageInfo(
                FIT_TouchDeviceDisabled, 
                "タッチスクリーンが動作していないため起動できませんでした。", 
                "タッチスクリーン付きのPCで起動してください。",
                string.Empty
            ),
            // （４）設定情報の読み込みに失敗した
            new MessageInfo(
                FIT_ConfigFileReadFailure,
                "設定情報が読み込めませんでした。初期設定で起動します。", 
                "PCを再起動するか、フリック入力補助ツールを再インストールしてください。",
                string.Empty
            ),
            //（５）フリック入力補助ツールの起動に失敗（ﾚｼﾞｽﾄﾘｷｰの取得失敗、共有ﾒﾓﾘの取得失敗、ﾌﾘｯｸ入力補助ツールがすでに起動中
            //　　　　　　入力デバイス検出モジュールエラー　　ｾｶﾝﾄﾞｽｸﾘｰﾝ情報取得失敗など）
            new MessageInfo(
                FIT_InitializeFailure, 
                "フリック入力補助ツールを起動できませんでした。",
                "PCを再起動するか、フリック入力補助ツールを再インストールしてください。",
                string.Empty
            ),
            // （４）設定情報の読み込みに失敗した
            new MessageInfo(
                FIC_ConfigFileReadFailure, 
                "設定情報が読み込めませんでした。初期設定で起動します。",
                "PCを再起動するか、フリック入力補助ツールを再インストールしてください。",
                string.Empty
            ),
            // （５）設定情報の保存に失敗した
            new MessageInfo(
                FIC_ConfigFileWriteFailure, 
                "設定情報を保存できなかったため終了します。",
                "PCを再起動するか、フリック入力補助ツールを再インストールしてください。",
                string.Empty
            ),

        };
        /// <summary>
        /// Zero until the constructor runs; the handle given there is passed unchanged as the
        /// dialog's parent, and TaskDialogHelper also compares against it to recognise the dialog
        /// window it may move.
        /// </summary>
        private IntPtr owner = IntPtr.Zero;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="owner">親ウインドウ</param>
        /// <param name="caption">キャプション</param>
        public MessageTable(IntPtr owner, string caption)
        {
            this.owner = owner;
            this.caption = caption;
        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="id">メッセージID</param>
        public void Show(int id)
        {
            // Array.Find returns the first entry whose Id matches, or null when none does:
            // Show(104) finds the fourth entry, while Show(999) finds nothing and returns without
            // a dialog or an error.
            var target = Array.Find(messageInfoArray, (messageInfo) => messageInfo.Id == id);
            if (target != null)
            {
                target.Show(this.owner, this.caption);
            }
        }

        /// <summary>メッセージ定義</summary>
        private class MessageInfo
        {
            /// <summary>メッセージID</summary>
            public int Id { get; set; }
            /// <summary>メインメッセージ</summary>
            public string Instruction { get; set; }
            /// <summary>サブメッセージ</summary>
            public string Content { get; set; }

            /// <summary>
            /// The text given here is the whole message; caption and owner come from the enclosing
            /// table each time it is shown.
            /// </summary>
            public MessageInfo(int id, string instruction, string content, string expanded)
            {
                Id = id;
                Instruction = instruction;
                Content = content;
            }

            public void Show(IntPtr owner, string caption)
            {
                // Always asks for OK/Cancel buttons with the error icon and discards the button
                // result, so MessageTable.Show gives its caller nothing back.
                TaskDialogHelper.Show(caption, this.Instruction, this.Content, owner, false, true);
            }
        }
    }
}
