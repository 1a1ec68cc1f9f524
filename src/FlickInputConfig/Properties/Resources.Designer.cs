namespace FlickInputConfig.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して、自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FlickInputConfig.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての リソース検索に対する現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   _0_270px に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap _0_270px {
            get {
                object obj = ResourceManager.GetObject("_0_270px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   _1_270px に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap _1_270px {
            get {
                object obj = ResourceManager.GetObject("_1_270px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   _2_270px に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap _2_270px {
            get {
                object obj = ResourceManager.GetObject("_2_270px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   _3_270px に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap _3_270px {
            get {
                object obj = ResourceManager.GetObject("_3_270px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   _4_270px に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap _4_270px {
            get {
                object obj = ResourceManager.GetObject("_4_270px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   _5_270px に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap _5_270px {
            get {
                object obj = ResourceManager.GetObject("_5_270px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   _6_270px に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap _6_270px {
            get {
                object obj = ResourceManager.GetObject("_6_270px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   _7_270px に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap _7_270px {
            get {
                object obj = ResourceManager.GetObject("_7_270px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   _8_270px に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap _8_270px {
            get {
                object obj = ResourceManager.GetObject("_8_270px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   説明 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string COLUMN_EXPLAIN {
            get {
                return ResourceManager.GetString("COLUMN_EXPLAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ショートカットキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string COLUMN_SC {
            get {
                return ResourceManager.GetString("COLUMN_SC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ctrl_btn_nomal に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ctrl_btn_nomal {
            get {
                object obj = ResourceManager.GetObject("ctrl_btn_nomal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ctrl_btn_on に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ctrl_btn_on {
            get {
                object obj = ResourceManager.GetObject("ctrl_btn_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   設定の保存に失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERROR_SAVE_FAILURE {
            get {
                return ResourceManager.GetString("ERROR_SAVE_FAILURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定画面の初期化に失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERROR_STRAT_FAILURE {
            get {
                return ResourceManager.GetString("ERROR_STRAT_FAILURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRLキー＋Aキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_CTRL_A {
            get {
                return ResourceManager.GetString("EXPLAIN_CTRL_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRLキー＋Bキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_CTRL_B {
            get {
                return ResourceManager.GetString("EXPLAIN_CTRL_B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRLキー＋Cキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_CTRL_C {
            get {
                return ResourceManager.GetString("EXPLAIN_CTRL_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRLキー＋Iキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_CTRL_I {
            get {
                return ResourceManager.GetString("EXPLAIN_CTRL_I", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRLキー＋Sキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_CTRL_S {
            get {
                return ResourceManager.GetString("EXPLAIN_CTRL_S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRLキー＋Uキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_CTRL_U {
            get {
                return ResourceManager.GetString("EXPLAIN_CTRL_U", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRLキー＋Vキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_CTRL_V {
            get {
                return ResourceManager.GetString("EXPLAIN_CTRL_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRLキー＋Xキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_CTRL_X {
            get {
                return ResourceManager.GetString("EXPLAIN_CTRL_X", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRLキー＋Zキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_CTRL_Z {
            get {
                return ResourceManager.GetString("EXPLAIN_CTRL_Z", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Windowsキー＋Dキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_WIN_D {
            get {
                return ResourceManager.GetString("EXPLAIN_WIN_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Windowsキー＋下矢印キー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_WIN_DOWN {
            get {
                return ResourceManager.GetString("EXPLAIN_WIN_DOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Windowsキー＋Eキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_WIN_E {
            get {
                return ResourceManager.GetString("EXPLAIN_WIN_E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Windowsキー＋左矢印キー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_WIN_LEFT {
            get {
                return ResourceManager.GetString("EXPLAIN_WIN_LEFT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Windowsキー＋Pキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_WIN_P {
            get {
                return ResourceManager.GetString("EXPLAIN_WIN_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Windowsキー＋PAUSEキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_WIN_PAUSE {
            get {
                return ResourceManager.GetString("EXPLAIN_WIN_PAUSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Windowsキー＋PTRSCキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_WIN_PTRSCR {
            get {
                return ResourceManager.GetString("EXPLAIN_WIN_PTRSCR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Windowsキー＋Rキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_WIN_R {
            get {
                return ResourceManager.GetString("EXPLAIN_WIN_R", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Windowsキー＋右矢印キー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_WIN_RIGHT {
            get {
                return ResourceManager.GetString("EXPLAIN_WIN_RIGHT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Windowsキー＋上矢印キー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_WIN_UP {
            get {
                return ResourceManager.GetString("EXPLAIN_WIN_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Windowsキー＋VOL-DOWNキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_WIN_VOLDOWN {
            get {
                return ResourceManager.GetString("EXPLAIN_WIN_VOLDOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Windowsキー＋Zキー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPLAIN_WIN_Z {
            get {
                return ResourceManager.GetString("EXPLAIN_WIN_Z", resourceCulture);
            }
        }
        
        /// <summary>
        ///   flick_setting_icon に類似した System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon flick_setting_icon {
            get {
                object obj = ResourceManager.GetObject("flick_setting_icon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   CTRLキーありの場合 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string HELPFORM_TITLE_CTRL {
            get {
                return ResourceManager.GetString("HELPFORM_TITLE_CTRL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Windowsキーありの場合 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string HELPFORM_TITLE_WINDOWS {
            get {
                return ResourceManager.GetString("HELPFORM_TITLE_WINDOWS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRL + A に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_CTRL_A {
            get {
                return ResourceManager.GetString("SC_CTRL_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRL + B に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_CTRL_B {
            get {
                return ResourceManager.GetString("SC_CTRL_B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRL + C に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_CTRL_C {
            get {
                return ResourceManager.GetString("SC_CTRL_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRL + I に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_CTRL_I {
            get {
                return ResourceManager.GetString("SC_CTRL_I", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRL + S に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_CTRL_S {
            get {
                return ResourceManager.GetString("SC_CTRL_S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRL + U に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_CTRL_U {
            get {
                return ResourceManager.GetString("SC_CTRL_U", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRL + V に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_CTRL_V {
            get {
                return ResourceManager.GetString("SC_CTRL_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRL + X に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_CTRL_X {
            get {
                return ResourceManager.GetString("SC_CTRL_X", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTRL + Z に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_CTRL_Z {
            get {
                return ResourceManager.GetString("SC_CTRL_Z", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN + D に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_WIN_D {
            get {
                return ResourceManager.GetString("SC_WIN_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN + DOWN に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_WIN_DOWN {
            get {
                return ResourceManager.GetString("SC_WIN_DOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN + E に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_WIN_E {
            get {
                return ResourceManager.GetString("SC_WIN_E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN + LEFT に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_WIN_LEFT {
            get {
                return ResourceManager.GetString("SC_WIN_LEFT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN + P に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_WIN_P {
            get {
                return ResourceManager.GetString("SC_WIN_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN + PAUSE に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_WIN_PAUSE {
            get {
                return ResourceManager.GetString("SC_WIN_PAUSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN + PTRSCR に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_WIN_PTRSCR {
            get {
                return ResourceManager.GetString("SC_WIN_PTRSCR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN + R に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_WIN_R {
            get {
                return ResourceManager.GetString("SC_WIN_R", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN + RIGHT に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_WIN_RIGHT {
            get {
                return ResourceManager.GetString("SC_WIN_RIGHT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN + UP に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_WIN_UP {
            get {
                return ResourceManager.GetString("SC_WIN_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN + VOLDOWN に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_WIN_VOLDOWN {
            get {
                return ResourceManager.GetString("SC_WIN_VOLDOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN + Z に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SC_WIN_Z {
            get {
                return ResourceManager.GetString("SC_WIN_Z", resourceCulture);
            }
        }
        
        /// <summary>
        ///   win_btn_nomal に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap win_btn_nomal {
            get {
                object obj = ResourceManager.GetObject("win_btn_nomal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   win_btn_on に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap win_btn_on {
            get {
                object obj = ResourceManager.GetObject("win_btn_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
