/*
 * Holds constants shared across the tool, together with the location, creation and checking of a
 * per-user XML settings file. GetConfigFilePath names one file per Windows user from the user's
 * SID inside the common application-data folder. CreateDefaultConfigFile writes a file of default
 * values only when none exists, and ValidateConfigFile reports whether an existing file has every
 * element that default file contains, with the numeric ones parseable as int. The nested classes
 * give zero-based slot indices, the shortcut codes for the Ctrl and Win groups, and the default
 * code for each of the eight slots, which the default file writes. The element names written and
 * checked must stay the same in both methods.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Security.Principal;
using System.IO;

namespace FlickInputTool.Common
{
    internal static class ComDef
    {
        /// <summary>
        /// Flick入力補助ツールの設定ファイルの格納ディレクトリ
        /// </summary>
        public const string FLICKINPUTTOOL_DATA_DIRECTPRY = @"\NEC\FlickInputTool\";

        // ショートカット格納XML設定ファイル名

        /// <summary>  ショートカットXMLファイル名 </summary>
        public const string SETTING_XMLFILE = "_FlickInputTool.xml";

        /// <summary>
        /// コントロール＋システムコードの数
        /// </summary>
        public const int SC_NUM_MAX = 8;

        /// <summary>  透過率 </summary>
        public const string strXML_Trans = "Transparency";
        /// <summary>  透過率 機能有効/無効</summary>
        public const string strXML_Trans_enable = "enable";
        /// <summary>  透過率 </summary>
        public const string strXML_Trans_percent = "percent";
        /// <summary>  透過率デフォルト </summary>
        public const int nDefaultTransPercent = 50;
        public const int WM_FIA_SHORTCUT = 33768;        // WM_APP+1000
        public const int WPARAM_CTRLKEY = 1;
        public const int WPARAM_WINKEY = 2;
        /// <summary>  補助アプリのウィンドウクラス名 </summary>
        public const string FIA_WINDOW_CLASS_NAME = "FlickInputAdmin Class";
        /// <summary>  補助アプリのウィンドウ名 </summary>
        public const string FIA_WINDOW_NAME = "FlickInputAdmin Message Window";

        public static string GetConfigFilePath()
        {
            // Example: for a user whose SID is S-1-5-21-1-2-3-1001 the result is the
            // CommonApplicationData folder, then the directory constant, then
            // S-1-5-21-1-2-3-1001_FlickInputTool.xml; the directory constant starts and ends with
            // a backslash, which supplies both separators.
            string UserSID = System.Security.Principal.WindowsIdentity.GetCurrent().User.ToString();
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData)
                + FLICKINPUTTOOL_DATA_DIRECTPRY + UserSID + SETTING_XMLFILE;
            return path;
        }

        public static bool ExistsConfigFile()
        {
            // Only presence is checked; a present but broken file still gives true, so
            // ValidateConfigFile is what checks the content.
            var path = GetConfigFilePath();
            return File.Exists(path);
        }
        public static bool CreateDefaultConfigFile()
        {
            // Returns true only when this call wrote a new file; an existing file, broken or not,
            // is left untouched and gives false.
            bool ret = false;
            string path = GetConfigFilePath();
            // 設定ファイルが未作成の場合はデフォルト値の設定ファイルを作成する。
            if (!File.Exists(path))
            {
                // The tree mirrors what ValidateConfigFile reads: eight numeric slots for each key
                // group, empty position strings with zero width and height, pinned 0, and
                // transparency off at 50 percent. Renaming an element here without the same change
                // there makes a fresh default file fail validation.
                XDocument doc = new XDocument(
                    new XElement("root",
                        new XElement("CtrlKey",
                            new XElement("SC1", CTRL_SC_DEFAULT.SC1),
                            new XElement("SC2", CTRL_SC_DEFAULT.SC2),
                            new XElement("SC3", CTRL_SC_DEFAULT.SC3),
                            new XElement("SC4", CTRL_SC_DEFAULT.SC4),
                            new XElement("SC5", CTRL_SC_DEFAULT.SC5),
                            new XElement("SC6", CTRL_SC_DEFAULT.SC6),
                            new XElement("SC7", CTRL_SC_DEFAULT.SC7),
                            new XElement("SC8", CTRL_SC_DEFAULT.SC8)),
                        new XElement("WinKey",
                            new XElement("SC1", WIN_SC_DEFAULT.SC1),
                            new XElement("SC2", WIN_SC_DEFAULT.SC2),
                            new XElement("SC3", WIN_SC_DEFAULT.SC3),
                            new XElement("SC4", WIN_SC_DEFAULT.SC4),
                            new XElement("SC5", WIN_SC_DEFAULT.SC5),
                            new XElement("SC6", WIN_SC_DEFAULT.SC6),
                            new XElement("SC7", WIN_SC_DEFAULT.SC7),
                            new XElement("SC8", WIN_SC_DEFAULT.SC8)),
                        new XElement("Position",
                            new XElement("positionx", ""),
                            new XElement("positiony", ""),
                            new XElement("width",     0),
                            new XElement("height",    0)),
                        new XElement("Taskbar",
                             new XElement("pinned",   0)),
                        new XElement(strXML_Trans,
                             new XElement(strXML_Trans_enable, "false"),
                             new XElement(strXML_Trans_percent, nDefaultTransPercent))
                    )
                );

                // Save does not create folders, so the folder is created first; the exception is
                // not caught here.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                doc.Save(path);
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// フリック入力補助ツール　設定ファイルが壊れてないか調べる
        /// </summary>
        /// <returns>true=問題なし、false=問題あり</returns>
        public static bool ValidateConfigFile()
        {
            // Stays false unless every step below completes, so a missing file and any failed read
            // or parse both give false.
            bool ret = false;
            string path = GetConfigFilePath();
            try
            {
                if (File.Exists(path))
                {
                    // Malformed XML or an unreadable file throws here; the catch below turns that
                    // into false.
                    XDocument XmlConfig = XDocument.Load(path);

                    // Descendants searches the whole document, so the section is found at any
                    // depth; First takes the first of several and throws when there is none. A
                    // missing child makes Element return null and reading Value then throws; all
                    // of these are caught below.
                    XElement WinKey = (from x in XmlConfig.Descendants("WinKey") select x).First();
                    // Each result is discarded: the parse only proves the text is an int, so a
                    // code that CTRL_SC or WIN_SC does not list, such as 99, still passes.
                    int.Parse(WinKey.Element("SC1").Value);
                    int.Parse(WinKey.Element("SC2").Value);
                    int.Parse(WinKey.Element("SC3").Value);
                    int.Parse(WinKey.Element("SC4").Value);
                    int.Parse(WinKey.Element("SC5").Value);
                    int.Parse(WinKey.Element("SC6").Value);
                    int.Parse(WinKey.Element("SC7").Value);
                    int.Parse(WinKey.Element("SC8").Value);

                    XElement CtrlKey = (from x in XmlConfig.Descendants("CtrlKey") select x).First();

                    int.Parse(CtrlKey.Element("SC1").Value);
                    int.Parse(CtrlKey.Element("SC2").Value);
                    int.Parse(CtrlKey.Element("SC3").Value);
                    int.Parse(CtrlKey.Element("SC4").Value);
                    int.Parse(CtrlKey.Element("SC5").Value);
                    int.Parse(CtrlKey.Element("SC6").Value);
                    int.Parse(CtrlKey.Element("SC7").Value);
                    int.Parse(CtrlKey.Element("SC8").Value);

                    XElement PositionSetting = (from x in XmlConfig.Descendants("Position") select x).First();
                    // Position x and y only have to exist; their text is not parsed, which lets
                    // the empty defaults pass.
                    var positionx = PositionSetting.Element("positionx").Value;
                    var positiony = PositionSetting.Element("positiony").Value;
                    int.Parse(PositionSetting.Element("width").Value);
                    int.Parse(PositionSetting.Element("height").Value);

                    XElement TaskbarSetting = (from x in XmlConfig.Descendants("Taskbar") select x).First();
                    int.Parse(TaskbarSetting.Element("pinned").Value);

                    XElement Transparency = (from x in XmlConfig.Descendants(strXML_Trans) select x).First();
                    // Only presence is checked for the enable flag; any text passes.
                    var trans_enable = Transparency.Element(strXML_Trans_enable).Value;
                    int.Parse(Transparency.Element(strXML_Trans_percent).Value);

                    ret = true;
                }
            }
            catch (Exception)
            {
                //fall through
            }
            return ret;
        }

        /// <summary>
        /// コントロール＋システムコードの数
        /// </summary>
        public class SC_NUM
        {
            /// <summary>
            /// Zero-based slot indices, so SC1 to SC8 map to 0 to 7 and SC_NUM_MAX is the count of
            /// slots, not the last index.
            /// </summary>
            public const int SC1 = 0;
            public const int SC2 = 1;
            public const int SC3 = 2;
            public const int SC4 = 3;
            public const int SC5 = 4;
            public const int SC6 = 5;
            public const int SC7 = 6;
            public const int SC8 = 7;
        }

        /// <summary>
        /// コントロール＋システムコードの設定可能値
        /// </summary>
        public class CTRL_SC
        {
            /// <summary>
            /// NOTSET (0) leaves a slot without a shortcut; the other values are the codes stored
            /// in the CtrlKey slots of the file.
            /// </summary>
            public const int NOTSET = 0;
            public const int CTRL_Z = 1;
            public const int CTRL_B = 2;
            public const int CTRL_I = 3;
            public const int CTRL_U = 4;
            public const int CTRL_A = 5;
            public const int CTRL_X = 6;
            public const int CTRL_V = 7;
            public const int CTRL_C = 8;
            public const int CTRL_S = 9;
        }

        /// <summary>
        /// ｳｨﾝﾄﾞｳ＋システムコードの設定可能値
        /// </summary>
        public class WIN_SC
        {
            public const int NOTSET = 0;
            public const int WIN_PTRSCR = 1;
            public const int WIN_VOLDOWN = 1;
            public const int WIN_D = 2;
            public const int WIN_E = 3;
            public const int WIN_R = 4;
            public const int WIN_P = 5;
            public const int WIN_DOWN = 6;
            public const int WIN_UP = 7;
            public const int WIN_PAUSE = 8;
            public const int WIN_Z = 9;
            public const int WIN_LEFT = 10;
            public const int WIN_RIGHT = 11;
        }

        /// <summary>
        /// コントロール＋システムコードのデフォルト値
        /// </summary>
        public class CTRL_SC_DEFAULT
        {
            /// <summary>
            /// Defaults take codes 1 to 8 in slot order, so CTRL_S (9) is listed as settable but is
            /// not a default for any slot.
            /// </summary>
            public const int SC1 = CTRL_SC.CTRL_Z;
            public const int SC2 = CTRL_SC.CTRL_B;
            public const int SC3 = CTRL_SC.CTRL_I;
            public const int SC4 = CTRL_SC.CTRL_U;
            public const int SC5 = CTRL_SC.CTRL_A;
            public const int SC6 = CTRL_SC.CTRL_X;
            public const int SC7 = CTRL_SC.CTRL_V;
            public const int SC8 = CTRL_SC.CTRL_C;
        }

        /// <summary>
        /// ｳｨﾝﾄﾞｳ＋システムコードのデフォルト値
        /// </summary>
        public class WIN_SC_DEFAULT
        {
            /// <summary>
            /// The Win defaults likewise take codes 1 to 8 in slot order; codes 9 and above are
            /// listed as settable but are not defaults.
            /// </summary>
            public const int SC1 = WIN_SC.WIN_PTRSCR;
            public const int SC2 = WIN_SC.WIN_D;
            public const int SC3 = WIN_SC.WIN_E;
            public const int SC4 = WIN_SC.WIN_R;
            public const int SC5 = WIN_SC.WIN_P;
            public const int SC6 = WIN_SC.WIN_DOWN;
            public const int SC7 = WIN_SC.WIN_UP;
            public const int SC8 = WIN_SC.WIN_PAUSE;
        }
    }
}
