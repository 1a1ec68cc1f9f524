using System.Windows.Forms;

using FlickInputTool.Common;

namespace FlickInputConfig
{
    /// <summary>
    /// パーセントで表記される値を編集するためのコントロール
    /// </summary>
    /// <remarks>
    /// NumericUpDownの表示をパーセント(%)に変更したコントロール
    /// ただそれだけのために実装したユーザーコントロールです。
    /// </remarks>
    internal class PercentUpDown : NumericUpDown
    {
        private decimal DefaultValue = 0.0m;
        private decimal DefaultMinimum = 0.0m;
        private decimal DefaultMaximum = 1.0m;
        private decimal DefaultIncrement = 0.01m;

        /// <summary>
        /// PercentUpDOwnクラスのインスタンスを初期化します。
        /// </summary>
        public PercentUpDown()
        {
            // The value is set before the range; 0 falls inside NumericUpDown's default range, so
            // this assignment does not throw.
            this.Value = this.DefaultValue;
            this.Minimum = this.DefaultMinimum;
            this.Maximum = this.DefaultMaximum;
            this.Increment = this.DefaultIncrement;
        }

        /// <summary>
        /// コントロールのテキストを更新します。
        /// </summary>
        protected override void UpdateEditText()
        {
            if (this.UserEdit)
            {
                this.ParseEditTextToValue();
            }
            // The format is "0." followed by one "0" for each of DecimalPlaces, then "%". With
            // DecimalPlaces 0 it shows no decimal point; "%" multiplies by 100 and adds the sign,
            // so a Value of 0.25 shows as "25%", or as "25.0%" with DecimalPlaces 1.
            // ChangingText marks the new text as the control's own, not as a user edit.
            this.ChangingText = true;
            this.Text = this.Value.ToString("0." + new string('0', this.DecimalPlaces) + "%");
        }

        /// <summary>
        /// 入力値の検証は何もしません。
        /// </summary>
        protected override void ValidateEditText()
        {
            // do nothing.
        }

        /// <summary>
        /// ユーザーが編集したテキストを%表記から小数に変換し、設定します。
        /// </summary>
        protected void ParseEditTextToValue()
        {
            // Text that is not in percent form leaves Value as it was, so the next redraw shows
            // the last valid value again.
            if (FlickInputTool.Common.CommonUtility.IsPercent(this.Text))
            {
                // This reverses the display scaling: "25%" becomes 25 / 100 = 0.25, which is then
                // clamped to [Minimum, Maximum].
                this.Value = Constrain(decimal.Parse(this.Text.Replace("%", string.Empty)) / 100);
            }
            // The flag is cleared even when parsing is skipped, so the same text is not parsed
            // again on the next update.
            this.UserEdit = false;
        }

        /// <summary>
        /// 境界値を超えている(下限より小さい or 上限より大きい)の場合に、境界値を返却する。
        /// </summary>
        /// <param name="origValue">評価対象の値。</param>
        /// <returns>渡された値が境界値を超えている場合、境界値を返却する。</returns>
        private decimal Constrain(decimal origValue)
        {
            // Setting Value outside the range throws ArgumentOutOfRangeException, so typed input
            // is clamped first, for example "150%" becomes 1.0.
            if (origValue < this.Minimum)
            {
                return this.Minimum;
            }
            if (origValue > this.Maximum)
            {
                return this.Maximum;
            }
            return origValue;
        }

    }
}
