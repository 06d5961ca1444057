/*
 * The other half of FormMain: the start of the program, the window's handlers and the threads of
 * the update. The settings (App.config) name the software folder, the log folder and the port of
 * each of the eight groups; a group whose port is set has the software written to the unit on that
 * port when Next is pressed, and again whenever a unit arrives on that port until Stop.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using RALNOZA.EVLADORDotNetKernelInterface.Device.QUALCOMM.QMAPI;

namespace MultiUpgradeMain
{
    public partial class FormMain
    {
        private MainDownloadFunc[] groups;
        private string logPath;

        //The download thread of each group that has been started and not yet made ready again
        private Dictionary<MainDownloadFunc, Thread> groupThreads = new Dictionary<MainDownloadFunc, Thread>();

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormMain());
        }

        public FormMain()
        {
            //WndProc hands every message to USBPort, so it must exist before the window's handle
            USBPort = new USBClassLibrary.USBClass();
            USBPort.USBDeviceAttached += (sender, e) => { lock (DeviceMessageQueue) DeviceMessageQueue.Enqueue(e.Port); };
            USBPort.USBDeviceRemoved += (sender, e) => { lock (DeviceMessageRemovedQueue) DeviceMessageRemovedQueue.Enqueue(e.Port + " Removed"); };
            InitializeComponent();
        }

        private static string Setting(string key, string defaultValue)
        {
            string value = ConfigurationManager.AppSettings[key];
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        //The number a port's name ends with: 7 for COM7 or /dev/ttyUSB7, -1 when none
        private static int PortNumber(string portName)
        {
            Match number = Regex.Match(portName, @"\d+$");
            return number.Success ? int.Parse(number.Value) : -1;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            software_path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Setting("SoftwarePath", "Software"));
            logPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Setting("LogPath", "Log"));
            Directory.CreateDirectory(logPath);
            textBoxSoftwarePath.Text = software_path;

            groups = new[]
            {
                main_download_func_group1 = NewGroup(1, richTextBoxGroup1, progressBarGroup1),
                main_download_func_group2 = NewGroup(2, richTextBoxGroup2, progressBarGroup2),
                main_download_func_group3 = NewGroup(3, richTextBoxGroup3, progressBarGroup3),
                main_download_func_group4 = NewGroup(4, richTextBoxGroup4, progressBarGroup4),
                main_download_func_group5 = NewGroup(5, richTextBoxGroup5, progressBarGroup5),
                main_download_func_group6 = NewGroup(6, richTextBoxGroup6, progressBarGroup6),
                main_download_func_group7 = NewGroup(7, richTextBoxGroup7, progressBarGroup7),
                main_download_func_group8 = NewGroup(8, richTextBoxGroup8, progressBarGroup8),
            };
        }

        private unsafe MainDownloadFunc NewGroup(int number, RichTextBox richTextBox, ProgressBar progressBar)
        {
            MainDownloadFunc group = new MainDownloadFunc();
            group.richTextBoxGroup = richTextBox;
            group.progressBarGroup = progressBar;
            group.software_path = software_path;
            group.group_port_and_nv_number = (group_port_and_nv_struct*)Marshal.AllocHGlobal(sizeof(group_port_and_nv_struct));
            group.group_port_and_nv_number->group_number = number;
            group.group_port_and_nv_number->port_number = int.Parse(Setting("Group" + number + "Port", "0"));
            group.DownloadFinished += Group_DownloadFinished;
            return group;
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            USBPort.RegisterForDeviceChange(true);
            mainDeviceRemovedThread = new Thread(MainDeviceRemovedThread);
            mainDeviceRemovedThread.IsBackground = true;
            mainDeviceRemovedThread.Start();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            StopUpdate();
            USBPort.RegisterForDeviceChange(false);
            if (mainDeviceRemovedThread != null)
            {
                mainDeviceRemovedThread.Abort();
            }
        }

        private void Form_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point now = Control.MousePosition;
                this.Location = new Point(formpoint.X + now.X - mousepoint.X, formpoint.Y + now.Y - mousepoint.Y);
            }
        }

        private void ButtonStart_Click(object sender, EventArgs e)
        {
            label1.Visible = richTextBox1.Visible = ButtonStart.Visible = button1.Visible = false;
            label3.Text = label4.Text = label5.Text = "";
            progressBarGroup1.Visible = label3.Visible = label4.Visible = label5.Visible = true;

            AutoCheckPortAndRun = true;
            foreach (MainDownloadFunc group in groups)
            {
                group.m_AutoCheckPortAndRun = true;
            }
            mainDownloadThreadDivision = new Thread(MainDownloadThreadDivisionFunc);
            mainDownloadThreadDivision.IsBackground = true;
            mainDownloadThreadDivision.Start();
        }

        private void ButtonStop_Click(object sender, EventArgs e)
        {
            StopUpdate();
        }

        //No further file is written and no further group started
        private void StopUpdate()
        {
            AutoCheckPortAndRun = false;
            foreach (MainDownloadFunc group in groups)
            {
                group.m_AutoCheckPortAndRun = false;
            }
        }

        private void buttonChooseSoftware_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = software_path;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                software_path = textBoxSoftwarePath.Text = dialog.SelectedPath;
                foreach (MainDownloadFunc group in groups)
                {
                    group.software_path = software_path;
                }
            }
        }

        private unsafe int GroupPort(MainDownloadFunc group)
        {
            return group.group_port_and_nv_number->port_number;
        }

        //Starts the groups that have a port, then each configured group whose port arrives later
        private void MainDownloadThreadDivisionFunc()
        {
            lock (DeviceMessageQueue)
            {
                DeviceMessageQueue.Clear();
            }
            foreach (MainDownloadFunc group in groups)
            {
                if (GroupPort(group) != 0)
                {
                    StartGroup(group);
                }
            }
            while (AutoCheckPortAndRun)
            {
                Thread.Sleep(100);
                string port = null;
                lock (DeviceMessageQueue)
                {
                    if (DeviceMessageQueue.Count != 0)
                    {
                        port = (string)DeviceMessageQueue.Dequeue();
                    }
                }
                if (port == null || !AutoCheckPortAndRun)
                {
                    continue;
                }
                int number = PortNumber(port);
                if (CheckPortIsExistInConfig(number))
                {
                    StartGroup(groups.First(group => GroupPort(group) == number));
                }
            }
        }

        private unsafe void StartGroup(MainDownloadFunc group)
        {
            lock (groupThreads)
            {
                Thread running;
                if (groupThreads.TryGetValue(group, out running) && running.IsAlive)
                {
                    return;
                }
                group.strTempLogFilePath = Path.Combine(logPath, string.Format("Group{0}_{1:yyyyMMdd_HHmmss}.log", group.group_port_and_nv_number->group_number, DateTime.Now));
                running = new Thread(group.DownloadSoftware);
                running.IsBackground = true;
                groupThreads[group] = running;
                running.Start();
            }
            this.BeginInvoke((MethodInvoker)delegate
            {
                label3.Text = "ソフトウェアをアップデートしています。";
                label4.Text = "USBケーブルを抜かないでください。";
                label5.Text = "";
            });
        }

        private void Group_DownloadFinished(object sender, DownloadFinishedEventArgs e)
        {
            MainDownloadFunc group = (MainDownloadFunc)sender;
            this.BeginInvoke((MethodInvoker)delegate
            {
                label3.Text = group.m_IsFail ? "アップデートに失敗しました。" : "アップデートが完了しました。";
                label4.Text = "グループ" + e.GroupID + ": ユニットを取り外してください。";
                label5.Text = group.strTempLogFilePath;
            });
        }

        //Makes the groups whose download has ended ready for the next unit
        private void RefreshFinishedGroupView()
        {
            List<MainDownloadFunc> finished;
            lock (groupThreads)
            {
                finished = groupThreads.Where(pair => !pair.Value.IsAlive).Select(pair => pair.Key).ToList();
                finished.ForEach(group => groupThreads.Remove(group));
            }
            if (finished.Count == 0)
            {
                return;
            }
            this.Invoke((MethodInvoker)delegate
            {
                foreach (MainDownloadFunc group in finished)
                {
                    group.progressBarGroup.Value = 0;
                    group.richTextBoxGroup.Clear();
                }
                label3.Text = label4.Text = label5.Text = "";
            });
        }

        //Port setting of a group: the first present serial port that no group has yet
        private unsafe void GroupSettingThreadFunc(MainDownloadFunc group, Label diagPortLabel)
        {
            foreach (string portName in SerialPort.GetPortNames())
            {
                int port = PortNumber(portName);
                if (port > 0 && !CheckPortIsExistInConfig(port))
                {
                    group.group_port_and_nv_number->port_number = port;
                    diagPortLabel.Invoke((MethodInvoker)delegate { diagPortLabel.Text = portName; });
                    return;
                }
            }
        }

        private void Group1SettingThreadFunc() { GroupSettingThreadFunc(main_download_func_group1, labelGroup1DiagPort); }
        private void Group2SettingThreadFunc() { GroupSettingThreadFunc(main_download_func_group2, labelGroup2DiagPort); }
        private void Group3SettingThreadFunc() { GroupSettingThreadFunc(main_download_func_group3, labelGroup3DiagPort); }
        private void Group4SettingThreadFunc() { GroupSettingThreadFunc(main_download_func_group4, labelGroup4DiagPort); }
        private void Group5SettingThreadFunc() { GroupSettingThreadFunc(main_download_func_group5, labelGroup5DiagPort); }
        private void Group6SettingThreadFunc() { GroupSettingThreadFunc(main_download_func_group6, labelGroup6DiagPort); }
        private void Group7SettingThreadFunc() { GroupSettingThreadFunc(main_download_func_group7, labelGroup7DiagPort); }
        private void Group8SettingThreadFunc() { GroupSettingThreadFunc(main_download_func_group8, labelGroup8DiagPort); }
    }
}
