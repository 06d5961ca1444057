using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MultiUpgradeMain;
using Xunit;

namespace Tests
{
    /// <summary>
    /// FormMain as the program opens it, with the settings of the tests' App.config: group 1 on
    /// port 96, the software beside the tests. Its unit's EFS goes to a folder of each test's own.
    /// </summary>
    [Collection("machine")]
    public class FormMainTests : IDisposable
    {
        const string Done = "アップデートが完了しました。";
        const string Failed = "アップデートに失敗しました。";
        readonly string efs = Path.Combine(Path.GetTempPath(), "MultiUpgradeTests-efs-" + Guid.NewGuid().ToString("N"));
        readonly string software = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Software");
        FormMain form;

        public FormMainTests()
        {
            Environment.SetEnvironmentVariable("QMSL_EFS_DIR", efs);
            Directory.CreateDirectory(efs);
            Directory.CreateDirectory(software);
            File.WriteAllText(Path.Combine(software, "modem.bin"), "modem image");
            File.WriteAllText(Path.Combine(software, "config.xml"), "<config />");
            FormMain.DeviceMessageQueue.Clear();
            FormMain.DeviceMessageRemovedQueue.Clear();
            form = new FormMain();
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            if (!form.IsDisposed)
                form.Close();
            if (Directory.Exists(efs))
                Directory.Delete(efs, true);
        }

        T Get<T>(string name)
        {
            return (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        void Call(string method)
        {
            typeof(FormMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        void RunThreadFunc(string method)
        {
            typeof(FormMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
        }

        static void WaitFor(Func<bool> condition, int milliseconds = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condition());
        }

        [Fact]
        public void OpensWithTheNoticeAndItsButtons()
        {
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            Assert.Equal("UX302NC-Rソフトウェアアップデートツール ", Get<Label>("label2").Text);
            Assert.Equal("注意事項", Get<Label>("label1").Text);
            string notice = new ComponentResourceManager(typeof(FormMain)).GetString("richTextBox1.Text");
            Assert.False(string.IsNullOrEmpty(notice));
            Assert.Equal(notice, Get<RichTextBox>("richTextBox1").Text.Replace("\r\n", "\n"));
            Assert.Equal(new[] { "次へ", "キャンセル", "終了" }, new[] { form.ButtonStart.Text, Get<Button>("button1").Text, Get<Button>("button2").Text });
            Assert.True(form.ButtonStart.Visible && Get<Button>("button3").Visible && Get<Button>("button4").Visible);
            Assert.NotNull(form.Icon);
            Assert.False(Get<ProgressBar>("progressBarGroup1").Visible);
        }

        [Fact]
        public void DraggingWithTheLeftButtonMovesTheWindow()
        {
            form.Location = new Point(100, 100);
            Cursor.Position = new Point(200, 200);
            WaitFor(() => Control.MousePosition == new Point(200, 200));
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0) });
            Cursor.Position = new Point(230, 250);
            WaitFor(() => Control.MousePosition == new Point(230, 250));

            MethodInfo onMouseMove = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
            onMouseMove.Invoke(form, new object[] { new MouseEventArgs(MouseButtons.None, 0, 130, 150, 0) });
            Assert.Equal(new Point(100, 100), form.Location);
            onMouseMove.Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 0, 130, 150, 0) });
            Assert.Equal(new Point(130, 150), form.Location);
        }

        [Theory]
        [InlineData("button1")]
        [InlineData("button2")]
        [InlineData("button3")]
        public void ExitCancelAndCloseCloseTheWindow(string button)
        {
            Get<Button>(button).PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void NextUpdatesTheUnitAndItsRemovalMakesTheGroupReady()
        {
            using (var unit = new SerialDevice(96))
            {
                // The unit is plugged a while before Next, as a user does, and its arrival is not a second start
                WaitFor(() => FormMain.DeviceMessageQueue.Count == 1, 2000);
                var finished = new List<int>();
                form.main_download_func_group1.DownloadFinished += (s, e) => finished.Add(e.GroupID);
                form.ButtonStart.PerformClick();
                Assert.False(Get<RichTextBox>("richTextBox1").Visible);
                var progress = Get<ProgressBar>("progressBarGroup1");
                Assert.True(progress.Visible);

                WaitFor(() => Get<Label>("label3").Text == Done);
                Assert.Equal("modem image", File.ReadAllText(Path.Combine(efs, "COM96", "Software", "modem.bin")));
                Assert.Equal("<config />", File.ReadAllText(Path.Combine(efs, "COM96", "Software", "config.xml")));
                Assert.Equal(2, progress.Maximum);
                Assert.Equal(2, progress.Value);
                Assert.Contains("Wrote /Software/modem.bin", File.ReadAllText(form.main_download_func_group1.strTempLogFilePath));

                unit.Dispose();
                WaitFor(() => progress.Value == 0 && Get<Label>("label3").Text == "");
                Assert.Equal(new[] { 1 }, finished);
            }
        }

        [Fact]
        public void WithoutAUnitNextFailsAndTheUnitsArrivalStartsTheGroup()
        {
            form.ButtonStart.PerformClick();
            WaitFor(() => Get<Label>("label3").Text == Failed);
            MainDownloadFunc group = form.main_download_func_group1;
            Assert.True(group.m_IsFail);
            Assert.Contains("No unit on COM96", File.ReadAllText(group.strTempLogFilePath));
            Assert.False(Directory.Exists(Path.Combine(efs, "COM96")));

            using (new SerialDevice(96))
            {
                WaitFor(() => Get<Label>("label3").Text == Done);
                Assert.True(File.Exists(Path.Combine(efs, "COM96", "Software", "modem.bin")));
            }
        }

        [Fact]
        public void StopKeepsTheNextFileFromBeingWrittenAndNoSoftwareFails()
        {
            MainDownloadFunc group = form.main_download_func_group1;
            group.strTempLogFilePath = Path.Combine(efs, "stop.log");
            using (new SerialDevice(96))
            {
                group.m_AutoCheckPortAndRun = true;
                Call("ButtonStop_Click");
                Assert.False(form.AutoCheckPortAndRun);
                group.DownloadSoftware();
                Assert.True(group.m_IsFail);
                Assert.Empty(Directory.GetFiles(Path.Combine(efs, "COM96", "Software")));
                Assert.Contains("Stopped before /Software/", File.ReadAllText(group.strTempLogFilePath));

                group.software_path = Path.Combine(efs, "missing");
                group.m_AutoCheckPortAndRun = true;
                group.DownloadSoftware();
                Assert.True(group.m_IsFail);
                Assert.Contains("No software files in", group.strOutputLog);
            }
        }

        [Fact]
        public unsafe void PortSettingTakesAPresentPortNoGroupHolds()
        {
            using (new SerialDevice(95))
            using (new SerialDevice(96))
            {
                RunThreadFunc("Group2SettingThreadFunc");
                int second = form.main_download_func_group2.group_port_and_nv_number->port_number;
                string label = Get<Label>("labelGroup2DiagPort").Text;
                Assert.Contains(label, SerialPort.GetPortNames());
                Assert.EndsWith(second.ToString(), label);
                Assert.NotEqual(96, second);

                RunThreadFunc("Group3SettingThreadFunc");
                int third = form.main_download_func_group3.group_port_and_nv_number->port_number;
                Assert.NotEqual(second, third);
                Assert.NotEqual(96, third);
            }
        }
    }

    public class AimProgressBarTests
    {
        [Fact]
        public void PaintsABlackBarInsetTwoPixels()
        {
            using (var bar = new AimProgressBar { Maximum = 100, Value = 50, Size = new Size(200, 20) })
            using (var bitmap = new Bitmap(200, 20))
            {
                bar.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 20));
                int black = Color.Black.ToArgb();
                Assert.Equal(black, bitmap.GetPixel(2, 2).ToArgb());
                Assert.Equal(black, bitmap.GetPixel(97, 17).ToArgb());
                Assert.NotEqual(black, bitmap.GetPixel(98, 10).ToArgb());
                Assert.NotEqual(black, bitmap.GetPixel(1, 10).ToArgb());
                Assert.NotEqual(black, bitmap.GetPixel(50, 18).ToArgb());
            }
        }

        [Fact]
        public void PaintsTheWholeBarWhenOnlyPartIsUncovered()
        {
            using (var bar = new AimProgressBar { Maximum = 100, Value = 50, Size = new Size(200, 20) })
            using (var bitmap = new Bitmap(200, 20))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                typeof(AimProgressBar).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(bar, new object[] { new PaintEventArgs(graphics, new Rectangle(100, 0, 100, 20)) });
                Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(97, 17).ToArgb());
                Assert.NotEqual(Color.Black.ToArgb(), bitmap.GetPixel(98, 10).ToArgb());
            }
        }
    }
}
