/*
 * Small tests of the helpers the settings window relies on: PercentUpDown's reading of typed text,
 * ComDef's default file and validation, CommonUtility's integer and percent checks, and
 * MessageTable's lookup of message ids. Only ComDefTests derives from SettingsFileTest, since it
 * alone works on the settings file at ConfigPath.
 */
using System.IO;

using FlickInputMessage;
using FlickInputTool.Common;
using Xunit;

namespace FlickInputConfig.Tests
{
    public class PercentUpDownTests
    {
        /// <summary>
        /// Takes text as the user types it, then lets the control update its text.
        /// </summary>
        private class TypedPercentUpDown : PercentUpDown
        {
            /// <summary>
            /// Returns Value after the control has updated its text, so each case can check both
            /// the value read and the text shown.
            /// </summary>
            public decimal Type(string text)
            {
                this.Text = text;
                this.UpdateEditText();
                return this.Value;
            }
        }

        /// <summary>
        /// 30% is read as 0.30, 150% is capped at 1.00 and shown as 100%, and text with no number
        /// leaves the earlier 0.50 in place.
        /// </summary>
        [Theory]
        [InlineData("30%", 0.30, "30%")]
        [InlineData("150%", 1.00, "100%")]
        [InlineData("abc", 0.50, "50%")]
        public void TypedTextIsReadAsPercent(string typed, double value, string shown)
        {
            using (TypedPercentUpDown upDown = new TypedPercentUpDown())
            {
                upDown.Value = 0.50m;
                Assert.Equal((decimal)value, upDown.Type(typed));
                Assert.Equal(shown, upDown.Text);
            }
        }
    }

    public class ComDefTests : SettingsFileTest
    {
        [Fact]
        public void DefaultFileIsWrittenOnceAndValidates()
        {
            // With no file, validation fails. The first create writes a valid file and returns
            // true, and a second create returns false because a file exists.
            Assert.False(ComDef.ValidateConfigFile());
            Assert.True(ComDef.CreateDefaultConfigFile());
            Assert.True(ComDef.ValidateConfigFile());
            Assert.False(ComDef.CreateDefaultConfigFile());
        }

        /// <summary>
        /// The damages are a width that is not a number, a renamed Taskbar element, and a removed
        /// closing tag that leaves the XML unreadable.
        /// </summary>
        [Theory]
        [InlineData("<width>0</width>", "<width>wide</width>")]
        [InlineData("<Taskbar>", "<Tray>")]
        [InlineData("</Transparency>", "")]
        public void DamagedFileFailsValidationAndIsKept(string part, string damage)
        {
            ComDef.CreateDefaultConfigFile();
            File.WriteAllText(ConfigPath, File.ReadAllText(ConfigPath).Replace(part, damage));
            string damaged = File.ReadAllText(ConfigPath);

            Assert.False(ComDef.ValidateConfigFile());
            // An existing file is left as it is even when damaged, which is why FormConfig deletes
            // a damaged file before creating the defaults.
            Assert.False(ComDef.CreateDefaultConfigFile());
            Assert.Equal(damaged, File.ReadAllText(ConfigPath));
        }
    }

    public class CommonUtilityTests
    {
        /// <summary>
        /// Leading zeros still count as an integer, a percent needs the sign right after the
        /// digits, and null gives false for both rather than throwing.
        /// </summary>
        [Theory]
        [InlineData("007", true, false)]
        [InlineData("50%", false, true)]
        [InlineData("50 %", false, false)]
        [InlineData(null, false, false)]
        public void IntegerAndPercentTexts(string text, bool integer, bool percent)
        {
            Assert.Equal(integer, CommonUtility.IsInteger(text));
            Assert.Equal(percent, CommonUtility.IsPercent(text));
        }
    }

    public class MessageTableTests
    {
        [Fact]
        public void KnownIdIsShownAndUnknownIdIsIgnored()
        {
            MessageTable table = new MessageTable(System.IntPtr.Zero, "設定");
            string known = NativeStderr.Capture(() => table.Show(MessageTable.FIC_ConfigFileWriteFailure));
            // An id with no message writes nothing.
            string unknown = NativeStderr.Capture(() => table.Show(299));

            // A shown message reaches standard error as the title, " | " and the text.
            Assert.Contains("設定 | 設定情報を保存できなかったため終了します。", known);
            Assert.Equal("", unknown);
        }
    }
}
