/*
 * Drives the main window through its controls' events, then checks the frame it builds and the
 * images it shows. A frame is five bytes: FA, the mode, the brightness byte at index 2, the speed
 * byte at index 3, and the low byte of the sum of the first four. A level from 1 to 5 is stored as
 * 6 minus the level, and mode 4 is lights off. Images are told apart by their top-left pixel, with
 * Chinese or English sets chosen by the current culture.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static LedControl.Tests.Driver;

namespace LedControl.Tests
{
    public class WindowTests
    {
        [Fact]
        public void StartShowsTheMainWindowAfterTheStartScreenAndBuildsTheFirstFrame()
        {
            using (var form = Start())
            {
                // Once the main window is shown, no splash window remains open.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Form1);
                Assert.True(form.Visible);
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                // The width is twice the splash's 480.
                Assert.Equal(960, form.ClientSize.Width);
                AssertShows("背景", form.BackgroundImage);
                // Start-up frame: mode 1 with both levels at 3, and FA+1+3+3=0x101 gives checksum
                // 01.
                Assert.Equal(new byte[] { 0xFA, 0x01, 0x03, 0x03, 0x01 }, Frame(form));
            }
        }

        /// <summary>
        /// Only zh-CN gets the Chinese images; German and the invariant culture ("") fall back to
        /// English.
        /// </summary>
        [Theory]
        [InlineData("zh-CN", "中文标题", "彩虹1", "开灯")]
        [InlineData("en-US", "英文标题", "彩虹1en", "开灯en")]
        [InlineData("de-DE", "英文标题", "彩虹1en", "开灯en")]
        [InlineData("", "英文标题", "彩虹1en", "开灯en")]
        public void ImagesFollowTheSystemLanguage(string culture, string title, string rainbow, string power)
        {
            using (var form = Start(culture))
            {
                AssertShows(title, form, "pictureBox_Title");
                AssertShows(rainbow, form, "pictureBox_CaiHong");
                AssertShows(power, form, "pictureBox_guandeng");
            }
        }

        [Theory]
        [InlineData("pictureBox_CaiHong", 1, "彩虹1en")]
        [InlineData("pictureBox_HuXi", 2, "呼吸1en")]
        [InlineData("pictureBox_XunHuan", 3, "色彩循环1en")]
        [InlineData("pictureBox_Auto", 5, "自动1en")]
        public void ChoosingAModeSendsItAndSelectsItsButton(string button, byte mode, string selected)
        {
            using (var form = Start())
            {
                // Lights go off first, so the mode click must also switch them back on and restore
                // the active plus and minus images.
                Click(form, "pictureBox_guandeng");
                Click(form, button);
                // Because FA+6 is 0x100, the checksum wraps to the mode itself; mode 5 gives 05.
                Assert.Equal(new byte[] { 0xFA, mode, 0x03, 0x03, (byte)(0xFA + mode + 6) }, Frame(form));
                AssertShows(selected, form, button);
                AssertShows("开灯en", form, "pictureBox_guandeng");
                AssertShows("有状态_加2x", form, "pictureBox_SpeedAdd");
            }
        }

        [Fact]
        public void LightsOffGreysTheControlsAndFreezesSpeedAndBrightnessUntilAModeIsChosen()
        {
            using (var form = Start())
            {
                Click(form, "pictureBox_guandeng");
                // Lights off sends mode 4, and FA+4+3+3=0x104 gives 04.
                Assert.Equal(new byte[] { 0xFA, 0x04, 0x03, 0x03, 0x04 }, Frame(form));
                AssertShows("关灯en", form, "pictureBox_guandeng");
                AssertShows("速度关机状态", form, "pictureBox_LogoSpeed");
                AssertShows("亮度关机状态", form, "pictureBox_LogoBright");
                AssertShows("关机状态3", form, "pictureBox_SppedProgress");
                AssertShows("关机状态3", form, "pictureBox_brightnessProgress");
                foreach (var button in new[] { "pictureBox_SpeedSub", "pictureBox_BrightnessSub" })
                {
                    AssertShows("无状态_减2x", form, button);
                }
                foreach (var button in new[] { "pictureBox_SpeedAdd", "pictureBox_BrightnessAdd" })
                {
                    AssertShows("无状态_加2x", form, button);
                }

                // With lights off, plus and minus do nothing: the frame and the grey bar stay as
                // they were.
                foreach (var button in new[] { "pictureBox_SpeedSub", "pictureBox_SpeedAdd", "pictureBox_BrightnessSub", "pictureBox_BrightnessAdd" })
                {
                    Click(form, button);
                }
                Assert.Equal(new byte[] { 0xFA, 0x04, 0x03, 0x03, 0x04 }, Frame(form));
                AssertShows("关机状态3", form, "pictureBox_SppedProgress");

                // Auto then SpeedAdd makes the speed level 4 (byte 02), and BrightnessSub makes
                // the brightness level 2 (byte 04). Both survive a further off and on, so HuXi
                // sends FA 02 04 02 with checksum 0x102, giving 02.
                Click(form, "pictureBox_Auto");
                Click(form, "pictureBox_SpeedAdd");
                Click(form, "pictureBox_BrightnessSub");
                Click(form, "pictureBox_guandeng");
                Click(form, "pictureBox_HuXi");
                Assert.Equal(new byte[] { 0xFA, 0x02, 0x04, 0x02, 0x02 }, Frame(form));
                AssertShows("开机状态4", form, "pictureBox_SppedProgress");
                AssertShows("开机状态2", form, "pictureBox_brightnessProgress");
                AssertShows("速度", form, "pictureBox_LogoSpeed");
            }
        }

        [Theory]
        [InlineData("pictureBox_SpeedSub", "pictureBox_SpeedAdd", 3, "pictureBox_SppedProgress")]
        [InlineData("pictureBox_BrightnessSub", "pictureBox_BrightnessAdd", 2, "pictureBox_brightnessProgress")]
        public void MinusAndPlusStepTheLevelBetweenOneAndFive(string minus, string plus, int index, string bar)
        {
            using (var form = Start())
            {
                // From level 3, three presses of minus give 2, 1, then 1 again, because the level
                // stops at 1.
                foreach (int level in new[] { 2, 1, 1 })
                {
                    Click(form, minus);
                    byte[] frame = Frame(form);
                    Assert.Equal(6 - level, frame[index]);
                    Assert.Equal((byte)(frame[0] + frame[1] + frame[2] + frame[3]), frame[4]);
                    AssertShows("开机状态" + level, form, bar);
                }
                // Five presses of plus climb 2, 3, 4, 5 and then stay at 5.
                foreach (int level in new[] { 2, 3, 4, 5, 5 })
                {
                    Click(form, plus);
                    Assert.Equal(6 - level, Frame(form)[index]);
                    AssertShows("开机状态" + level, form, bar);
                }
                // The stepped byte ends at 1 and the other stays at 3 in mode 1, so FA+1+3+1 gives
                // 0xFF.
                Assert.Equal((byte)(0xFA + 1 + 3 + 1), Frame(form)[4]);
            }
        }

        [Theory]
        [InlineData("pictureBox_CaiHong", "彩虹_按下", "彩虹1", "彩虹en_按下", "彩虹1en")]
        [InlineData("pictureBox_HuXi", "呼吸_按下", "呼吸1", "呼吸en按下", "呼吸1en")]
        [InlineData("pictureBox_XunHuan", "色彩循环_按下", "色彩循环1", "色彩循环en_按下", "色彩循环1en")]
        [InlineData("pictureBox_Auto", "自动_按下", "自动1", "自动en_按下", "自动1en")]
        [InlineData("pictureBox_guandeng", "关灯_按下", "关灯", "关灯en_按下", "关灯en")]
        public void PressingAButtonShowsItsPressedImageAndReleasingItsReleasedOne(string button, string downZh, string upZh, string downEn, string upEn)
        {
            // Each button is checked once in Chinese and once in English, each time on a fresh
            // window.
            foreach (var run in new[] { new[] { "zh-CN", downZh, upZh }, new[] { "en-US", downEn, upEn } })
            {
                using (var form = Start(run[0]))
                {
                    Raise(form.Controls[button], "MouseDown", LeftButton());
                    AssertShows(run[1], form, button);
                    Raise(form.Controls[button], "MouseUp", LeftButton());
                    AssertShows(run[2], form, button);
                }
            }
        }

        [Fact]
        public void MinimiseHidesTheWindowToTheTrayAndTheTrayIconTogglesIt()
        {
            using (var form = Start())
            {
                var tray = (NotifyIcon)Field(form, "notifyIcon1");
                Click(form, "pictureBox_Hide");
                // Minimising is waited for, since the window manager answers asynchronously.
                WaitFor(() => form.WindowState == FormWindowState.Minimized);
                Assert.False(form.Visible);
                Assert.True(tray.Visible);

                // A left click on the tray icon restores the window and hides the icon; a second
                // click minimises it again.
                Raise(tray, "MouseClick", LeftButton());
                WaitFor(() => !tray.Visible);
                Assert.True(form.Visible);
                Assert.Equal(FormWindowState.Normal, form.WindowState);
                Assert.False(tray.Visible);

                Raise(tray, "MouseClick", LeftButton());
                WaitFor(() => form.WindowState == FormWindowState.Minimized);
                Assert.False(form.Visible);
                Assert.True(tray.Visible);
            }
        }

        [Fact]
        public void TheCloseButtonClosesTheWindowAndEndsTheProgram()
        {
            // The form is not in a using block, because the run below must end with the form
            // already disposed.
            var form = Start();
            // The queued MouseUp runs inside Application.Run's loop; closing happens on release,
            // and Run returns only once the form has closed.
            form.BeginInvoke((Action)(() => Raise(form.Controls["pictureBox_Close"], "MouseUp", LeftButton())));
            Application.Run(form);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void AnUpdaterBesideTheProgramIsStartedOnceAtStartUp()
        {
            string folder = Path.GetDirectoryName(typeof(Form2).Assembly.Location);
            string updater = Path.Combine(folder, "SeedUpdateClient.exe");
            string marker = Path.GetTempFileName();
            // A tiny program is compiled under the updater's file name beside the program, and it
            // appends one "started" line to a temporary marker file each time it runs.
            var options = new CompilerParameters { GenerateExecutable = true, OutputAssembly = updater };
            var compiled = CodeDomProvider.CreateProvider("CSharp").CompileAssemblyFromSource(options,
                "class Updater { static void Main() { System.IO.File.AppendAllText(@\"" + marker + "\", \"started\\n\"); } }");
            Assert.False(compiled.Errors.HasErrors);
            var program = Process.Start(Path.Combine(folder, "LedControl.exe"));
            try
            {
                WaitFor(() => new FileInfo(marker).Length > 0);
                // The extra second gives a second start time to add a second line before the count
                // is checked.
                Thread.Sleep(1000);
                Assert.Equal(new[] { "started" }, File.ReadAllLines(marker));
            }
            finally
            {
                // The program is killed and both files are removed even if an assertion fails.
                program.Kill();
                File.Delete(updater);
                File.Delete(marker);
            }
        }

        [Fact]
        public void ALeftPressOnTheBackgroundDragsTheWindowThroughSendMessage()
        {
            using (var form = Start())
            {
                Raise(form, "MouseDown", LeftButton());
                // Only the released mouse capture can be seen here; moving the window is left to
                // the system.
                Assert.False(form.Capture);
            }
        }
    }
}
