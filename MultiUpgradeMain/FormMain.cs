/*
 * Builds and lays out a borderless upgrade-tool window. The window shows a notice page with next,
 * cancel and close buttons. Behind that page sit eight hidden per-port groups, and each group has
 * a progress bar, four port labels, a settings button and a log box. RefreshView places those
 * groups in a four-by-two grid scaled to the form's current size, with a button bar underneath, so
 * it must run after InitializeComponent has created the controls. Each group's settings button
 * starts its own worker thread. MainDeviceRemovedThread polls a shared static queue and refreshes
 * the group view when a removal message arrives. WndProc hands every window message to the USB
 * helper before normal processing, and three native NetCom.dll entry points are exposed for
 * network command exchange.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;

using System.IO.Ports;

namespace MultiUpgradeMain
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared static handle to the form for code that has no instance reference. Its default is
        /// null, so readers must run only after it has been assigned.
        /// </summary>
        public static FormMain thisFormMain;
        /// <summary>
        /// Unnamed mutex, so it is local to this process. A Mutex has thread affinity, so whichever
        /// thread calls WaitOne must also be the one that calls ReleaseMutex.
        /// </summary>
        public static Mutex mut = new Mutex(); 
        /// <summary>
        /// Starts non-signaled. Each Set releases exactly one waiting thread, and the event then
        /// resets itself automatically.
        /// </summary>
        public static AutoResetEvent mEvent = new AutoResetEvent(false);

        /// <summary>
        /// Non-generic queues that hold plain objects. MainDeviceRemovedThread expects each entry
        /// in the removal queue to be a string.
        /// </summary>
        public static Queue DeviceMessageQueue = new Queue();
        public static Queue DeviceMessageRemovedQueue = new Queue();


        public bool AutoCheckPortAndRun;
        public bool checkport;
        


        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;



        public bool IsNet;

        /// <summary>
        /// Native connect call using the C calling convention. The host is passed as a raw pointer
        /// to signed bytes, so callers must supply a pinned, terminated byte buffer.
        /// </summary>
        [DllImport("NetCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe int OpenNet(sbyte* lpcszHost, Int32 nPort);
        /// <summary>
        /// Sends a command and fills a caller-owned response buffer, waiting up to the given number
        /// of milliseconds. The buffer's length is not part of the signature, so the caller must
        /// allocate enough room for any reply.
        /// </summary>
        [DllImport("NetCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe int SendCommandEx(sbyte* lpszCommands, sbyte* lpszResponse, int nWaitUntilTimeout_ms);
        /// <summary>
        /// Native disconnect that pairs with OpenNet.
        /// </summary>
        [DllImport("NetCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CloseNet();

        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RichTextBox richTextBox1;

        private Thread mainDownloadThreadDivision;
        private Thread mainDeviceRemovedThread;

        //Provide the USB property methods
        private USBClassLibrary.USBClass USBPort;
        public System.ValueType USBDeviceProperties;

        /// <summary>
        /// Worker loop that reacts to device-removal notifications by refreshing the group view. It
        /// takes at most one queue entry per pass.
        /// </summary>
        private void MainDeviceRemovedThread()
        {
            // The loop has no exit condition, so the method only returns if an exception escapes
            // it.
            while (true)
            {
                // Polls every 100 ms, which means a burst drains slowly. For example, five queued
                // entries take about 500 ms to clear because each pass dequeues only one.
                Thread.Sleep(100);
                if (DeviceMessageRemovedQueue.Count != 0)
                {
                    // The cast requires every entry to be a string. Any other type throws
                    // InvalidCastException and ends this thread.
                    string deviceRemovedPath = (string)DeviceMessageRemovedQueue.Dequeue();
                    // Ordinal, case-sensitive substring test. "Device Removed" triggers a refresh,
                    // while "device removed" is dropped silently.
                    if (deviceRemovedPath.Contains("Removed"))
                    {
                        // Runs on this worker thread, not on the UI thread.
                        RefreshFinishedGroupView();
                    }
                }
            }

        }

        /// <summary>
        /// Overrides the window procedure so the USB helper sees every message, including
        /// device-change notifications.
        /// </summary>
        protected override void WndProc(ref Message m)
        {

            // USBPort is dereferenced for every message, so it has to be assigned before the
            // window handle starts receiving messages.
            USBPort.ProcessWindowsMessage(ref m);
            // Base processing still runs after the helper, so normal form behaviour is kept for
            // all messages.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Reports whether a port number is already configured in any of the eight groups. It reads
        /// port_number through each group's native group_port_and_nv_number pointer, so all eight
        /// MainDownloadFunc instances and their pointers must be valid when it is called.
        /// </summary>
        public unsafe bool CheckPortIsExistInConfig(int port)
        {

            // A single chain of inequalities, true only when the port differs from all eight
            // groups. For example, if group3 holds port 7, then port 7 breaks the chain and the
            // method returns true.
            if ((port != main_download_func_group1.group_port_and_nv_number->port_number)
                && (port != main_download_func_group2.group_port_and_nv_number->port_number)
                && (port != main_download_func_group3.group_port_and_nv_number->port_number)
                && (port != main_download_func_group4.group_port_and_nv_number->port_number)
                && (port != main_download_func_group5.group_port_and_nv_number->port_number)
                && (port != main_download_func_group6.group_port_and_nv_number->port_number)
                && (port != main_download_func_group7.group_port_and_nv_number->port_number)
                && (port != main_download_func_group8.group_port_and_nv_number->port_number))
            {
                // The port matched no group.
                return false;
            }


            // The port matched at least one group. Duplicates across groups still give true.
            return true;
        }

        /// <summary>
        /// Sizes every group box equally from the form's outer Width and Height, then positions
        /// each inner control by fractions of that group's DisplayRectangle. Integer division
        /// truncates throughout. For example, with Width 1305 and Height 700, each group is 320 by
        /// 305, the top row sits at x = 5, 325, 645, 965 and y = 5, and the bottom row starts at y
        /// = 310.
        /// </summary>
        public void RefreshView()
        {



            groupBox1.Location = new Point(5, 5);
            // Twenty-five pixels of horizontal margin are removed before splitting into four
            // columns. The height is half of (Height − 30), minus 30 more.
            groupBox1.Size = new Size(((this.Width - 25) / 4), ((this.Height - 30) / 2) - 30);

            // DisplayRectangle is the client area inside the group box's border and caption. Its X
            // and Y therefore offset children away from the frame.
            progressBarGroup1.Location = new Point(groupBox1.DisplayRectangle.X + 2, groupBox1.DisplayRectangle.Y + 2);
            // The progress bar takes a tenth of the group's inner height. For an inner height of
            // 280, that is 28.
            progressBarGroup1.Size = new Size(groupBox1.DisplayRectangle.Width - 4, groupBox1.DisplayRectangle.Height / 10);

            // Labels sit on two rows, at 1/5 and 1.3/5 of the inner height. For an inner height of
            // 280, the rows land at 56 and (int)72.8 = 72.
            labelGroup1AppPortName.Location = new Point(groupBox1.DisplayRectangle.Width / 12, groupBox1.DisplayRectangle.Height / 5);
            labelGroup1DiagPortName.Location = new Point(groupBox1.DisplayRectangle.Width / 12, (int)((groupBox1.DisplayRectangle.Height * 1.3) / 5));
            // Label columns fall at 1/12, 1/4, 1/3 and 1/2 of the inner width. For an inner width
            // of 314, that gives 26, 78, 104 and 157.
            labelGroup1AppPort.Location = new Point(groupBox1.DisplayRectangle.Width / 4, groupBox1.DisplayRectangle.Height / 5);
            labelGroup1DiagPort.Location = new Point(groupBox1.DisplayRectangle.Width / 4, (int)((groupBox1.DisplayRectangle.Height * 1.3) / 5));

            labelGroup1TermPortName.Location = new Point(groupBox1.DisplayRectangle.Width / 3, groupBox1.DisplayRectangle.Height / 5);
            labelGroup1QDLPortName.Location = new Point(groupBox1.DisplayRectangle.Width / 3, (int)((groupBox1.DisplayRectangle.Height * 1.3) / 5));
            labelGroup1TermPort.Location = new Point(groupBox1.DisplayRectangle.Width / 2, groupBox1.DisplayRectangle.Height / 5);
            labelGroup1QDLPort.Location = new Point(groupBox1.DisplayRectangle.Width / 2, (int)((groupBox1.DisplayRectangle.Height * 1.3) / 5));

            // The settings button starts one third of the way down, so it sits below both label
            // rows.
            buttonGroup1SettingSubmit.Location = new Point(groupBox1.DisplayRectangle.X + 2, groupBox1.DisplayRectangle.Height / 3);
            buttonGroup1SettingSubmit.Size = new Size(groupBox1.DisplayRectangle.Width - 4, groupBox1.DisplayRectangle.Height / 10);

            // The log box starts halfway down the group (1.5/3) and is half the inner height tall.
            // It therefore fills the lower half of the group.
            richTextBoxGroup1.Location = new Point(groupBox1.DisplayRectangle.X + 2, (int)(groupBox1.DisplayRectangle.Height * 1.5 / 3));
            richTextBoxGroup1.Size = new Size(groupBox1.DisplayRectangle.Width - 4, groupBox1.DisplayRectangle.Height / 2);

            // Each group to the right is chained off the previous one's Location.X plus its width.
            // Resizing one group shifts all of the later ones in the row.
            groupBox2.Location = new Point(groupBox1.Size.Width + groupBox1.Location.X, 5);
            groupBox2.Size = new Size(((this.Width - 25) / 4), ((this.Height - 30) / 2) - 30);

            progressBarGroup2.Location = new Point(groupBox2.DisplayRectangle.X + 2, groupBox2.DisplayRectangle.Y + 2);
            progressBarGroup2.Size = new Size(groupBox2.DisplayRectangle.Width - 4, groupBox2.DisplayRectangle.Height / 10);

            
            labelGroup2AppPortName.Location = new Point(groupBox2.DisplayRectangle.X + groupBox2.DisplayRectangle.Width / 12, groupBox2.DisplayRectangle.Height / 5);
            labelGroup2DiagPortName.Location = new Point(groupBox2.DisplayRectangle.X + groupBox2.DisplayRectangle.Width / 12, (int)((groupBox2.DisplayRectangle.Height * 1.3) / 5));
            labelGroup2AppPort.Location = new Point(groupBox2.DisplayRectangle.X + groupBox2.DisplayRectangle.Width / 4, groupBox2.DisplayRectangle.Height / 5);
            labelGroup2DiagPort.Location = new Point(groupBox2.DisplayRectangle.X + groupBox2.DisplayRectangle.Width / 4, (int)((groupBox2.DisplayRectangle.Height * 1.3) / 5));

            labelGroup2TermPortName.Location = new Point(groupBox2.DisplayRectangle.X + groupBox2.DisplayRectangle.Width / 3, groupBox2.DisplayRectangle.Height / 5);
            labelGroup2QDLPortName.Location = new Point(groupBox2.DisplayRectangle.X + groupBox2.DisplayRectangle.Width / 3, (int)((groupBox2.DisplayRectangle.Height * 1.3) / 5));
            labelGroup2TermPort.Location = new Point(groupBox2.DisplayRectangle.X + groupBox2.DisplayRectangle.Width / 2, groupBox2.DisplayRectangle.Height / 5);
            labelGroup2QDLPort.Location = new Point(groupBox2.DisplayRectangle.X + groupBox2.DisplayRectangle.Width / 2, (int)((groupBox2.DisplayRectangle.Height * 1.3) / 5));

            buttonGroup2SettingSubmit.Location = new Point(groupBox1.DisplayRectangle.X + 2, groupBox2.DisplayRectangle.Height / 3);
            buttonGroup2SettingSubmit.Size = new Size(groupBox2.DisplayRectangle.Width - 4, groupBox2.DisplayRectangle.Height / 10);

            richTextBoxGroup2.Location = new Point(groupBox2.DisplayRectangle.X + 2, (int)(groupBox2.DisplayRectangle.Height * 1.5 / 3));
            richTextBoxGroup2.Size = new Size(groupBox2.DisplayRectangle.Width - 4, groupBox2.DisplayRectangle.Height / 2);

            groupBox3.Location = new Point(groupBox2.Size.Width + groupBox2.Location.X, 5);
            groupBox3.Size = new Size(((this.Width - 25) / 4), ((this.Height - 30) / 2) - 30);

            progressBarGroup3.Location = new Point(groupBox3.DisplayRectangle.X + 2, groupBox3.DisplayRectangle.Y + 2);
            progressBarGroup3.Size = new Size(groupBox3.DisplayRectangle.Width - 4, groupBox3.DisplayRectangle.Height / 10);

            labelGroup3AppPortName.Location = new Point(groupBox3.DisplayRectangle.X + groupBox3.DisplayRectangle.Width / 12, groupBox3.DisplayRectangle.Height / 5);
            labelGroup3DiagPortName.Location = new Point(groupBox3.DisplayRectangle.X + groupBox3.DisplayRectangle.Width / 12, (int)((groupBox3.DisplayRectangle.Height * 1.3) / 5));
            labelGroup3AppPort.Location = new Point(groupBox3.DisplayRectangle.X + groupBox3.DisplayRectangle.Width / 4, groupBox3.DisplayRectangle.Height / 5);
            labelGroup3DiagPort.Location = new Point(groupBox3.DisplayRectangle.X + groupBox3.DisplayRectangle.Width / 4, (int)((groupBox3.DisplayRectangle.Height * 1.3) / 5));

            labelGroup3TermPortName.Location = new Point(groupBox3.DisplayRectangle.X + groupBox3.DisplayRectangle.Width / 3, groupBox3.DisplayRectangle.Height / 5);
            labelGroup3QDLPortName.Location = new Point(groupBox3.DisplayRectangle.X + groupBox3.DisplayRectangle.Width / 3, (int)((groupBox3.DisplayRectangle.Height * 1.3) / 5));
            labelGroup3TermPort.Location = new Point(groupBox3.DisplayRectangle.X + groupBox3.DisplayRectangle.Width / 2, groupBox3.DisplayRectangle.Height / 5);
            labelGroup3QDLPort.Location = new Point(groupBox3.DisplayRectangle.X + groupBox3.DisplayRectangle.Width / 2, (int)((groupBox3.DisplayRectangle.Height * 1.3) / 5));

            buttonGroup3SettingSubmit.Location = new Point(groupBox3.DisplayRectangle.X + 2, groupBox3.DisplayRectangle.Height / 3);
            buttonGroup3SettingSubmit.Size = new Size(groupBox3.DisplayRectangle.Width - 4, groupBox3.DisplayRectangle.Height / 10);

            richTextBoxGroup3.Location = new Point(groupBox3.DisplayRectangle.X + 2, (int)(groupBox3.DisplayRectangle.Height * 1.5 / 3));
            richTextBoxGroup3.Size = new Size(groupBox3.DisplayRectangle.Width - 4, groupBox3.DisplayRectangle.Height / 2);

            groupBox4.Location = new Point(groupBox3.Size.Width + groupBox3.Location.X, 5);
            groupBox4.Size = new Size(((this.Width - 25) / 4), ((this.Height - 30) / 2) - 30);

            progressBarGroup4.Location = new Point(groupBox4.DisplayRectangle.X + 2, groupBox4.DisplayRectangle.Y + 2);
            progressBarGroup4.Size = new Size(groupBox4.DisplayRectangle.Width - 4, groupBox4.DisplayRectangle.Height / 10);

            labelGroup4AppPortName.Location = new Point(groupBox4.DisplayRectangle.X + groupBox4.DisplayRectangle.Width / 12, groupBox4.DisplayRectangle.Height / 5);
            labelGroup4DiagPortName.Location = new Point(groupBox4.DisplayRectangle.X + groupBox4.DisplayRectangle.Width / 12, (int)((groupBox4.DisplayRectangle.Height * 1.3) / 5));
            labelGroup4AppPort.Location = new Point(groupBox4.DisplayRectangle.X + groupBox4.DisplayRectangle.Width / 4, groupBox4.DisplayRectangle.Height / 5);
            labelGroup4DiagPort.Location = new Point(groupBox4.DisplayRectangle.X + groupBox4.DisplayRectangle.Width / 4, (int)((groupBox4.DisplayRectangle.Height * 1.3) / 5));

            labelGroup4TermPortName.Location = new Point(groupBox4.DisplayRectangle.X + groupBox4.DisplayRectangle.Width / 3, groupBox4.DisplayRectangle.Height / 5);
            labelGroup4QDLPortName.Location = new Point(groupBox4.DisplayRectangle.X + groupBox4.DisplayRectangle.Width / 3, (int)((groupBox4.DisplayRectangle.Height * 1.3) / 5));
            labelGroup4TermPort.Location = new Point(groupBox4.DisplayRectangle.X + groupBox4.DisplayRectangle.Width / 2, groupBox4.DisplayRectangle.Height / 5);
            labelGroup4QDLPort.Location = new Point(groupBox4.DisplayRectangle.X + groupBox4.DisplayRectangle.Width / 2, (int)((groupBox4.DisplayRectangle.Height * 1.3) / 5));

            buttonGroup4SettingSubmit.Location = new Point(groupBox4.DisplayRectangle.X + 2, groupBox4.DisplayRectangle.Height / 3);
            buttonGroup4SettingSubmit.Size = new Size(groupBox4.DisplayRectangle.Width - 4, groupBox4.DisplayRectangle.Height / 10);

            richTextBoxGroup4.Location = new Point(groupBox4.DisplayRectangle.X + 2, (int)(groupBox4.DisplayRectangle.Height * 1.5 / 3));
            richTextBoxGroup4.Size = new Size(groupBox4.DisplayRectangle.Width - 4, groupBox4.DisplayRectangle.Height / 2);

            // The bottom row's y is groupBox1's height plus 5. Because the top row starts at y =
            // 5, the two rows touch with no gap.
            groupBox5.Location = new Point(5, groupBox1.Size.Height + 5);
            groupBox5.Size = new Size(((this.Width - 25) / 4), ((this.Height - 30) / 2) - 30);

            progressBarGroup5.Location = new Point(groupBox5.DisplayRectangle.X + 2, groupBox5.DisplayRectangle.Y + 2);
            progressBarGroup5.Size = new Size(groupBox5.DisplayRectangle.Width - 4, groupBox5.DisplayRectangle.Height / 10);

            labelGroup5AppPortName.Location = new Point(groupBox5.DisplayRectangle.Width / 12, groupBox5.DisplayRectangle.Height / 5);
            labelGroup5DiagPortName.Location = new Point(groupBox5.DisplayRectangle.Width / 12, (int)((groupBox5.DisplayRectangle.Height * 1.3) / 5));
            labelGroup5AppPort.Location = new Point(groupBox5.DisplayRectangle.Width / 4, groupBox5.DisplayRectangle.Height / 5);
            labelGroup5DiagPort.Location = new Point(groupBox5.DisplayRectangle.Width / 4, (int)((groupBox5.DisplayRectangle.Height * 1.3) / 5));

            labelGroup5TermPortName.Location = new Point(groupBox5.DisplayRectangle.Width / 3, groupBox5.DisplayRectangle.Height / 5);
            labelGroup5QDLPortName.Location = new Point(groupBox5.DisplayRectangle.Width / 3, (int)((groupBox5.DisplayRectangle.Height * 1.3) / 5));
            labelGroup5TermPort.Location = new Point(groupBox5.DisplayRectangle.Width / 2, groupBox5.DisplayRectangle.Height / 5);
            labelGroup5QDLPort.Location = new Point(groupBox5.DisplayRectangle.Width / 2, (int)((groupBox5.DisplayRectangle.Height * 1.3) / 5));

            buttonGroup5SettingSubmit.Location = new Point(groupBox5.DisplayRectangle.X + 2, groupBox5.DisplayRectangle.Height / 3);
            buttonGroup5SettingSubmit.Size = new Size(groupBox5.DisplayRectangle.Width - 4, groupBox5.DisplayRectangle.Height / 10);

            richTextBoxGroup5.Location = new Point(groupBox5.DisplayRectangle.X + 2, (int)(groupBox5.DisplayRectangle.Height * 1.5 / 3));
            richTextBoxGroup5.Size = new Size(groupBox5.DisplayRectangle.Width - 4, groupBox5.DisplayRectangle.Height / 2);

            // Groups 6–8 reuse groupBox1's height for their row, so every bottom-row box shares
            // the same y.
            groupBox6.Location = new Point(groupBox5.Size.Width + groupBox5.Location.X, groupBox1.Size.Height + 5);
            groupBox6.Size = new Size(((this.Width - 25) / 4), ((this.Height - 30) / 2) - 30);

            progressBarGroup6.Location = new Point(groupBox6.DisplayRectangle.X + 2, groupBox6.DisplayRectangle.Y + 2);
            progressBarGroup6.Size = new Size(groupBox6.DisplayRectangle.Width - 4, groupBox6.DisplayRectangle.Height / 10);

            labelGroup6AppPortName.Location = new Point(groupBox6.DisplayRectangle.X + groupBox6.DisplayRectangle.Width / 12, groupBox6.DisplayRectangle.Height / 5);
            labelGroup6DiagPortName.Location = new Point(groupBox6.DisplayRectangle.X + groupBox6.DisplayRectangle.Width / 12, (int)((groupBox6.DisplayRectangle.Height * 1.3) / 5));
            labelGroup6AppPort.Location = new Point(groupBox6.DisplayRectangle.X + groupBox6.DisplayRectangle.Width / 4, groupBox6.DisplayRectangle.Height / 5);
            labelGroup6DiagPort.Location = new Point(groupBox6.DisplayRectangle.X + groupBox6.DisplayRectangle.Width / 4, (int)((groupBox6.DisplayRectangle.Height * 1.3) / 5));

            labelGroup6TermPortName.Location = new Point(groupBox6.DisplayRectangle.X + groupBox6.DisplayRectangle.Width / 3, groupBox6.DisplayRectangle.Height / 5);
            labelGroup6QDLPortName.Location = new Point(groupBox6.DisplayRectangle.X + groupBox6.DisplayRectangle.Width / 3, (int)((groupBox6.DisplayRectangle.Height * 1.3) / 5));
            labelGroup6TermPort.Location = new Point(groupBox6.DisplayRectangle.X + groupBox6.DisplayRectangle.Width / 2, groupBox6.DisplayRectangle.Height / 5);
            labelGroup6QDLPort.Location = new Point(groupBox6.DisplayRectangle.X + groupBox6.DisplayRectangle.Width / 2, (int)((groupBox6.DisplayRectangle.Height * 1.3) / 5));

            buttonGroup6SettingSubmit.Location = new Point(groupBox6.DisplayRectangle.X + 2, groupBox6.DisplayRectangle.Height / 3);
            buttonGroup6SettingSubmit.Size = new Size(groupBox6.DisplayRectangle.Width - 4, groupBox6.DisplayRectangle.Height / 10);

            richTextBoxGroup6.Location = new Point(groupBox6.DisplayRectangle.X + 2, (int)(groupBox6.DisplayRectangle.Height * 1.5 / 3));
            richTextBoxGroup6.Size = new Size(groupBox6.DisplayRectangle.Width - 4, groupBox6.DisplayRectangle.Height / 2);

            groupBox7.Location = new Point(groupBox6.Size.Width + groupBox6.Location.X, groupBox1.Size.Height + 5);
            groupBox7.Size = new Size(((this.Width - 25) / 4), ((this.Height - 30) / 2) - 30);

            progressBarGroup7.Location = new Point(groupBox7.DisplayRectangle.X + 2, groupBox7.DisplayRectangle.Y + 2);
            progressBarGroup7.Size = new Size(groupBox7.DisplayRectangle.Width - 4, groupBox7.DisplayRectangle.Height / 10);

            labelGroup7AppPortName.Location = new Point(groupBox7.DisplayRectangle.X + groupBox7.DisplayRectangle.Width / 12, groupBox7.DisplayRectangle.Height / 5);
            labelGroup7DiagPortName.Location = new Point(groupBox7.DisplayRectangle.X + groupBox7.DisplayRectangle.Width / 12, (int)((groupBox7.DisplayRectangle.Height * 1.3) / 5));
            labelGroup7AppPort.Location = new Point(groupBox7.DisplayRectangle.X + groupBox7.DisplayRectangle.Width / 4, groupBox7.DisplayRectangle.Height / 5);
            labelGroup7DiagPort.Location = new Point(groupBox7.DisplayRectangle.X + groupBox7.DisplayRectangle.Width / 4, (int)((groupBox7.DisplayRectangle.Height * 1.3) / 5));

            labelGroup7TermPortName.Location = new Point(groupBox7.DisplayRectangle.X + (groupBox7.DisplayRectangle.Width / 3), groupBox7.DisplayRectangle.Height / 5);
            labelGroup7QDLPortName.Location = new Point(groupBox7.DisplayRectangle.X + (groupBox7.DisplayRectangle.Width / 3), (int)((groupBox7.DisplayRectangle.Height * 1.3) / 5));
            labelGroup7TermPort.Location = new Point(groupBox7.DisplayRectangle.X + groupBox7.DisplayRectangle.Width / 2, groupBox7.DisplayRectangle.Height / 5);
            labelGroup7QDLPort.Location = new Point(groupBox7.DisplayRectangle.X + groupBox7.DisplayRectangle.Width / 2, (int)((groupBox7.DisplayRectangle.Height * 1.3) / 5));

            buttonGroup7SettingSubmit.Location = new Point(groupBox7.DisplayRectangle.X + 2, groupBox7.DisplayRectangle.Height / 3);
            buttonGroup7SettingSubmit.Size = new Size(groupBox7.DisplayRectangle.Width - 4, groupBox7.DisplayRectangle.Height / 10);

            richTextBoxGroup7.Location = new Point(groupBox7.DisplayRectangle.X + 2, (int)(groupBox7.DisplayRectangle.Height * 1.5 / 3));
            richTextBoxGroup7.Size = new Size(groupBox7.DisplayRectangle.Width - 4, groupBox7.DisplayRectangle.Height / 2);

            groupBox8.Location = new Point(groupBox7.Size.Width + groupBox7.Location.X, groupBox1.Size.Height + 5);
            groupBox8.Size = new Size(((this.Width - 25) / 4), ((this.Height - 30) / 2) - 30);

            progressBarGroup8.Location = new Point(groupBox8.DisplayRectangle.X + 2, groupBox8.DisplayRectangle.Y + 2);
            progressBarGroup8.Size = new Size(groupBox8.DisplayRectangle.Width - 4, groupBox8.DisplayRectangle.Height / 10);

            labelGroup8AppPortName.Location = new Point(groupBox8.DisplayRectangle.X + groupBox8.DisplayRectangle.Width / 12, groupBox8.DisplayRectangle.Height / 5);
            labelGroup8DiagPortName.Location = new Point(groupBox8.DisplayRectangle.X + groupBox8.DisplayRectangle.Width / 12, (int)((groupBox8.DisplayRectangle.Height * 1.3) / 5));
            labelGroup8AppPort.Location = new Point(groupBox8.DisplayRectangle.X + groupBox8.DisplayRectangle.Width / 4, groupBox8.DisplayRectangle.Height / 5);
            labelGroup8DiagPort.Location = new Point(groupBox8.DisplayRectangle.X + groupBox8.DisplayRectangle.Width / 4, (int)((groupBox8.DisplayRectangle.Height * 1.3) / 5));

            labelGroup8TermPortName.Location = new Point(groupBox8.DisplayRectangle.X + groupBox8.DisplayRectangle.Width / 3, groupBox8.DisplayRectangle.Height / 5);
            labelGroup8QDLPortName.Location = new Point(groupBox8.DisplayRectangle.X + groupBox8.DisplayRectangle.Width / 3, (int)((groupBox8.DisplayRectangle.Height * 1.3) / 5));
            labelGroup8TermPort.Location = new Point(groupBox8.DisplayRectangle.X + groupBox8.DisplayRectangle.Width / 2, groupBox8.DisplayRectangle.Height / 5);
            labelGroup8QDLPort.Location = new Point(groupBox8.DisplayRectangle.X + groupBox8.DisplayRectangle.Width / 2, (int)((groupBox8.DisplayRectangle.Height * 1.3) / 5));

            buttonGroup8SettingSubmit.Location = new Point(groupBox8.DisplayRectangle.X + 2, groupBox8.DisplayRectangle.Height / 3);
            buttonGroup8SettingSubmit.Size = new Size(groupBox8.DisplayRectangle.Width - 4, groupBox8.DisplayRectangle.Height / 10);

            richTextBoxGroup8.Location = new Point(groupBox8.DisplayRectangle.X + 2, (int)(groupBox8.DisplayRectangle.Height * 1.5 / 3));
            richTextBoxGroup8.Size = new Size(groupBox8.DisplayRectangle.Width - 4, groupBox8.DisplayRectangle.Height / 2);

            // The button bar sits just below groupBox8, so it depends on groupBox8 having already
            // been placed above.
            textBoxSoftwarePath.Location = new Point(5, groupBox8.Location.Y + groupBox8.Size.Height +5);
            // Width and height are taken directly from the form. For a form of 1305 by 700, the
            // path box is 652 by 28.
            textBoxSoftwarePath.Size = new Size(this.Width/2, this.Height/25);

            // Each bar control starts 5 px right of the previous one's right edge. With the
            // example sizes, the choose button starts at x = 662 and is 108 wide.
            buttonChooseSoftware.Location = new Point(textBoxSoftwarePath.Location.X + textBoxSoftwarePath.Size.Width + 5,groupBox8.Location.Y + groupBox8.Size.Height + 3);
            buttonChooseSoftware.Size = new Size(this.Width/12, this.Height/25);


            // Continuing the example, the checkbox lands at x = 775.
            checkBoxSkipImei.Location = new Point(buttonChooseSoftware.Location.X + buttonChooseSoftware.Size.Width + 5, groupBox8.Location.Y + groupBox8.Size.Height + 3);
            checkBoxSkipImei.Size = new Size(this.Width / 12, this.Height / 25);


            // Continuing the example, the start button lands at x = 888 and is 130 wide, a tenth
            // of the form width.
            ButtonStart.Location = new Point(checkBoxSkipImei.Location.X + checkBoxSkipImei.Size.Width + 5, groupBox8.Location.Y + groupBox8.Size.Height + 3);
            ButtonStart.Size = new Size(this.Width/10, this.Height/25);

            // Continuing the example, the stop button lands at x = 1023.
            ButtonStop.Location = new Point(ButtonStart.Location.X + ButtonStart.Size.Width + 5, groupBox8.Location.Y + groupBox8.Size.Height + 3);
            ButtonStop.Size = new Size(this.Width / 10, this.Height / 25);
        }

        /// <summary>
        /// Starts null, and InitializeComponent never assigns it. As a result, DisposeComponents
        /// has nothing to release unless other code fills it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private System.Windows.Forms.TextBox textBoxSoftwarePath;

        #region MainDownloadFunc Instance
        /// <summary>
        /// One download controller per group. CheckPortIsExistInConfig dereferences all eight of
        /// them, so none may be null when it runs.
        /// </summary>
        public MainDownloadFunc main_download_func_group1;
        public MainDownloadFunc main_download_func_group2;
        public MainDownloadFunc main_download_func_group3;
        public MainDownloadFunc main_download_func_group4;
        public MainDownloadFunc main_download_func_group5;
        public MainDownloadFunc main_download_func_group6;
        public MainDownloadFunc main_download_func_group7;
        public MainDownloadFunc main_download_func_group8;
        #endregion


        public string software_path;
        public string p_strVer;
        public string p_strVer_ini;
        public string p_strSWversion;
        public string p_strSWiniversion;

        /// <summary>
        /// Form and cursor screen positions captured by Form_MouseDown at the moment the mouse
        /// button is pressed.
        /// </summary>
        public Point formpoint;
        public Point mousepoint;

        private System.Windows.Forms.Button buttonChooseSoftware;

        #region group1 component
        private System.Windows.Forms.Label labelGroup1QDLPort;
        private System.Windows.Forms.Label labelGroup1TermPort;
        private System.Windows.Forms.Label labelGroup1DiagPort;
        private System.Windows.Forms.Label labelGroup1AppPort;
        

        private System.Windows.Forms.Label labelGroup1QDLPortName;
        private System.Windows.Forms.Label labelGroup1TermPortName;
        private System.Windows.Forms.Label labelGroup1DiagPortName;
        private System.Windows.Forms.Label labelGroup1AppPortName;
        private System.Windows.Forms.Button buttonGroup1SettingSubmit;
        public System.Windows.Forms.Button ButtonStart;
        public System.Windows.Forms.Label l;
        
        #endregion

        private System.Windows.Forms.ProgressBar progressBarGroup1;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox richTextBoxGroup1;

        

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ProgressBar progressBarGroup2;
        private System.Windows.Forms.RichTextBox richTextBoxGroup2;
        private System.Windows.Forms.Button buttonGroup2SettingSubmit;
        private System.Windows.Forms.Label labelGroup2DiagPort;
        private System.Windows.Forms.Label labelGroup2QDLPort;
        private System.Windows.Forms.Label labelGroup2AppPort;

        private System.Windows.Forms.Label labelGroup2AppPortName;
        private System.Windows.Forms.Label labelGroup2TermPortName;
        private System.Windows.Forms.Label labelGroup2QDLPortName;
        private System.Windows.Forms.Label labelGroup2DiagPortName;
        private System.Windows.Forms.Label labelGroup2TermPort;

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelGroup3TermPort;
        private System.Windows.Forms.ProgressBar progressBarGroup3;
        private System.Windows.Forms.RichTextBox richTextBoxGroup3;
        private System.Windows.Forms.Button buttonGroup3SettingSubmit;
        private System.Windows.Forms.Label labelGroup3DiagPort;
        private System.Windows.Forms.Label labelGroup3QDLPort;
        private System.Windows.Forms.Label labelGroup3AppPort;

        private System.Windows.Forms.Label labelGroup3AppPortName;
        private System.Windows.Forms.Label labelGroup3TermPortName;
        private System.Windows.Forms.Label labelGroup3QDLPortName;
        private System.Windows.Forms.Label labelGroup3DiagPortName;

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelGroup4TermPort;
        private System.Windows.Forms.ProgressBar progressBarGroup4;
        private System.Windows.Forms.RichTextBox richTextBoxGroup4;
        private System.Windows.Forms.Button buttonGroup4SettingSubmit;
        private System.Windows.Forms.Label labelGroup4DiagPort;
        private System.Windows.Forms.Label labelGroup4QDLPort;
        private System.Windows.Forms.Label labelGroup4AppPort;

        private System.Windows.Forms.Label labelGroup4AppPortName;
        private System.Windows.Forms.Label labelGroup4TermPortName;
        private System.Windows.Forms.Label labelGroup4QDLPortName;
        private System.Windows.Forms.Label labelGroup4DiagPortName;

        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label labelGroup8TermPort;
        private System.Windows.Forms.ProgressBar progressBarGroup8;
        private System.Windows.Forms.RichTextBox richTextBoxGroup8;
        private System.Windows.Forms.Button buttonGroup8SettingSubmit;
        private System.Windows.Forms.Label labelGroup8DiagPort;
        private System.Windows.Forms.Label labelGroup8QDLPort;
        private System.Windows.Forms.Label labelGroup8AppPort;

        private System.Windows.Forms.Label labelGroup8AppPortName;
        private System.Windows.Forms.Label labelGroup8TermPortName;
        private System.Windows.Forms.Label labelGroup8QDLPortName;
        private System.Windows.Forms.Label labelGroup8DiagPortName;

        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label labelGroup7TermPort;
        private System.Windows.Forms.ProgressBar progressBarGroup7;
        private System.Windows.Forms.RichTextBox richTextBoxGroup7;
        private System.Windows.Forms.Button buttonGroup7SettingSubmit;
        private System.Windows.Forms.Label labelGroup7DiagPort;
        private System.Windows.Forms.Label labelGroup7QDLPort;
        private System.Windows.Forms.Label labelGroup7AppPort;

        private System.Windows.Forms.Label labelGroup7AppPortName;
        private System.Windows.Forms.Label labelGroup7TermPortName;
        private System.Windows.Forms.Label labelGroup7QDLPortName;
        private System.Windows.Forms.Label labelGroup7DiagPortName;

        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label labelGroup6TermPort;
        private System.Windows.Forms.ProgressBar progressBarGroup6;
        private System.Windows.Forms.RichTextBox richTextBoxGroup6;
        private System.Windows.Forms.Button buttonGroup6SettingSubmit;
        private System.Windows.Forms.Label labelGroup6DiagPort;
        private System.Windows.Forms.Label labelGroup6QDLPort;
        private System.Windows.Forms.Label labelGroup6AppPort;

        private System.Windows.Forms.Label labelGroup6AppPortName;
        private System.Windows.Forms.Label labelGroup6TermPortName;
        private System.Windows.Forms.Label labelGroup6QDLPortName;
        private System.Windows.Forms.Label labelGroup6DiagPortName;

        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label labelGroup5TermPort;
        private System.Windows.Forms.ProgressBar progressBarGroup5;
        private System.Windows.Forms.RichTextBox richTextBoxGroup5;
        private System.Windows.Forms.Button buttonGroup5SettingSubmit;
        private System.Windows.Forms.Label labelGroup5DiagPort;
        private System.Windows.Forms.Label labelGroup5QDLPort;
        private System.Windows.Forms.Label labelGroup5AppPort;

        private System.Windows.Forms.Label labelGroup5AppPortName;
        private System.Windows.Forms.Label labelGroup5TermPortName;
        private System.Windows.Forms.Label labelGroup5QDLPortName;
        private System.Windows.Forms.Label labelGroup5DiagPortName;
        private System.Windows.Forms.CheckBox checkBoxSkipImei;

        private System.Windows.Forms.Button ButtonStop;

        /// <summary>
        /// Releases the designer component container, skipping it when it was never created.
        /// </summary>
        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// The attribute lets this method observe corrupted-state exceptions that the runtime would
        /// otherwise keep from managed handlers.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Only the managed components are released, and only on an explicit Dispose, not
            // during finalization.
            try
            {
                if (disposing)
                {
                    DisposeComponents();
                }
            }
            finally
            {
                // In a finally block so that the base form is still disposed even if releasing the
                // components throws.
                base.Dispose(disposing);
            }
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Designer-generated construction of every control, in creation order. Most group controls
        /// start with Visible set to false, and their sizes here are provisional because
        /// RefreshView recomputes them. Layout is suspended around the setup so that the many
        /// property changes don't trigger repeated layout passes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.ButtonStart = new System.Windows.Forms.Button();
            this.textBoxSoftwarePath = new System.Windows.Forms.TextBox();
            this.buttonChooseSoftware = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelGroup1TermPort = new System.Windows.Forms.Label();
            this.progressBarGroup2 = new System.Windows.Forms.ProgressBar();
            this.richTextBoxGroup1 = new System.Windows.Forms.RichTextBox();
            this.buttonGroup1SettingSubmit = new System.Windows.Forms.Button();
            this.labelGroup1DiagPort = new System.Windows.Forms.Label();
            this.labelGroup2AppPort = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelGroup2TermPort = new System.Windows.Forms.Label();
            this.richTextBoxGroup2 = new System.Windows.Forms.RichTextBox();
            this.buttonGroup2SettingSubmit = new System.Windows.Forms.Button();
            this.labelGroup2DiagPort = new System.Windows.Forms.Label();
            this.labelGroup2QDLPort = new System.Windows.Forms.Label();
            this.labelGroup2AppPortName = new System.Windows.Forms.Label();
            this.labelGroup2TermPortName = new System.Windows.Forms.Label();
            this.labelGroup2QDLPortName = new System.Windows.Forms.Label();
            this.labelGroup2DiagPortName = new System.Windows.Forms.Label();
            this.labelGroup1QDLPort = new System.Windows.Forms.Label();
            this.labelGroup1AppPort = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelGroup3TermPort = new System.Windows.Forms.Label();
            this.progressBarGroup3 = new System.Windows.Forms.ProgressBar();
            this.richTextBoxGroup3 = new System.Windows.Forms.RichTextBox();
            this.buttonGroup3SettingSubmit = new System.Windows.Forms.Button();
            this.labelGroup3DiagPort = new System.Windows.Forms.Label();
            this.labelGroup3QDLPort = new System.Windows.Forms.Label();
            this.labelGroup3AppPort = new System.Windows.Forms.Label();
            this.labelGroup3AppPortName = new System.Windows.Forms.Label();
            this.labelGroup3TermPortName = new System.Windows.Forms.Label();
            this.labelGroup3QDLPortName = new System.Windows.Forms.Label();
            this.labelGroup3DiagPortName = new System.Windows.Forms.Label();
            this.labelGroup1AppPortName = new System.Windows.Forms.Label();
            this.labelGroup1TermPortName = new System.Windows.Forms.Label();
            this.labelGroup1QDLPortName = new System.Windows.Forms.Label();
            this.labelGroup1DiagPortName = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.progressBarGroup1 = new System.Windows.Forms.ProgressBar();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelGroup4TermPort = new System.Windows.Forms.Label();
            this.progressBarGroup4 = new System.Windows.Forms.ProgressBar();
            this.richTextBoxGroup4 = new System.Windows.Forms.RichTextBox();
            this.buttonGroup4SettingSubmit = new System.Windows.Forms.Button();
            this.labelGroup4DiagPort = new System.Windows.Forms.Label();
            this.labelGroup4QDLPort = new System.Windows.Forms.Label();
            this.labelGroup4AppPort = new System.Windows.Forms.Label();
            this.labelGroup4AppPortName = new System.Windows.Forms.Label();
            this.labelGroup4TermPortName = new System.Windows.Forms.Label();
            this.labelGroup4QDLPortName = new System.Windows.Forms.Label();
            this.labelGroup4DiagPortName = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.labelGroup8TermPort = new System.Windows.Forms.Label();
            this.progressBarGroup8 = new System.Windows.Forms.ProgressBar();
            this.richTextBoxGroup8 = new System.Windows.Forms.RichTextBox();
            this.buttonGroup8SettingSubmit = new System.Windows.Forms.Button();
            this.labelGroup8DiagPort = new System.Windows.Forms.Label();
            this.labelGroup8QDLPort = new System.Windows.Forms.Label();
            this.labelGroup8AppPort = new System.Windows.Forms.Label();
            this.labelGroup8AppPortName = new System.Windows.Forms.Label();
            this.labelGroup8TermPortName = new System.Windows.Forms.Label();
            this.labelGroup8QDLPortName = new System.Windows.Forms.Label();
            this.labelGroup8DiagPortName = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labelGroup7TermPort = new System.Windows.Forms.Label();
            this.progressBarGroup7 = new System.Windows.Forms.ProgressBar();
            this.richTextBoxGroup7 = new System.Windows.Forms.RichTextBox();
            this.buttonGroup7SettingSubmit = new System.Windows.Forms.Button();
            this.labelGroup7DiagPort = new System.Windows.Forms.Label();
            this.labelGroup7QDLPort = new System.Windows.Forms.Label();
            this.labelGroup7AppPort = new System.Windows.Forms.Label();
            this.labelGroup7AppPortName = new System.Windows.Forms.Label();
            this.labelGroup7TermPortName = new System.Windows.Forms.Label();
            this.labelGroup7QDLPortName = new System.Windows.Forms.Label();
            this.labelGroup7DiagPortName = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelGroup6TermPort = new System.Windows.Forms.Label();
            this.progressBarGroup6 = new System.Windows.Forms.ProgressBar();
            this.richTextBoxGroup6 = new System.Windows.Forms.RichTextBox();
            this.buttonGroup6SettingSubmit = new System.Windows.Forms.Button();
            this.labelGroup6DiagPort = new System.Windows.Forms.Label();
            this.labelGroup6QDLPort = new System.Windows.Forms.Label();
            this.labelGroup6AppPort = new System.Windows.Forms.Label();
            this.labelGroup6AppPortName = new System.Windows.Forms.Label();
            this.labelGroup6TermPortName = new System.Windows.Forms.Label();
            this.labelGroup6QDLPortName = new System.Windows.Forms.Label();
            this.labelGroup6DiagPortName = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelGroup5TermPort = new System.Windows.Forms.Label();
            this.progressBarGroup5 = new System.Windows.Forms.ProgressBar();
            this.richTextBoxGroup5 = new System.Windows.Forms.RichTextBox();
            this.buttonGroup5SettingSubmit = new System.Windows.Forms.Button();
            this.labelGroup5DiagPort = new System.Windows.Forms.Label();
            this.labelGroup5QDLPort = new System.Windows.Forms.Label();
            this.labelGroup5AppPort = new System.Windows.Forms.Label();
            this.labelGroup5AppPortName = new System.Windows.Forms.Label();
            this.labelGroup5TermPortName = new System.Windows.Forms.Label();
            this.labelGroup5QDLPortName = new System.Windows.Forms.Label();
            this.labelGroup5DiagPortName = new System.Windows.Forms.Label();
            this.checkBoxSkipImei = new System.Windows.Forms.CheckBox();
            this.ButtonStop = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonStart
            // 
            this.ButtonStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonStart.BackgroundImage")));
            this.ButtonStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonStart.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ButtonStart.Font = new System.Drawing.Font("Yu Gothic UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonStart.Location = new System.Drawing.Point(401, 337);
            this.ButtonStart.Name = "ButtonStart";
            this.ButtonStart.Size = new System.Drawing.Size(130, 41);
            this.ButtonStart.TabIndex = 0;
            this.ButtonStart.Text = "次へ";
            this.ButtonStart.UseVisualStyleBackColor = false;
            this.ButtonStart.Click += new System.EventHandler(this.ButtonStart_Click);
            // 
            // textBoxSoftwarePath
            // 
            this.textBoxSoftwarePath.Enabled = false;
            this.textBoxSoftwarePath.Location = new System.Drawing.Point(12, 346);
            this.textBoxSoftwarePath.Name = "textBoxSoftwarePath";
            this.textBoxSoftwarePath.Size = new System.Drawing.Size(10, 21);
            this.textBoxSoftwarePath.TabIndex = 82;
            this.textBoxSoftwarePath.Visible = false;
            // 
            // buttonChooseSoftware
            // 
            this.buttonChooseSoftware.Location = new System.Drawing.Point(655, 614);
            this.buttonChooseSoftware.Name = "buttonChooseSoftware";
            this.buttonChooseSoftware.Size = new System.Drawing.Size(109, 23);
            this.buttonChooseSoftware.TabIndex = 83;
            this.buttonChooseSoftware.Text = "选择软件版本";
            this.buttonChooseSoftware.UseVisualStyleBackColor = true;
            this.buttonChooseSoftware.Visible = false;
            this.buttonChooseSoftware.Click += new System.EventHandler(this.buttonChooseSoftware_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBox1.Controls.Add(this.labelGroup1TermPort);
            this.groupBox1.Controls.Add(this.progressBarGroup2);
            this.groupBox1.Controls.Add(this.richTextBoxGroup1);
            this.groupBox1.Controls.Add(this.buttonGroup1SettingSubmit);
            this.groupBox1.Controls.Add(this.labelGroup1DiagPort);
            this.groupBox1.Controls.Add(this.labelGroup2AppPort);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.labelGroup1QDLPort);
            this.groupBox1.Controls.Add(this.labelGroup1AppPort);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.labelGroup1AppPortName);
            this.groupBox1.Controls.Add(this.labelGroup1TermPortName);
            this.groupBox1.Controls.Add(this.labelGroup1QDLPortName);
            this.groupBox1.Controls.Add(this.textBoxSoftwarePath);
            this.groupBox1.Controls.Add(this.labelGroup1DiagPortName);
            this.groupBox1.Location = new System.Drawing.Point(-8, 354);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(130, 70);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // labelGroup1TermPort
            // 
            this.labelGroup1TermPort.AutoSize = true;
            this.labelGroup1TermPort.Location = new System.Drawing.Point(26, 319);
            this.labelGroup1TermPort.Name = "labelGroup1TermPort";
            this.labelGroup1TermPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup1TermPort.TabIndex = 11;
            this.labelGroup1TermPort.Text = "Null";
            this.labelGroup1TermPort.Visible = false;
            // 
            // progressBarGroup2
            // 
            this.progressBarGroup2.Location = new System.Drawing.Point(7, 314);
            this.progressBarGroup2.Name = "progressBarGroup2";
            this.progressBarGroup2.Size = new System.Drawing.Size(15, 30);
            this.progressBarGroup2.Step = 1;
            this.progressBarGroup2.TabIndex = 2;
            this.progressBarGroup2.Visible = false;
            // 
            // richTextBoxGroup1
            // 
            this.richTextBoxGroup1.Location = new System.Drawing.Point(6, 306);
            this.richTextBoxGroup1.Name = "richTextBoxGroup1";
            this.richTextBoxGroup1.Size = new System.Drawing.Size(66, 39);
            this.richTextBoxGroup1.TabIndex = 4;
            this.richTextBoxGroup1.Text = "";
            this.richTextBoxGroup1.Visible = false;
            // 
            // buttonGroup1SettingSubmit
            // 
            this.buttonGroup1SettingSubmit.Location = new System.Drawing.Point(9, 322);
            this.buttonGroup1SettingSubmit.Name = "buttonGroup1SettingSubmit";
            this.buttonGroup1SettingSubmit.Size = new System.Drawing.Size(63, 23);
            this.buttonGroup1SettingSubmit.TabIndex = 4;
            this.buttonGroup1SettingSubmit.Text = "端口设置";
            this.buttonGroup1SettingSubmit.UseVisualStyleBackColor = true;
            this.buttonGroup1SettingSubmit.Visible = false;
            this.buttonGroup1SettingSubmit.Click += new System.EventHandler(this.buttonGroup1SettingSubmit_Click);
            // 
            // labelGroup1DiagPort
            // 
            this.labelGroup1DiagPort.AutoSize = true;
            this.labelGroup1DiagPort.Location = new System.Drawing.Point(28, 319);
            this.labelGroup1DiagPort.Name = "labelGroup1DiagPort";
            this.labelGroup1DiagPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup1DiagPort.TabIndex = 14;
            this.labelGroup1DiagPort.Text = "Null";
            this.labelGroup1DiagPort.Visible = false;
            // 
            // labelGroup2AppPort
            // 
            this.labelGroup2AppPort.AutoSize = true;
            this.labelGroup2AppPort.Location = new System.Drawing.Point(119, 357);
            this.labelGroup2AppPort.Name = "labelGroup2AppPort";
            this.labelGroup2AppPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup2AppPort.TabIndex = 13;
            this.labelGroup2AppPort.Text = "Null";
            this.labelGroup2AppPort.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelGroup2TermPort);
            this.groupBox2.Controls.Add(this.richTextBoxGroup2);
            this.groupBox2.Controls.Add(this.buttonGroup2SettingSubmit);
            this.groupBox2.Controls.Add(this.labelGroup2DiagPort);
            this.groupBox2.Controls.Add(this.labelGroup2QDLPort);
            this.groupBox2.Controls.Add(this.labelGroup2AppPortName);
            this.groupBox2.Controls.Add(this.labelGroup2TermPortName);
            this.groupBox2.Controls.Add(this.labelGroup2QDLPortName);
            this.groupBox2.Controls.Add(this.labelGroup2DiagPortName);
            this.groupBox2.Location = new System.Drawing.Point(28, 343);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(44, 18);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Group2";
            this.groupBox2.Visible = false;
            // 
            // labelGroup2TermPort
            // 
            this.labelGroup2TermPort.AutoSize = true;
            this.labelGroup2TermPort.Location = new System.Drawing.Point(278, 63);
            this.labelGroup2TermPort.Name = "labelGroup2TermPort";
            this.labelGroup2TermPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup2TermPort.TabIndex = 11;
            this.labelGroup2TermPort.Text = "Null";
            this.labelGroup2TermPort.Visible = false;
            // 
            // richTextBoxGroup2
            // 
            this.richTextBoxGroup2.Location = new System.Drawing.Point(6, 162);
            this.richTextBoxGroup2.Name = "richTextBoxGroup2";
            this.richTextBoxGroup2.Size = new System.Drawing.Size(311, 117);
            this.richTextBoxGroup2.TabIndex = 4;
            this.richTextBoxGroup2.Text = "";
            this.richTextBoxGroup2.Visible = false;
            // 
            // buttonGroup2SettingSubmit
            // 
            this.buttonGroup2SettingSubmit.Location = new System.Drawing.Point(6, 110);
            this.buttonGroup2SettingSubmit.Name = "buttonGroup2SettingSubmit";
            this.buttonGroup2SettingSubmit.Size = new System.Drawing.Size(311, 23);
            this.buttonGroup2SettingSubmit.TabIndex = 4;
            this.buttonGroup2SettingSubmit.Text = "端口设置";
            this.buttonGroup2SettingSubmit.UseVisualStyleBackColor = true;
            this.buttonGroup2SettingSubmit.Visible = false;
            this.buttonGroup2SettingSubmit.Click += new System.EventHandler(this.buttonGroup2SettingSubmit_Click);
            // 
            // labelGroup2DiagPort
            // 
            this.labelGroup2DiagPort.AutoSize = true;
            this.labelGroup2DiagPort.Location = new System.Drawing.Point(116, 89);
            this.labelGroup2DiagPort.Name = "labelGroup2DiagPort";
            this.labelGroup2DiagPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup2DiagPort.TabIndex = 14;
            this.labelGroup2DiagPort.Text = "Null";
            this.labelGroup2DiagPort.Visible = false;
            // 
            // labelGroup2QDLPort
            // 
            this.labelGroup2QDLPort.AutoSize = true;
            this.labelGroup2QDLPort.Location = new System.Drawing.Point(278, 90);
            this.labelGroup2QDLPort.Name = "labelGroup2QDLPort";
            this.labelGroup2QDLPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup2QDLPort.TabIndex = 12;
            this.labelGroup2QDLPort.Text = "Null";
            this.labelGroup2QDLPort.Visible = false;
            // 
            // labelGroup2AppPortName
            // 
            this.labelGroup2AppPortName.AutoSize = true;
            this.labelGroup2AppPortName.Location = new System.Drawing.Point(19, 63);
            this.labelGroup2AppPortName.Name = "labelGroup2AppPortName";
            this.labelGroup2AppPortName.Size = new System.Drawing.Size(53, 12);
            this.labelGroup2AppPortName.TabIndex = 8;
            this.labelGroup2AppPortName.Text = "AppPort:";
            this.labelGroup2AppPortName.Visible = false;
            // 
            // labelGroup2TermPortName
            // 
            this.labelGroup2TermPortName.AutoSize = true;
            this.labelGroup2TermPortName.Location = new System.Drawing.Point(181, 63);
            this.labelGroup2TermPortName.Name = "labelGroup2TermPortName";
            this.labelGroup2TermPortName.Size = new System.Drawing.Size(59, 12);
            this.labelGroup2TermPortName.TabIndex = 9;
            this.labelGroup2TermPortName.Text = "TermPort:";
            this.labelGroup2TermPortName.Visible = false;
            // 
            // labelGroup2QDLPortName
            // 
            this.labelGroup2QDLPortName.AutoSize = true;
            this.labelGroup2QDLPortName.Location = new System.Drawing.Point(181, 90);
            this.labelGroup2QDLPortName.Name = "labelGroup2QDLPortName";
            this.labelGroup2QDLPortName.Size = new System.Drawing.Size(53, 12);
            this.labelGroup2QDLPortName.TabIndex = 10;
            this.labelGroup2QDLPortName.Text = "QDLPort:";
            this.labelGroup2QDLPortName.Visible = false;
            // 
            // labelGroup2DiagPortName
            // 
            this.labelGroup2DiagPortName.AutoSize = true;
            this.labelGroup2DiagPortName.Location = new System.Drawing.Point(19, 89);
            this.labelGroup2DiagPortName.Name = "labelGroup2DiagPortName";
            this.labelGroup2DiagPortName.Size = new System.Drawing.Size(59, 12);
            this.labelGroup2DiagPortName.TabIndex = 7;
            this.labelGroup2DiagPortName.Text = "DiagPort:";
            this.labelGroup2DiagPortName.Visible = false;
            // 
            // labelGroup1QDLPort
            // 
            this.labelGroup1QDLPort.AutoSize = true;
            this.labelGroup1QDLPort.Location = new System.Drawing.Point(40, 322);
            this.labelGroup1QDLPort.Name = "labelGroup1QDLPort";
            this.labelGroup1QDLPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup1QDLPort.TabIndex = 12;
            this.labelGroup1QDLPort.Text = "Null";
            this.labelGroup1QDLPort.Visible = false;
            // 
            // labelGroup1AppPort
            // 
            this.labelGroup1AppPort.AutoSize = true;
            this.labelGroup1AppPort.Location = new System.Drawing.Point(63, 314);
            this.labelGroup1AppPort.Name = "labelGroup1AppPort";
            this.labelGroup1AppPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup1AppPort.TabIndex = 13;
            this.labelGroup1AppPort.Text = "Null";
            this.labelGroup1AppPort.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelGroup3TermPort);
            this.groupBox3.Controls.Add(this.progressBarGroup3);
            this.groupBox3.Controls.Add(this.richTextBoxGroup3);
            this.groupBox3.Controls.Add(this.buttonGroup3SettingSubmit);
            this.groupBox3.Controls.Add(this.labelGroup3DiagPort);
            this.groupBox3.Controls.Add(this.labelGroup3QDLPort);
            this.groupBox3.Controls.Add(this.labelGroup3AppPort);
            this.groupBox3.Controls.Add(this.labelGroup3AppPortName);
            this.groupBox3.Controls.Add(this.labelGroup3TermPortName);
            this.groupBox3.Controls.Add(this.labelGroup3QDLPortName);
            this.groupBox3.Controls.Add(this.labelGroup3DiagPortName);
            this.groupBox3.Location = new System.Drawing.Point(43, 27);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(64, 18);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Group3";
            this.groupBox3.Visible = false;
            // 
            // labelGroup3TermPort
            // 
            this.labelGroup3TermPort.AutoSize = true;
            this.labelGroup3TermPort.Location = new System.Drawing.Point(278, 63);
            this.labelGroup3TermPort.Name = "labelGroup3TermPort";
            this.labelGroup3TermPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup3TermPort.TabIndex = 11;
            this.labelGroup3TermPort.Text = "Null";
            this.labelGroup3TermPort.Visible = false;
            // 
            // progressBarGroup3
            // 
            this.progressBarGroup3.Location = new System.Drawing.Point(-31, -1);
            this.progressBarGroup3.Name = "progressBarGroup3";
            this.progressBarGroup3.Size = new System.Drawing.Size(66, 30);
            this.progressBarGroup3.Step = 1;
            this.progressBarGroup3.TabIndex = 2;
            this.progressBarGroup3.Visible = false;
            // 
            // richTextBoxGroup3
            // 
            this.richTextBoxGroup3.Location = new System.Drawing.Point(6, 162);
            this.richTextBoxGroup3.Name = "richTextBoxGroup3";
            this.richTextBoxGroup3.Size = new System.Drawing.Size(311, 117);
            this.richTextBoxGroup3.TabIndex = 4;
            this.richTextBoxGroup3.Text = "";
            // 
            // buttonGroup3SettingSubmit
            // 
            this.buttonGroup3SettingSubmit.Location = new System.Drawing.Point(6, 110);
            this.buttonGroup3SettingSubmit.Name = "buttonGroup3SettingSubmit";
            this.buttonGroup3SettingSubmit.Size = new System.Drawing.Size(311, 23);
            this.buttonGroup3SettingSubmit.TabIndex = 4;
            this.buttonGroup3SettingSubmit.Text = "端口设置";
            this.buttonGroup3SettingSubmit.UseVisualStyleBackColor = true;
            this.buttonGroup3SettingSubmit.Click += new System.EventHandler(this.buttonGroup3SettingSubmit_Click);
            // 
            // labelGroup3DiagPort
            // 
            this.labelGroup3DiagPort.AutoSize = true;
            this.labelGroup3DiagPort.Location = new System.Drawing.Point(116, 89);
            this.labelGroup3DiagPort.Name = "labelGroup3DiagPort";
            this.labelGroup3DiagPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup3DiagPort.TabIndex = 14;
            this.labelGroup3DiagPort.Text = "Null";
            this.labelGroup3DiagPort.Visible = false;
            // 
            // labelGroup3QDLPort
            // 
            this.labelGroup3QDLPort.AutoSize = true;
            this.labelGroup3QDLPort.Location = new System.Drawing.Point(278, 90);
            this.labelGroup3QDLPort.Name = "labelGroup3QDLPort";
            this.labelGroup3QDLPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup3QDLPort.TabIndex = 12;
            this.labelGroup3QDLPort.Text = "Null";
            this.labelGroup3QDLPort.Visible = false;
            // 
            // labelGroup3AppPort
            // 
            this.labelGroup3AppPort.AutoSize = true;
            this.labelGroup3AppPort.Location = new System.Drawing.Point(118, 63);
            this.labelGroup3AppPort.Name = "labelGroup3AppPort";
            this.labelGroup3AppPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup3AppPort.TabIndex = 13;
            this.labelGroup3AppPort.Text = "Null";
            this.labelGroup3AppPort.Visible = false;
            // 
            // labelGroup3AppPortName
            // 
            this.labelGroup3AppPortName.AutoSize = true;
            this.labelGroup3AppPortName.Location = new System.Drawing.Point(19, 63);
            this.labelGroup3AppPortName.Name = "labelGroup3AppPortName";
            this.labelGroup3AppPortName.Size = new System.Drawing.Size(53, 12);
            this.labelGroup3AppPortName.TabIndex = 8;
            this.labelGroup3AppPortName.Text = "AppPort:";
            this.labelGroup3AppPortName.Visible = false;
            // 
            // labelGroup3TermPortName
            // 
            this.labelGroup3TermPortName.AutoSize = true;
            this.labelGroup3TermPortName.Location = new System.Drawing.Point(181, 63);
            this.labelGroup3TermPortName.Name = "labelGroup3TermPortName";
            this.labelGroup3TermPortName.Size = new System.Drawing.Size(59, 12);
            this.labelGroup3TermPortName.TabIndex = 9;
            this.labelGroup3TermPortName.Text = "TermPort:";
            this.labelGroup3TermPortName.Visible = false;
            // 
            // labelGroup3QDLPortName
            // 
            this.labelGroup3QDLPortName.AutoSize = true;
            this.labelGroup3QDLPortName.Location = new System.Drawing.Point(181, 90);
            this.labelGroup3QDLPortName.Name = "labelGroup3QDLPortName";
            this.labelGroup3QDLPortName.Size = new System.Drawing.Size(53, 12);
            this.labelGroup3QDLPortName.TabIndex = 10;
            this.labelGroup3QDLPortName.Text = "QDLPort:";
            this.labelGroup3QDLPortName.Visible = false;
            // 
            // labelGroup3DiagPortName
            // 
            this.labelGroup3DiagPortName.AutoSize = true;
            this.labelGroup3DiagPortName.Location = new System.Drawing.Point(19, 89);
            this.labelGroup3DiagPortName.Name = "labelGroup3DiagPortName";
            this.labelGroup3DiagPortName.Size = new System.Drawing.Size(59, 12);
            this.labelGroup3DiagPortName.TabIndex = 7;
            this.labelGroup3DiagPortName.Text = "DiagPort:";
            this.labelGroup3DiagPortName.Visible = false;
            // 
            // labelGroup1AppPortName
            // 
            this.labelGroup1AppPortName.AutoSize = true;
            this.labelGroup1AppPortName.Location = new System.Drawing.Point(16, 322);
            this.labelGroup1AppPortName.Name = "labelGroup1AppPortName";
            this.labelGroup1AppPortName.Size = new System.Drawing.Size(53, 12);
            this.labelGroup1AppPortName.TabIndex = 8;
            this.labelGroup1AppPortName.Text = "AppPort:";
            this.labelGroup1AppPortName.Visible = false;
            // 
            // labelGroup1TermPortName
            // 
            this.labelGroup1TermPortName.AutoSize = true;
            this.labelGroup1TermPortName.Location = new System.Drawing.Point(41, 314);
            this.labelGroup1TermPortName.Name = "labelGroup1TermPortName";
            this.labelGroup1TermPortName.Size = new System.Drawing.Size(59, 12);
            this.labelGroup1TermPortName.TabIndex = 9;
            this.labelGroup1TermPortName.Text = "TermPort:";
            this.labelGroup1TermPortName.Visible = false;
            // 
            // labelGroup1QDLPortName
            // 
            this.labelGroup1QDLPortName.AutoSize = true;
            this.labelGroup1QDLPortName.Location = new System.Drawing.Point(16, 319);
            this.labelGroup1QDLPortName.Name = "labelGroup1QDLPortName";
            this.labelGroup1QDLPortName.Size = new System.Drawing.Size(53, 12);
            this.labelGroup1QDLPortName.TabIndex = 10;
            this.labelGroup1QDLPortName.Text = "QDLPort:";
            this.labelGroup1QDLPortName.Visible = false;
            // 
            // labelGroup1DiagPortName
            // 
            this.labelGroup1DiagPortName.AutoSize = true;
            this.labelGroup1DiagPortName.Location = new System.Drawing.Point(16, 307);
            this.labelGroup1DiagPortName.Name = "labelGroup1DiagPortName";
            this.labelGroup1DiagPortName.Size = new System.Drawing.Size(59, 12);
            this.labelGroup1DiagPortName.TabIndex = 7;
            this.labelGroup1DiagPortName.Text = "DiagPort:";
            this.labelGroup1DiagPortName.Visible = false;
            // 
            // button2
            // 
            this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button2.Font = new System.Drawing.Font("Yu Gothic UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(254, 351);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(130, 41);
            this.button2.TabIndex = 86;
            this.button2.Text = "終了";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // button1
            // 
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Font = new System.Drawing.Font("Yu Gothic UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(101, 337);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 41);
            this.button1.TabIndex = 85;
            this.button1.Text = "キャンセル";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.ButtonExit_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Yu Gothic UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(615, 35);
            this.label1.TabIndex = 84;
            this.label1.Text = "注意事項";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Font = new System.Drawing.Font("Yu Gothic UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(16, 73);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(605, 258);
            this.richTextBox1.TabIndex = 83;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // progressBarGroup1
            // 
            this.progressBarGroup1.ForeColor = System.Drawing.SystemColors.Control;
            this.progressBarGroup1.Location = new System.Drawing.Point(17, 289);
            this.progressBarGroup1.Name = "progressBarGroup1";
            this.progressBarGroup1.Size = new System.Drawing.Size(603, 30);
            this.progressBarGroup1.Step = 1;
            this.progressBarGroup1.TabIndex = 2;
            this.progressBarGroup1.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelGroup4TermPort);
            this.groupBox4.Controls.Add(this.progressBarGroup4);
            this.groupBox4.Controls.Add(this.richTextBoxGroup4);
            this.groupBox4.Controls.Add(this.buttonGroup4SettingSubmit);
            this.groupBox4.Controls.Add(this.labelGroup4DiagPort);
            this.groupBox4.Controls.Add(this.labelGroup4QDLPort);
            this.groupBox4.Controls.Add(this.labelGroup4AppPort);
            this.groupBox4.Controls.Add(this.labelGroup4AppPortName);
            this.groupBox4.Controls.Add(this.labelGroup4TermPortName);
            this.groupBox4.Controls.Add(this.labelGroup4QDLPortName);
            this.groupBox4.Controls.Add(this.labelGroup4DiagPortName);
            this.groupBox4.Location = new System.Drawing.Point(1231, 291);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(95, 10);
            this.groupBox4.TabIndex = 17;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Group4";
            this.groupBox4.Visible = false;
            // 
            // labelGroup4TermPort
            // 
            this.labelGroup4TermPort.AutoSize = true;
            this.labelGroup4TermPort.Location = new System.Drawing.Point(278, 63);
            this.labelGroup4TermPort.Name = "labelGroup4TermPort";
            this.labelGroup4TermPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup4TermPort.TabIndex = 11;
            this.labelGroup4TermPort.Text = "Null";
            this.labelGroup4TermPort.Visible = false;
            // 
            // progressBarGroup4
            // 
            this.progressBarGroup4.Location = new System.Drawing.Point(6, 20);
            this.progressBarGroup4.Name = "progressBarGroup4";
            this.progressBarGroup4.Size = new System.Drawing.Size(311, 30);
            this.progressBarGroup4.Step = 1;
            this.progressBarGroup4.TabIndex = 2;
            this.progressBarGroup4.Visible = false;
            // 
            // richTextBoxGroup4
            // 
            this.richTextBoxGroup4.Location = new System.Drawing.Point(6, 162);
            this.richTextBoxGroup4.Name = "richTextBoxGroup4";
            this.richTextBoxGroup4.Size = new System.Drawing.Size(311, 117);
            this.richTextBoxGroup4.TabIndex = 4;
            this.richTextBoxGroup4.Text = "";
            this.richTextBoxGroup4.Visible = false;
            // 
            // buttonGroup4SettingSubmit
            // 
            this.buttonGroup4SettingSubmit.Location = new System.Drawing.Point(6, 110);
            this.buttonGroup4SettingSubmit.Name = "buttonGroup4SettingSubmit";
            this.buttonGroup4SettingSubmit.Size = new System.Drawing.Size(311, 23);
            this.buttonGroup4SettingSubmit.TabIndex = 4;
            this.buttonGroup4SettingSubmit.Text = "端口设置";
            this.buttonGroup4SettingSubmit.UseVisualStyleBackColor = true;
            this.buttonGroup4SettingSubmit.Visible = false;
            this.buttonGroup4SettingSubmit.Click += new System.EventHandler(this.buttonGroup4SettingSubmit_Click);
            // 
            // labelGroup4DiagPort
            // 
            this.labelGroup4DiagPort.AutoSize = true;
            this.labelGroup4DiagPort.Location = new System.Drawing.Point(116, 89);
            this.labelGroup4DiagPort.Name = "labelGroup4DiagPort";
            this.labelGroup4DiagPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup4DiagPort.TabIndex = 14;
            this.labelGroup4DiagPort.Text = "Null";
            this.labelGroup4DiagPort.Visible = false;
            // 
            // labelGroup4QDLPort
            // 
            this.labelGroup4QDLPort.AutoSize = true;
            this.labelGroup4QDLPort.Location = new System.Drawing.Point(278, 90);
            this.labelGroup4QDLPort.Name = "labelGroup4QDLPort";
            this.labelGroup4QDLPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup4QDLPort.TabIndex = 12;
            this.labelGroup4QDLPort.Text = "Null";
            this.labelGroup4QDLPort.Visible = false;
            // 
            // labelGroup4AppPort
            // 
            this.labelGroup4AppPort.AutoSize = true;
            this.labelGroup4AppPort.Location = new System.Drawing.Point(118, 63);
            this.labelGroup4AppPort.Name = "labelGroup4AppPort";
            this.labelGroup4AppPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup4AppPort.TabIndex = 13;
            this.labelGroup4AppPort.Text = "Null";
            this.labelGroup4AppPort.Visible = false;
            // 
            // labelGroup4AppPortName
            // 
            this.labelGroup4AppPortName.AutoSize = true;
            this.labelGroup4AppPortName.Location = new System.Drawing.Point(19, 63);
            this.labelGroup4AppPortName.Name = "labelGroup4AppPortName";
            this.labelGroup4AppPortName.Size = new System.Drawing.Size(53, 12);
            this.labelGroup4AppPortName.TabIndex = 8;
            this.labelGroup4AppPortName.Text = "AppPort:";
            this.labelGroup4AppPortName.Visible = false;
            // 
            // labelGroup4TermPortName
            // 
            this.labelGroup4TermPortName.AutoSize = true;
            this.labelGroup4TermPortName.Location = new System.Drawing.Point(181, 63);
            this.labelGroup4TermPortName.Name = "labelGroup4TermPortName";
            this.labelGroup4TermPortName.Size = new System.Drawing.Size(59, 12);
            this.labelGroup4TermPortName.TabIndex = 9;
            this.labelGroup4TermPortName.Text = "TermPort:";
            this.labelGroup4TermPortName.Visible = false;
            // 
            // labelGroup4QDLPortName
            // 
            this.labelGroup4QDLPortName.AutoSize = true;
            this.labelGroup4QDLPortName.Location = new System.Drawing.Point(181, 90);
            this.labelGroup4QDLPortName.Name = "labelGroup4QDLPortName";
            this.labelGroup4QDLPortName.Size = new System.Drawing.Size(53, 12);
            this.labelGroup4QDLPortName.TabIndex = 10;
            this.labelGroup4QDLPortName.Text = "QDLPort:";
            this.labelGroup4QDLPortName.Visible = false;
            // 
            // labelGroup4DiagPortName
            // 
            this.labelGroup4DiagPortName.AutoSize = true;
            this.labelGroup4DiagPortName.Location = new System.Drawing.Point(19, 89);
            this.labelGroup4DiagPortName.Name = "labelGroup4DiagPortName";
            this.labelGroup4DiagPortName.Size = new System.Drawing.Size(59, 12);
            this.labelGroup4DiagPortName.TabIndex = 7;
            this.labelGroup4DiagPortName.Text = "DiagPort:";
            this.labelGroup4DiagPortName.Visible = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.labelGroup8TermPort);
            this.groupBox8.Controls.Add(this.progressBarGroup8);
            this.groupBox8.Controls.Add(this.richTextBoxGroup8);
            this.groupBox8.Controls.Add(this.buttonGroup8SettingSubmit);
            this.groupBox8.Controls.Add(this.labelGroup8DiagPort);
            this.groupBox8.Controls.Add(this.labelGroup8QDLPort);
            this.groupBox8.Controls.Add(this.labelGroup8AppPort);
            this.groupBox8.Controls.Add(this.labelGroup8AppPortName);
            this.groupBox8.Controls.Add(this.labelGroup8TermPortName);
            this.groupBox8.Controls.Add(this.labelGroup8QDLPortName);
            this.groupBox8.Controls.Add(this.labelGroup8DiagPortName);
            this.groupBox8.Location = new System.Drawing.Point(1166, 586);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(160, 10);
            this.groupBox8.TabIndex = 21;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Group8";
            this.groupBox8.Visible = false;
            // 
            // labelGroup8TermPort
            // 
            this.labelGroup8TermPort.AutoSize = true;
            this.labelGroup8TermPort.Location = new System.Drawing.Point(278, 63);
            this.labelGroup8TermPort.Name = "labelGroup8TermPort";
            this.labelGroup8TermPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup8TermPort.TabIndex = 11;
            this.labelGroup8TermPort.Text = "Null";
            this.labelGroup8TermPort.Visible = false;
            // 
            // progressBarGroup8
            // 
            this.progressBarGroup8.Location = new System.Drawing.Point(6, 20);
            this.progressBarGroup8.Name = "progressBarGroup8";
            this.progressBarGroup8.Size = new System.Drawing.Size(311, 30);
            this.progressBarGroup8.Step = 1;
            this.progressBarGroup8.TabIndex = 2;
            this.progressBarGroup8.Visible = false;
            // 
            // richTextBoxGroup8
            // 
            this.richTextBoxGroup8.Location = new System.Drawing.Point(6, 162);
            this.richTextBoxGroup8.Name = "richTextBoxGroup8";
            this.richTextBoxGroup8.Size = new System.Drawing.Size(311, 117);
            this.richTextBoxGroup8.TabIndex = 4;
            this.richTextBoxGroup8.Text = "";
            this.richTextBoxGroup8.Visible = false;
            // 
            // buttonGroup8SettingSubmit
            // 
            this.buttonGroup8SettingSubmit.Location = new System.Drawing.Point(6, 110);
            this.buttonGroup8SettingSubmit.Name = "buttonGroup8SettingSubmit";
            this.buttonGroup8SettingSubmit.Size = new System.Drawing.Size(311, 23);
            this.buttonGroup8SettingSubmit.TabIndex = 4;
            this.buttonGroup8SettingSubmit.Text = "端口设置";
            this.buttonGroup8SettingSubmit.UseVisualStyleBackColor = true;
            this.buttonGroup8SettingSubmit.Visible = false;
            this.buttonGroup8SettingSubmit.Click += new System.EventHandler(this.buttonGroup8SettingSubmit_Click);
            // 
            // labelGroup8DiagPort
            // 
            this.labelGroup8DiagPort.AutoSize = true;
            this.labelGroup8DiagPort.Location = new System.Drawing.Point(116, 89);
            this.labelGroup8DiagPort.Name = "labelGroup8DiagPort";
            this.labelGroup8DiagPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup8DiagPort.TabIndex = 14;
            this.labelGroup8DiagPort.Text = "Null";
            this.labelGroup8DiagPort.Visible = false;
            // 
            // labelGroup8QDLPort
            // 
            this.labelGroup8QDLPort.AutoSize = true;
            this.labelGroup8QDLPort.Location = new System.Drawing.Point(278, 90);
            this.labelGroup8QDLPort.Name = "labelGroup8QDLPort";
            this.labelGroup8QDLPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup8QDLPort.TabIndex = 12;
            this.labelGroup8QDLPort.Text = "Null";
            this.labelGroup8QDLPort.Visible = false;
            // 
            // labelGroup8AppPort
            // 
            this.labelGroup8AppPort.AutoSize = true;
            this.labelGroup8AppPort.Location = new System.Drawing.Point(118, 63);
            this.labelGroup8AppPort.Name = "labelGroup8AppPort";
            this.labelGroup8AppPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup8AppPort.TabIndex = 13;
            this.labelGroup8AppPort.Text = "Null";
            this.labelGroup8AppPort.Visible = false;
            // 
            // labelGroup8AppPortName
            // 
            this.labelGroup8AppPortName.AutoSize = true;
            this.labelGroup8AppPortName.Location = new System.Drawing.Point(19, 63);
            this.labelGroup8AppPortName.Name = "labelGroup8AppPortName";
            this.labelGroup8AppPortName.Size = new System.Drawing.Size(53, 12);
            this.labelGroup8AppPortName.TabIndex = 8;
            this.labelGroup8AppPortName.Text = "AppPort:";
            this.labelGroup8AppPortName.Visible = false;
            // 
            // labelGroup8TermPortName
            // 
            this.labelGroup8TermPortName.AutoSize = true;
            this.labelGroup8TermPortName.Location = new System.Drawing.Point(181, 63);
            this.labelGroup8TermPortName.Name = "labelGroup8TermPortName";
            this.labelGroup8TermPortName.Size = new System.Drawing.Size(59, 12);
            this.labelGroup8TermPortName.TabIndex = 9;
            this.labelGroup8TermPortName.Text = "TermPort:";
            this.labelGroup8TermPortName.Visible = false;
            // 
            // labelGroup8QDLPortName
            // 
            this.labelGroup8QDLPortName.AutoSize = true;
            this.labelGroup8QDLPortName.Location = new System.Drawing.Point(181, 90);
            this.labelGroup8QDLPortName.Name = "labelGroup8QDLPortName";
            this.labelGroup8QDLPortName.Size = new System.Drawing.Size(53, 12);
            this.labelGroup8QDLPortName.TabIndex = 10;
            this.labelGroup8QDLPortName.Text = "QDLPort:";
            this.labelGroup8QDLPortName.Visible = false;
            // 
            // labelGroup8DiagPortName
            // 
            this.labelGroup8DiagPortName.AutoSize = true;
            this.labelGroup8DiagPortName.Location = new System.Drawing.Point(19, 89);
            this.labelGroup8DiagPortName.Name = "labelGroup8DiagPortName";
            this.labelGroup8DiagPortName.Size = new System.Drawing.Size(59, 12);
            this.labelGroup8DiagPortName.TabIndex = 7;
            this.labelGroup8DiagPortName.Text = "DiagPort:";
            this.labelGroup8DiagPortName.Visible = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.labelGroup7TermPort);
            this.groupBox7.Controls.Add(this.progressBarGroup7);
            this.groupBox7.Controls.Add(this.richTextBoxGroup7);
            this.groupBox7.Controls.Add(this.buttonGroup7SettingSubmit);
            this.groupBox7.Controls.Add(this.labelGroup7DiagPort);
            this.groupBox7.Controls.Add(this.labelGroup7QDLPort);
            this.groupBox7.Controls.Add(this.labelGroup7AppPort);
            this.groupBox7.Controls.Add(this.labelGroup7AppPortName);
            this.groupBox7.Controls.Add(this.labelGroup7TermPortName);
            this.groupBox7.Controls.Add(this.labelGroup7QDLPortName);
            this.groupBox7.Controls.Add(this.labelGroup7DiagPortName);
            this.groupBox7.Location = new System.Drawing.Point(886, 586);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(110, 10);
            this.groupBox7.TabIndex = 20;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Group7";
            this.groupBox7.Visible = false;
            // 
            // labelGroup7TermPort
            // 
            this.labelGroup7TermPort.AutoSize = true;
            this.labelGroup7TermPort.Location = new System.Drawing.Point(278, 63);
            this.labelGroup7TermPort.Name = "labelGroup7TermPort";
            this.labelGroup7TermPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup7TermPort.TabIndex = 11;
            this.labelGroup7TermPort.Text = "Null";
            this.labelGroup7TermPort.Visible = false;
            // 
            // progressBarGroup7
            // 
            this.progressBarGroup7.Location = new System.Drawing.Point(6, 20);
            this.progressBarGroup7.Name = "progressBarGroup7";
            this.progressBarGroup7.Size = new System.Drawing.Size(311, 30);
            this.progressBarGroup7.Step = 1;
            this.progressBarGroup7.TabIndex = 2;
            this.progressBarGroup7.Visible = false;
            // 
            // richTextBoxGroup7
            // 
            this.richTextBoxGroup7.Location = new System.Drawing.Point(6, 162);
            this.richTextBoxGroup7.Name = "richTextBoxGroup7";
            this.richTextBoxGroup7.Size = new System.Drawing.Size(311, 117);
            this.richTextBoxGroup7.TabIndex = 4;
            this.richTextBoxGroup7.Text = "";
            this.richTextBoxGroup7.Visible = false;
            // 
            // buttonGroup7SettingSubmit
            // 
            this.buttonGroup7SettingSubmit.Location = new System.Drawing.Point(6, 110);
            this.buttonGroup7SettingSubmit.Name = "buttonGroup7SettingSubmit";
            this.buttonGroup7SettingSubmit.Size = new System.Drawing.Size(311, 23);
            this.buttonGroup7SettingSubmit.TabIndex = 4;
            this.buttonGroup7SettingSubmit.Text = "端口设置";
            this.buttonGroup7SettingSubmit.UseVisualStyleBackColor = true;
            this.buttonGroup7SettingSubmit.Visible = false;
            this.buttonGroup7SettingSubmit.Click += new System.EventHandler(this.buttonGroup7SettingSubmit_Click);
            // 
            // labelGroup7DiagPort
            // 
            this.labelGroup7DiagPort.AutoSize = true;
            this.labelGroup7DiagPort.Location = new System.Drawing.Point(116, 89);
            this.labelGroup7DiagPort.Name = "labelGroup7DiagPort";
            this.labelGroup7DiagPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup7DiagPort.TabIndex = 14;
            this.labelGroup7DiagPort.Text = "Null";
            this.labelGroup7DiagPort.Visible = false;
            // 
            // labelGroup7QDLPort
            // 
            this.labelGroup7QDLPort.AutoSize = true;
            this.labelGroup7QDLPort.Location = new System.Drawing.Point(278, 90);
            this.labelGroup7QDLPort.Name = "labelGroup7QDLPort";
            this.labelGroup7QDLPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup7QDLPort.TabIndex = 12;
            this.labelGroup7QDLPort.Text = "Null";
            this.labelGroup7QDLPort.Visible = false;
            // 
            // labelGroup7AppPort
            // 
            this.labelGroup7AppPort.AutoSize = true;
            this.labelGroup7AppPort.Location = new System.Drawing.Point(118, 63);
            this.labelGroup7AppPort.Name = "labelGroup7AppPort";
            this.labelGroup7AppPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup7AppPort.TabIndex = 13;
            this.labelGroup7AppPort.Text = "Null";
            this.labelGroup7AppPort.Visible = false;
            // 
            // labelGroup7AppPortName
            // 
            this.labelGroup7AppPortName.AutoSize = true;
            this.labelGroup7AppPortName.Location = new System.Drawing.Point(19, 63);
            this.labelGroup7AppPortName.Name = "labelGroup7AppPortName";
            this.labelGroup7AppPortName.Size = new System.Drawing.Size(53, 12);
            this.labelGroup7AppPortName.TabIndex = 8;
            this.labelGroup7AppPortName.Text = "AppPort:";
            this.labelGroup7AppPortName.Visible = false;
            // 
            // labelGroup7TermPortName
            // 
            this.labelGroup7TermPortName.AutoSize = true;
            this.labelGroup7TermPortName.Location = new System.Drawing.Point(181, 63);
            this.labelGroup7TermPortName.Name = "labelGroup7TermPortName";
            this.labelGroup7TermPortName.Size = new System.Drawing.Size(59, 12);
            this.labelGroup7TermPortName.TabIndex = 9;
            this.labelGroup7TermPortName.Text = "TermPort:";
            this.labelGroup7TermPortName.Visible = false;
            // 
            // labelGroup7QDLPortName
            // 
            this.labelGroup7QDLPortName.AutoSize = true;
            this.labelGroup7QDLPortName.Location = new System.Drawing.Point(181, 90);
            this.labelGroup7QDLPortName.Name = "labelGroup7QDLPortName";
            this.labelGroup7QDLPortName.Size = new System.Drawing.Size(53, 12);
            this.labelGroup7QDLPortName.TabIndex = 10;
            this.labelGroup7QDLPortName.Text = "QDLPort:";
            this.labelGroup7QDLPortName.Visible = false;
            // 
            // labelGroup7DiagPortName
            // 
            this.labelGroup7DiagPortName.AutoSize = true;
            this.labelGroup7DiagPortName.Location = new System.Drawing.Point(19, 89);
            this.labelGroup7DiagPortName.Name = "labelGroup7DiagPortName";
            this.labelGroup7DiagPortName.Size = new System.Drawing.Size(59, 12);
            this.labelGroup7DiagPortName.TabIndex = 7;
            this.labelGroup7DiagPortName.Text = "DiagPort:";
            this.labelGroup7DiagPortName.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labelGroup6TermPort);
            this.groupBox6.Controls.Add(this.progressBarGroup6);
            this.groupBox6.Controls.Add(this.richTextBoxGroup6);
            this.groupBox6.Controls.Add(this.buttonGroup6SettingSubmit);
            this.groupBox6.Controls.Add(this.labelGroup6DiagPort);
            this.groupBox6.Controls.Add(this.labelGroup6QDLPort);
            this.groupBox6.Controls.Add(this.labelGroup6AppPort);
            this.groupBox6.Controls.Add(this.labelGroup6AppPortName);
            this.groupBox6.Controls.Add(this.labelGroup6TermPortName);
            this.groupBox6.Controls.Add(this.labelGroup6QDLPortName);
            this.groupBox6.Controls.Add(this.labelGroup6DiagPortName);
            this.groupBox6.Location = new System.Drawing.Point(626, 574);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(40, 22);
            this.groupBox6.TabIndex = 19;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Group6";
            this.groupBox6.Visible = false;
            // 
            // labelGroup6TermPort
            // 
            this.labelGroup6TermPort.AutoSize = true;
            this.labelGroup6TermPort.Location = new System.Drawing.Point(278, 63);
            this.labelGroup6TermPort.Name = "labelGroup6TermPort";
            this.labelGroup6TermPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup6TermPort.TabIndex = 11;
            this.labelGroup6TermPort.Text = "Null";
            this.labelGroup6TermPort.Visible = false;
            // 
            // progressBarGroup6
            // 
            this.progressBarGroup6.Location = new System.Drawing.Point(6, 20);
            this.progressBarGroup6.Name = "progressBarGroup6";
            this.progressBarGroup6.Size = new System.Drawing.Size(311, 30);
            this.progressBarGroup6.Step = 1;
            this.progressBarGroup6.TabIndex = 2;
            this.progressBarGroup6.Visible = false;
            // 
            // richTextBoxGroup6
            // 
            this.richTextBoxGroup6.Location = new System.Drawing.Point(6, 162);
            this.richTextBoxGroup6.Name = "richTextBoxGroup6";
            this.richTextBoxGroup6.Size = new System.Drawing.Size(311, 117);
            this.richTextBoxGroup6.TabIndex = 4;
            this.richTextBoxGroup6.Text = "";
            this.richTextBoxGroup6.Visible = false;
            // 
            // buttonGroup6SettingSubmit
            // 
            this.buttonGroup6SettingSubmit.Location = new System.Drawing.Point(6, 110);
            this.buttonGroup6SettingSubmit.Name = "buttonGroup6SettingSubmit";
            this.buttonGroup6SettingSubmit.Size = new System.Drawing.Size(311, 23);
            this.buttonGroup6SettingSubmit.TabIndex = 4;
            this.buttonGroup6SettingSubmit.Text = "端口设置";
            this.buttonGroup6SettingSubmit.UseVisualStyleBackColor = true;
            this.buttonGroup6SettingSubmit.Visible = false;
            this.buttonGroup6SettingSubmit.Click += new System.EventHandler(this.buttonGroup6SettingSubmit_Click);
            // 
            // labelGroup6DiagPort
            // 
            this.labelGroup6DiagPort.AutoSize = true;
            this.labelGroup6DiagPort.Location = new System.Drawing.Point(116, 89);
            this.labelGroup6DiagPort.Name = "labelGroup6DiagPort";
            this.labelGroup6DiagPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup6DiagPort.TabIndex = 14;
            this.labelGroup6DiagPort.Text = "Null";
            this.labelGroup6DiagPort.Visible = false;
            // 
            // labelGroup6QDLPort
            // 
            this.labelGroup6QDLPort.AutoSize = true;
            this.labelGroup6QDLPort.Location = new System.Drawing.Point(278, 90);
            this.labelGroup6QDLPort.Name = "labelGroup6QDLPort";
            this.labelGroup6QDLPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup6QDLPort.TabIndex = 12;
            this.labelGroup6QDLPort.Text = "Null";
            this.labelGroup6QDLPort.Visible = false;
            // 
            // labelGroup6AppPort
            // 
            this.labelGroup6AppPort.AutoSize = true;
            this.labelGroup6AppPort.Location = new System.Drawing.Point(118, 63);
            this.labelGroup6AppPort.Name = "labelGroup6AppPort";
            this.labelGroup6AppPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup6AppPort.TabIndex = 13;
            this.labelGroup6AppPort.Text = "Null";
            this.labelGroup6AppPort.Visible = false;
            // 
            // labelGroup6AppPortName
            // 
            this.labelGroup6AppPortName.AutoSize = true;
            this.labelGroup6AppPortName.Location = new System.Drawing.Point(19, 63);
            this.labelGroup6AppPortName.Name = "labelGroup6AppPortName";
            this.labelGroup6AppPortName.Size = new System.Drawing.Size(53, 12);
            this.labelGroup6AppPortName.TabIndex = 8;
            this.labelGroup6AppPortName.Text = "AppPort:";
            this.labelGroup6AppPortName.Visible = false;
            // 
            // labelGroup6TermPortName
            // 
            this.labelGroup6TermPortName.AutoSize = true;
            this.labelGroup6TermPortName.Location = new System.Drawing.Point(181, 63);
            this.labelGroup6TermPortName.Name = "labelGroup6TermPortName";
            this.labelGroup6TermPortName.Size = new System.Drawing.Size(59, 12);
            this.labelGroup6TermPortName.TabIndex = 9;
            this.labelGroup6TermPortName.Text = "TermPort:";
            this.labelGroup6TermPortName.Visible = false;
            // 
            // labelGroup6QDLPortName
            // 
            this.labelGroup6QDLPortName.AutoSize = true;
            this.labelGroup6QDLPortName.Location = new System.Drawing.Point(181, 90);
            this.labelGroup6QDLPortName.Name = "labelGroup6QDLPortName";
            this.labelGroup6QDLPortName.Size = new System.Drawing.Size(53, 12);
            this.labelGroup6QDLPortName.TabIndex = 10;
            this.labelGroup6QDLPortName.Text = "QDLPort:";
            this.labelGroup6QDLPortName.Visible = false;
            // 
            // labelGroup6DiagPortName
            // 
            this.labelGroup6DiagPortName.AutoSize = true;
            this.labelGroup6DiagPortName.Location = new System.Drawing.Point(19, 89);
            this.labelGroup6DiagPortName.Name = "labelGroup6DiagPortName";
            this.labelGroup6DiagPortName.Size = new System.Drawing.Size(59, 12);
            this.labelGroup6DiagPortName.TabIndex = 7;
            this.labelGroup6DiagPortName.Text = "DiagPort:";
            this.labelGroup6DiagPortName.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelGroup5TermPort);
            this.groupBox5.Controls.Add(this.progressBarGroup5);
            this.groupBox5.Controls.Add(this.richTextBoxGroup5);
            this.groupBox5.Controls.Add(this.buttonGroup5SettingSubmit);
            this.groupBox5.Controls.Add(this.labelGroup5DiagPort);
            this.groupBox5.Controls.Add(this.labelGroup5QDLPort);
            this.groupBox5.Controls.Add(this.labelGroup5AppPort);
            this.groupBox5.Controls.Add(this.labelGroup5AppPortName);
            this.groupBox5.Controls.Add(this.labelGroup5TermPortName);
            this.groupBox5.Controls.Add(this.labelGroup5QDLPortName);
            this.groupBox5.Controls.Add(this.labelGroup5DiagPortName);
            this.groupBox5.Location = new System.Drawing.Point(303, 574);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(33, 22);
            this.groupBox5.TabIndex = 18;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Group5";
            this.groupBox5.Visible = false;
            // 
            // labelGroup5TermPort
            // 
            this.labelGroup5TermPort.AutoSize = true;
            this.labelGroup5TermPort.Location = new System.Drawing.Point(278, 63);
            this.labelGroup5TermPort.Name = "labelGroup5TermPort";
            this.labelGroup5TermPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup5TermPort.TabIndex = 11;
            this.labelGroup5TermPort.Text = "Null";
            this.labelGroup5TermPort.Visible = false;
            // 
            // progressBarGroup5
            // 
            this.progressBarGroup5.Location = new System.Drawing.Point(6, 20);
            this.progressBarGroup5.Name = "progressBarGroup5";
            this.progressBarGroup5.Size = new System.Drawing.Size(311, 30);
            this.progressBarGroup5.Step = 1;
            this.progressBarGroup5.TabIndex = 2;
            this.progressBarGroup5.Visible = false;
            // 
            // richTextBoxGroup5
            // 
            this.richTextBoxGroup5.Location = new System.Drawing.Point(6, 162);
            this.richTextBoxGroup5.Name = "richTextBoxGroup5";
            this.richTextBoxGroup5.Size = new System.Drawing.Size(311, 117);
            this.richTextBoxGroup5.TabIndex = 4;
            this.richTextBoxGroup5.Text = "";
            this.richTextBoxGroup5.Visible = false;
            // 
            // buttonGroup5SettingSubmit
            // 
            this.buttonGroup5SettingSubmit.Location = new System.Drawing.Point(6, 110);
            this.buttonGroup5SettingSubmit.Name = "buttonGroup5SettingSubmit";
            this.buttonGroup5SettingSubmit.Size = new System.Drawing.Size(311, 23);
            this.buttonGroup5SettingSubmit.TabIndex = 4;
            this.buttonGroup5SettingSubmit.Text = "端口设置";
            this.buttonGroup5SettingSubmit.UseVisualStyleBackColor = true;
            this.buttonGroup5SettingSubmit.Visible = false;
            this.buttonGroup5SettingSubmit.Click += new System.EventHandler(this.buttonGroup5SettingSubmit_Click);
            // 
            // labelGroup5DiagPort
            // 
            this.labelGroup5DiagPort.AutoSize = true;
            this.labelGroup5DiagPort.Location = new System.Drawing.Point(116, 89);
            this.labelGroup5DiagPort.Name = "labelGroup5DiagPort";
            this.labelGroup5DiagPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup5DiagPort.TabIndex = 14;
            this.labelGroup5DiagPort.Text = "Null";
            this.labelGroup5DiagPort.Visible = false;
            // 
            // labelGroup5QDLPort
            // 
            this.labelGroup5QDLPort.AutoSize = true;
            this.labelGroup5QDLPort.Location = new System.Drawing.Point(278, 90);
            this.labelGroup5QDLPort.Name = "labelGroup5QDLPort";
            this.labelGroup5QDLPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup5QDLPort.TabIndex = 12;
            this.labelGroup5QDLPort.Text = "Null";
            this.labelGroup5QDLPort.Visible = false;
            // 
            // labelGroup5AppPort
            // 
            this.labelGroup5AppPort.AutoSize = true;
            this.labelGroup5AppPort.Location = new System.Drawing.Point(118, 63);
            this.labelGroup5AppPort.Name = "labelGroup5AppPort";
            this.labelGroup5AppPort.Size = new System.Drawing.Size(29, 12);
            this.labelGroup5AppPort.TabIndex = 13;
            this.labelGroup5AppPort.Text = "Null";
            this.labelGroup5AppPort.Visible = false;
            // 
            // labelGroup5AppPortName
            // 
            this.labelGroup5AppPortName.AutoSize = true;
            this.labelGroup5AppPortName.Location = new System.Drawing.Point(19, 63);
            this.labelGroup5AppPortName.Name = "labelGroup5AppPortName";
            this.labelGroup5AppPortName.Size = new System.Drawing.Size(53, 12);
            this.labelGroup5AppPortName.TabIndex = 8;
            this.labelGroup5AppPortName.Text = "AppPort:";
            this.labelGroup5AppPortName.Visible = false;
            // 
            // labelGroup5TermPortName
            // 
            this.labelGroup5TermPortName.AutoSize = true;
            this.labelGroup5TermPortName.Location = new System.Drawing.Point(181, 63);
            this.labelGroup5TermPortName.Name = "labelGroup5TermPortName";
            this.labelGroup5TermPortName.Size = new System.Drawing.Size(59, 12);
            this.labelGroup5TermPortName.TabIndex = 9;
            this.labelGroup5TermPortName.Text = "TermPort:";
            this.labelGroup5TermPortName.Visible = false;
            // 
            // labelGroup5QDLPortName
            // 
            this.labelGroup5QDLPortName.AutoSize = true;
            this.labelGroup5QDLPortName.Location = new System.Drawing.Point(181, 90);
            this.labelGroup5QDLPortName.Name = "labelGroup5QDLPortName";
            this.labelGroup5QDLPortName.Size = new System.Drawing.Size(53, 12);
            this.labelGroup5QDLPortName.TabIndex = 10;
            this.labelGroup5QDLPortName.Text = "QDLPort:";
            this.labelGroup5QDLPortName.Visible = false;
            // 
            // labelGroup5DiagPortName
            // 
            this.labelGroup5DiagPortName.AutoSize = true;
            this.labelGroup5DiagPortName.Location = new System.Drawing.Point(19, 89);
            this.labelGroup5DiagPortName.Name = "labelGroup5DiagPortName";
            this.labelGroup5DiagPortName.Size = new System.Drawing.Size(59, 12);
            this.labelGroup5DiagPortName.TabIndex = 7;
            this.labelGroup5DiagPortName.Text = "DiagPort:";
            this.labelGroup5DiagPortName.Visible = false;
            // 
            // checkBoxSkipImei
            // 
            this.checkBoxSkipImei.AutoSize = true;
            this.checkBoxSkipImei.Checked = true;
            this.checkBoxSkipImei.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSkipImei.Location = new System.Drawing.Point(779, 616);
            this.checkBoxSkipImei.Name = "checkBoxSkipImei";
            this.checkBoxSkipImei.Size = new System.Drawing.Size(72, 16);
            this.checkBoxSkipImei.TabIndex = 84;
            this.checkBoxSkipImei.Text = "跳过IMEI";
            this.checkBoxSkipImei.UseVisualStyleBackColor = true;
            this.checkBoxSkipImei.Visible = false;
            // 
            // ButtonStop
            // 
            this.ButtonStop.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonStop.Location = new System.Drawing.Point(919, 587);
            this.ButtonStop.Name = "ButtonStop";
            this.ButtonStop.Size = new System.Drawing.Size(126, 37);
            this.ButtonStop.TabIndex = 85;
            this.ButtonStop.Text = "停止升级";
            this.ButtonStop.UseVisualStyleBackColor = true;
            this.ButtonStop.Visible = false;
            this.ButtonStop.Click += new System.EventHandler(this.ButtonStop_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.SystemColors.Control;
            this.button3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button3.BackgroundImage")));
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Location = new System.Drawing.Point(600, 12);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(29, 23);
            this.button3.TabIndex = 87;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.Form_CloseClick);
            // 
            // button4
            // 
            this.button4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button4.BackgroundImage")));
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button4.Location = new System.Drawing.Point(570, 12);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(21, 23);
            this.button4.TabIndex = 88;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.Form_MinClick);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Yu Gothic UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(140, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(309, 26);
            this.label2.TabIndex = 89;
            this.label2.Text = "UX302NC-Rソフトウェアアップデートツール ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Yu Gothic UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(615, 35);
            this.label3.TabIndex = 90;
            this.label3.Text = "label3";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Yu Gothic UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(15, 153);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(615, 35);
            this.label4.TabIndex = 91;
            this.label4.Text = "label4";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Visible = false;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Yu Gothic UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(15, 226);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(615, 35);
            this.label5.TabIndex = 92;
            this.label5.Text = "label5";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(20, 290);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 30);
            this.panel1.TabIndex = 93;
            this.panel1.Visible = false;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(639, 418);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.progressBarGroup1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.ButtonStop);
            this.Controls.Add(this.checkBoxSkipImei);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.buttonChooseSoftware);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ButtonStart);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UX302NCR_UpdateTool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormMain_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        

        /// <summary>
        /// Both the close button and the cancel button only call Close. That raises FormClosing,
        /// which FormMain_FormClosing can cancel.
        /// </summary>
        private void ButtonClose_Click(object sender, System.EventArgs e)
        {
            
            Close();
        }

        /// <summary>
        /// Wired to button1, so it behaves exactly like ButtonClose_Click.
        /// </summary>
        private void ButtonExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each of the eight settings buttons starts a new, separate thread for its group.
        /// </summary>
        private void buttonGroup1SettingSubmit_Click(object sender, EventArgs e)
        {
            // The new thread is a foreground thread by default, so it keeps the process alive
            // after the form closes until it finishes. Clicking the button repeatedly starts
            // several threads that run at the same time.
            new Thread(Group1SettingThreadFunc).Start();
        }

        private void buttonGroup2SettingSubmit_Click(object sender, EventArgs e)
        {
            new Thread(Group2SettingThreadFunc).Start();
        }

        private void buttonGroup3SettingSubmit_Click(object sender, EventArgs e)
        {
            new Thread(Group3SettingThreadFunc).Start();
        }

        private void buttonGroup4SettingSubmit_Click(object sender, EventArgs e)
        {
            new Thread(Group4SettingThreadFunc).Start();
        }

        private void buttonGroup5SettingSubmit_Click(object sender, EventArgs e)
        {
            new Thread(Group5SettingThreadFunc).Start();
        }

        private void buttonGroup6SettingSubmit_Click(object sender, EventArgs e)
        {
            new Thread(Group6SettingThreadFunc).Start();
        }

        private void buttonGroup7SettingSubmit_Click(object sender, EventArgs e)
        {
            new Thread(Group7SettingThreadFunc).Start();
        }

        private void buttonGroup8SettingSubmit_Click(object sender, EventArgs e)
        {
            new Thread(Group8SettingThreadFunc).Start();
        }

        /// <summary>
        /// Wired to Paint but empty, so the form is drawn only by default painting.
        /// </summary>
        private void FormMain_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Wired to SizeChanged but empty, so resizing does not re-run RefreshView from here.
        /// </summary>
        private void FormMain_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The form has no border, so pressing the mouse on it records the starting points that
        /// drag code works from.
        /// </summary>
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            // The form's position and the cursor position are both in screen coordinates, so they
            // can be compared directly.
            formpoint = this.Location;
            mousepoint = Control.MousePosition;
        }

        /// <summary>
        /// Close button for the borderless window, since there is no system title bar.
        /// </summary>
        private void Form_CloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Minimize button, standing in for the missing title-bar control.
        /// </summary>
        private void Form_MinClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Wired to label4's Click event. The label starts hidden and the handler does nothing.
        /// </summary>
        private void label4_Click(object sender, EventArgs e)
        {

        }
    }
}
