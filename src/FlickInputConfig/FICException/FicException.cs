/*
 * Declares two Exception subclasses that add no members of their own; each only passes an optional
 * message and inner exception to the base constructors, so callers can tell them apart by type
 * alone.
 */
using System;

namespace FlickInputConfig.FICException
{
    /// <summary>
    /// フリック入力ツールで発生させる起動失敗の例外
    /// コンストラクタの定義
    /// </summary>
    class FicFatalException : Exception
    {
        public FicFatalException() { }
        public FicFatalException(string message) : base(message) { }
        public FicFatalException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>
    /// フリック入力ツールで発生させる設定ファイルを読めなかった場合の例外
    /// コンストラクタの定義
    /// </summary>
    class FicGetConfigException : Exception 
    {
        public FicGetConfigException() { }
        public FicGetConfigException(string message) : base(message) { }
        public FicGetConfigException(string message, Exception inner) : base(message, inner) { }
    }
}
