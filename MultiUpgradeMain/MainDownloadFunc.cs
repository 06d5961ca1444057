/*
 * Holds one download group's state and its native bindings: references to that group's form
 * controls, unmanaged pointers to port, NV and device-information structures, a mutex, and the ADB
 * interface and bulk endpoint handles. Native entry points in three libraries are declared as
 * cdecl static externs. The diagnostic library works through the handle returned by
 * QLIB_ConnectServerWithWait, AdbWinApi works through interface and endpoint handles, and NetCom
 * keeps its connection internally. String2CharArray builds the zero-terminated ANSI bytes that the
 * SByte* parameters expect. Output text is shown through RefreshOutputLogView and saved from
 * strOutputLog by WriteLog2File, and OnDownloadFinished reports the group number.
 */
using System;
using System.Runtime.InteropServices;
using RALNOZA.EVLADORDotNetKernelInterface.Environment;
using System.Windows.Forms;
using RALNOZA.EVLADORDotNetKernelInterface.Device.QUALCOMM.QMAPI;
using System.IO;
using System.Linq;
using System.Threading;


namespace MultiUpgradeMain
{
    public class MainDownloadFunc : IDisposable
    {
        /// <summary>
        /// These are controls on the form that this group reports into; RefreshOutputLogView takes
        /// its RichTextBox as an argument rather than reading richTextBoxGroup.
        /// </summary>
        public RichTextBox richTextBoxGroup = null;
        public ProgressBar progressBarGroup = null;
        public CheckBox p_CheckBoxSkipImei = null;
        public RadioButton p_radioButton_USB = null;
        public RadioButton p_radioButton_NDIS = null;

        public bool m_AutoCheckPortAndRun = false;
        /// <summary>
        /// The object only stores these pointers, and nothing here copies or frees what they point
        /// at, so that memory must outlive every use through them.
        /// </summary>
        public unsafe group_port_and_nv_struct* group_port_and_nv_number = null;
        public bool m_IsFail = false;
        public QSPREnvironment qsprEnv = null;
        public unsafe group_ue_information_struct* p_group_ue_information_struct = null;
        /// <summary>
        /// The lock is stored per group, but nothing in this class waits on it or releases it, so
        /// callers decide how it is used.
        /// </summary>
        public System.Threading.Mutex mThreadControl = null;
        public String software_path = null;
        public string p_striniversion;
        public string p_striniATIversion;
        /// <summary>
        /// The event is raised synchronously on whichever thread calls OnDownloadFinished, so
        /// handlers that touch the form may need to switch to its thread.
        /// </summary>
        public event EventHandler<DownloadFinishedEventArgs> DownloadFinished;

        /// <summary>
        /// WriteLog2File saves this whole string; while it is still empty, saving writes only a
        /// line break.
        /// </summary>
        public string strOutputLog = "";
        public string strTempLogFilePath = "";

        protected virtual void OnDownloadFinished(DownloadFinishedEventArgs e)
        {
            // Copying the delegate first means a handler removed by another thread between the
            // null check and the call cannot cause a NullReferenceException.
            var handler = DownloadFinished;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// FileMode.Create makes a new file or overwrites an existing one at path. The log is
        /// written in the StreamWriter's default UTF-8 encoding, and I/O errors such as a missing
        /// directory propagate to the caller.
        /// </summary>
        public void WriteLog2File(String path)
        {
            FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);
            StreamWriter streamWriter = new StreamWriter(fs);
            streamWriter.WriteLine(strOutputLog);
            // Closing the writer flushes its buffer into fs and closes it, so the fs.Close that
            // follows has no further effect.
            streamWriter.Close();
            fs.Close();
        }

        /// <summary>
        /// This hook does no cleanup of its own; the ADB handles are released only through
        /// CloseAdbConn.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            // This class declares no finalizer, so the call only matters for a derived class that
            // adds one.
            GC.SuppressFinalize(this);
        }
        

        #region DLL interface
        // Qualcomm DLLs
        [DllImportAttribute("QMSL_MSVC10R.dll", EntryPoint = "QLIB_ConnectServerWithWait", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void* QLIB_ConnectServerWithWait(UInt32 iComPort, UInt32 iWait_ms);

        /// <summary>
        /// This call takes the handle from QLIB_ConnectServerWithWait; like the other QLIB calls,
        /// it reports its outcome as a Byte rather than a bool.
        /// </summary>
        [DllImportAttribute("QMSL_MSVC10R.dll", EntryPoint = "QLIB_IsPhoneConnected", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe Byte QLIB_IsPhoneConnected(void* hResourceContext);

        /// <summary>
        /// The NV calls move iLength bytes between pItemData and item iItemID, and a status word
        /// comes back through iStatus, so the buffer must hold at least iLength bytes.
        /// </summary>
        [DllImportAttribute("QMSL_MSVC10R.dll", EntryPoint = "QLIB_DIAG_NV_READ_F", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe Byte QLIB_DIAG_NV_READ_F(void* hResourceContext, UInt16 iItemID, byte* pItemData, Int32 iLength, UInt16* iStatus);

        /// <summary>
        /// QLIB_EfsRead takes the phone path first and the local path second, while QLIB_EfsWrite
        /// takes them the other way round; both paths are zero-terminated ANSI strings.
        /// </summary>
        [DllImportAttribute("QMSL_MSVC10R.dll", EntryPoint = "QLIB_EfsRead", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe Byte QLIB_EfsRead(void* hResourceContext, SByte* sEFS_File, SByte* sLocalFile);

        [DllImportAttribute("QMSL_MSVC10R.dll", EntryPoint = "QLIB_DIAG_NV_WRITE_F", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe Byte QLIB_DIAG_NV_WRITE_F(void* hResourceContext, UInt16 iItemID, byte* pItemData, Int32 iLength, UInt16* iStatus);
        
        [DllImportAttribute("QMSL_MSVC10R.dll", EntryPoint = "QLIB_EfsWrite", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe byte QLIB_EfsWrite(void* hResourceContext, SByte* sLocalFile, SByte* sEFS_File);
        
        [DllImportAttribute("QMSL_MSVC10R.dll", EntryPoint = "QLIB_EfsMkDir", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe byte QLIB_EfsMkDir(void* hResourceContext, SByte* sLocalFile);

        [DllImportAttribute("QMSL_MSVC10R.dll", EntryPoint = "QLIB_DisconnectServer", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void QLIB_DisconnectServer(void* hResourceContext);

        /// <summary>
        /// d must have room for the ANSI form of s plus one zero byte, because only the terminator
        /// limits the copy. For example, with "COM5" the scan stops at offset 4 and five bytes are
        /// copied.
        /// </summary>
        public unsafe void String2CharArray(String s, SByte* d)
        {
            // s is converted to the system ANSI code page in unmanaged memory with a trailing
            // zero, and characters the code page lacks are replaced.
            IntPtr intPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(s);
            SByte* c = (SByte*)intPtr.ToPointer();
            SByte* p = c;

            while (*p != 0)
                p++;

            long length = p - c;

            // Using <= copies the terminator too, so d is itself a zero-terminated string.
            for (long i = 0; i <= length; i++)
                d[i] = c[i];

            // The temporary buffer is freed once the copy is done, so afterwards only d holds the
            // string.
            System.Runtime.InteropServices.Marshal.FreeHGlobal(intPtr);
        }

        //ADB DLL
        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern unsafe bool AdbGetUsbInterfaceDescriptor(void* ADBHandle, USB_INTERFACE_DESCRIPTOR* interface_desc);

        /// <summary>
        /// The endpoint openers return handles that CloseAdbConn expects to find in
        /// endReadpointhandle and endWritepointhandle.
        /// </summary>
        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void* AdbOpenDefaultBulkReadEndpoint(void* ADBHandle, int accesstype, int sharingmode);

        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void* AdbOpenDefaultBulkWriteEndpoint(void* ADBHandle, int accesstype, int sharingmode);

        /// <summary>
        /// I1 marshaling reads the result as a one-byte bool instead of the default four-byte BOOL,
        /// and the transferred count comes back through retrurnlength.
        /// </summary>
        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern unsafe bool AdbWriteEndpointSync(void* ADBHandle_write, SByte* sendbuf, Int32 sendlength, UInt32* retrurnlength, Int32 timeout);

        /// <summary>
        /// The call fills at most readlength bytes of readbuf, reports the count through
        /// returnlength, and waits no longer than timeout.
        /// </summary>
        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern unsafe bool AdbReadEndpointSync(void* ADBHandle_read, SByte* readbuf, Int32 readlength, UInt32* returnlength, Int32 timeout);

        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern unsafe bool AdbCloseHandle(void* ADBHandle);

        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern unsafe bool AdbGetDefaultBulkReadEndpointInformation(void* ADBHandle, AdbEndpointInformation* pipe_info);

        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern unsafe bool AdbGetDefaultBulkWriteEndpointInformation(void* ADBHandle, AdbEndpointInformation* pipe_info);

        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern unsafe bool AdbGetInterfaceName(void* ADBHandle, SByte* interfacename, int* namesize, bool isture);

        /// <summary>
        /// C# char is 16 bits wide, so the name is passed as a UTF-16 string, unlike the SByte*
        /// ANSI buffers used elsewhere.
        /// </summary>
        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void* AdbCreateInterfaceByName(char* adbname);

        
        //Socket DLL
        [DllImport("NetCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe int OpenNet([In] SByte* lpcszHost, int nPort);

        /// <summary>
        /// The response is written into the caller's lpszResponse buffer, which must be large
        /// enough to hold it.
        /// </summary>
        [DllImport("NetCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe int SendCommandEx([In] SByte* lpszCommands, SByte* lpszResponse, int nWaitUntilTimeout_ms);

        /// <summary>
        /// Ping and CloseNet take no handle, so they act on the connection that OpenNet opened
        /// inside the library.
        /// </summary>
        [DllImport("NetCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Ping();

        [DllImport("NetCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CloseNet();

        #endregion

        #region Variale

        public Button ButtonClose;
        public Label Label1;
        public Label Label3;
        public Label Label4;
        public Label Label5;
        public Label label9;
        public Label label11;
        public Label label15;
        public Label label16;
        public PictureBox pictureBox1;
        public PictureBox pictureBox3;
        public PictureBox pictureBox13;
        public PictureBox pictureBox15;
        public PictureBox pictureBox17;
        public PictureBox pictureBox18;
        public Button button1;
        public Button button3;
        public Button button4;
        public Button button5;
        public Button ButtonStart;

        public string p_strVer_ini = "";
        public Label l;

        /// <summary>
        /// This object owns these handles, and CloseAdbConn closes them in this order: the write
        /// endpoint, then the read endpoint, then the interface.
        /// </summary>
        public unsafe void* AdbInterface;
        public unsafe void* endReadpointhandle;
        public unsafe void* endWritepointhandle; 

        #endregion

        public bool Qualcomm_LoadNVFilter(String nvFileterPath)
        {
            return true;
        }

        #region General Function

        /// <summary>
        /// The method appends text, moves the caret to the end and scrolls there so the newest
        /// output stays visible; like any Windows Forms control access, it belongs on the control's
        /// own thread.
        /// </summary>
        public void RefreshOutputLogView(string text, RichTextBox rich_text_box)
        {
            try
            {
                rich_text_box.AppendText(text);
                rich_text_box.SelectionStart = rich_text_box.Text.Length;
                rich_text_box.ScrollToCaret();
            }
            catch (Exception e)
            {

                // Any failure, such as a disposed box, is shown in a message box instead of being
                // thrown.
                System.Windows.Forms.MessageBox.Show(string.Empty + e, "ERROR");

            }
        }
        #endregion   

        #region Download

        /// <summary>
        /// Writes every file of software_path into the folder of the same name on the unit at this
        /// group's port, one step of progressBarGroup per file, logging each step; a missing unit,
        /// missing files, a failed write or a stop (m_AutoCheckPortAndRun turned off) set m_IsFail.
        /// Either way the log is saved to strTempLogFilePath and DownloadFinished is raised.
        /// </summary>
        public unsafe void DownloadSoftware()
        {
            int group = group_port_and_nv_number->group_number;
            uint port = (uint)group_port_and_nv_number->port_number;
            string[] files = Directory.Exists(software_path) ? Directory.GetFiles(software_path) : new string[0];
            m_IsFail = false;
            strOutputLog = "";
            progressBarGroup.Invoke((MethodInvoker)delegate
            {
                progressBarGroup.Value = 0;
                progressBarGroup.Maximum = Math.Max(files.Length, 1);
            });
            OutputLog("Group" + group + ": COM" + port + ", software " + software_path);

            void* hResourceContext = null;
            if (files.Length == 0)
            {
                Fail("No software files in " + software_path);
            }
            else if ((hResourceContext = QLIB_ConnectServerWithWait(port, 2000)) == null || QLIB_IsPhoneConnected(hResourceContext) == 0)
            {
                Fail("No unit on COM" + port);
            }
            else
            {
                // Every EFS path is shorter than the longest local path, and 4 bytes hold any character
                int bufferSize = (files.Max(f => f.Length) + 2) * 4 + 1;
                SByte* sLocalFile = stackalloc SByte[bufferSize];
                SByte* sEFS_File = stackalloc SByte[bufferSize];
                string efsFolder = "/" + Path.GetFileName(software_path.TrimEnd('\\', '/'));
                String2CharArray(efsFolder, sEFS_File);
                if (QLIB_EfsMkDir(hResourceContext, sEFS_File) == 0)
                {
                    Fail("Cannot make " + efsFolder + " on the unit");
                }
                for (int i = 0; i < files.Length && !m_IsFail; i++)
                {
                    string efsFile = efsFolder + "/" + Path.GetFileName(files[i]);
                    String2CharArray(files[i], sLocalFile);
                    String2CharArray(efsFile, sEFS_File);
                    if (!m_AutoCheckPortAndRun)
                    {
                        Fail("Stopped before " + efsFile);
                    }
                    else if (QLIB_EfsWrite(hResourceContext, sLocalFile, sEFS_File) == 0)
                    {
                        Fail("Cannot write " + efsFile);
                    }
                    else
                    {
                        progressBarGroup.Invoke((MethodInvoker)delegate { progressBarGroup.PerformStep(); });
                        OutputLog("Wrote " + efsFile);
                    }
                }
            }
            if (hResourceContext != null)
            {
                QLIB_DisconnectServer(hResourceContext);
            }
            OutputLog(m_IsFail ? "Update failed" : "Update finished");
            WriteLog2File(strTempLogFilePath);
            OnDownloadFinished(new DownloadFinishedEventArgs(group));
        }

        private void Fail(string reason)
        {
            m_IsFail = true;
            OutputLog(reason);
        }

        private void OutputLog(string text)
        {
            text = DateTime.Now.ToString("HH:mm:ss ") + text + "\n";
            strOutputLog += text;
            richTextBoxGroup.Invoke(new Action<string, RichTextBox>(RefreshOutputLogView), text, richTextBoxGroup);
        }

        #endregion

        [return: MarshalAs(UnmanagedType.I1)]
        public unsafe bool CloseAdbConn()
        {
            // Closing stops at the first handle that fails and returns false, leaving the rest
            // untouched; true comes only when all three close.
            if (AdbCloseHandle(this.endWritepointhandle) == true)
            {
                if (AdbCloseHandle(this.endReadpointhandle) == true)
                {
                    return AdbCloseHandle(this.AdbInterface);
                }
                else { return false; }
            }
            else
            {
                return false;
            }
        }
    }
}
