using System;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using RALNOZA.EVLADORDotNetKernelInterface;
using RALNOZA.EVLADORDotNetKernelInterface.Environment;
using RALNOZA.EVLADORDotNetKernelInterface.Resource;
using QC.Q3mmMSDL;

using System.Runtime.InteropServices;


namespace MultiUpgradeMain
{
    // --------------------------------------------------------------------------------------
    /// <summary>
    /// Provides data for the DownloadFinished event.
    /// </summary>
    public class DownloadFinishedEventArgs : EventArgs
    {
        public int GroupID;
        public DownloadFinishedEventArgs(int groupID)
        {
            GroupID = groupID;
        }

    }
    // --------------------------------------------------------------------------------------
    public unsafe class MainDownloadFunc : IDisposable
    {
        #region DLL related functions
        [DllImport("QMSL_MSVC10R.dll", EntryPoint = "QLIB_ConnectServerWithWait", CallingConvention = CallingConvention.Cdecl)]
        public static extern void* QLIB_ConnectServerWithWait(uint iComPort, uint iWait_ms);

        [DllImport("QMSL_MSVC10R.dll", EntryPoint = "QLIB_IsPhoneConnected", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte QLIB_IsPhoneConnected(void* hResourceContext);

        [DllImport("QMSL_MSVC10R.dll", EntryPoint = "QLIB_DIAG_NV_READ_F", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte QLIB_DIAG_NV_READ_F(void* hResourceContext, UInt16 iItemID, byte* pItemData, int iLength, UInt16* iStatus);

        [DllImport("QMSL_MSVC10R.dll", EntryPoint = "QLIB_EfsRead", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte QLIB_EfsRead(void* hResourceContext, sbyte* sEFS_File, sbyte* sLocalFile);

        [DllImport("QMSL_MSVC10R.dll", EntryPoint = "QLIB_DIAG_NV_WRITE_F", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte QLIB_DIAG_NV_WRITE_F(void* hResourceContext, UInt16 iItemID, byte* pItemData, int iLength, UInt16* iStatus);

        [DllImport("QMSL_MSVC10R.dll", EntryPoint = "QLIB_EfsWrite", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte QLIB_EfsWrite(void* hResourceContext, sbyte* sLocalFile, sbyte* sEFS_File);

        [DllImport("QMSL_MSVC10R.dll", EntryPoint = "QLIB_EfsMkDir", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte QLIB_EfsMkDir(void* hResourceContext, sbyte* sLocalFile);
        
        [DllImport("QMSL_MSVC10R.dll", EntryPoint = "QLIB_DisconnectServer", CallingConvention = CallingConvention.Cdecl)]
        public static extern void QLIB_DisconnectServer(void* hResourceContext);

        #endregion
        #region ADB related functions
        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        static public extern bool AdbGetUsbInterfaceDescriptor(void* ADBHandle, USB_INTERFACE_DESCRIPTOR* interface_desc);

        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void* AdbOpenDefaultBulkReadEndpoint(void* ADBHandle, int accesstype, int sharingmode);

        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void* AdbOpenDefaultBulkWriteEndpoint(void* ADBHandle, int accesstype, int sharingmode);

        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        static public extern bool AdbWriteEndpointSync(void* ADBHandle_write, sbyte* sendbuf, int sendlength, uint* retrurnlength, int timeout);

        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool AdbReadEndpointSync(void* ADBHandle_read, sbyte* readbuf, int readlength, uint* returnlength, int timeout);

        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool AdbCloseHandle(void* ADBHandle);

        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool AdbGetDefaultBulkReadEndpointInformation(void* ADBHandle, AdbEndpointInformation* pipe_info);

        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool AdbGetDefaultBulkWriteEndpointInformation(void* ADBHandle, AdbEndpointInformation* pipe_info);

        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool AdbGetInterfaceName(void* ADBHandle, sbyte* interfacename, int* namesize, bool isture);

        [DllImport("AdbWinApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void* AdbCreateInterfaceByName(char* adbname);
        #endregion

        #region TCP communication DLL functions
        [DllImport("NetCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int OpenNet(sbyte* lpcszHost, int nPort);

        [DllImport("NetCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SendCommandEx(sbyte* lpszCommands, sbyte* lpszResponse, int nWaitUntilTimeout_ms);

        [DllImport("NetCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CloseNet();
        #endregion

        public String p_striniversion;
        public String p_striniATIversion;
        public unsafe group_port_and_nv_struct* group_port_and_nv_number;
        public unsafe group_ue_information_struct* p_group_ue_information_struct;

        public RichTextBox richTextBoxGroup;
        public ProgressBar progressBarGroup;
        public CheckBox p_CheckBoxSkipImei;

        public QSPREnvironment qsprEnv;
        public Mutex mThreadControl;
        public string software_path;
        public event EventHandler<DownloadFinishedEventArgs> DownloadFinished;

        public string strOutputLog;
        public string strTempLogFilePath;

        public Button ButtonClose;

        public Label Label1;
        public Label Label3;
        public Label Label4;
        public Label Label5;
        public Button button3;
        public Button button4;

        public string p_strVer_ini;
        public Label l;

        //ADB interface
        public unsafe void* AdbInterface;
        public unsafe void* endReadpointhandle;
        public unsafe void* endWritepointhandle;

        #region destructor
        private void ReleaseResources()
        {
        }
        #endregion

        #region NV file load and save
        public unsafe Boolean Qualcomm_LoadNVFilter(string nvFileterPath)
        {
            return true;
        }
        #endregion


        #region conversion
        public unsafe void String2CharArray(String s, sbyte* d)
        {
            sbyte* sPtr, orig = null;
            var memHandle = Marshal.StringToHGlobalAnsi(s);
            orig = sPtr = (sbyte*)memHandle.ToPointer();

            if (*sPtr != '\0')
                do { sPtr++; } while (*sPtr != '\0');
            int len = (int)(sPtr - orig);
            Module1.strcpy_s(d, (uint)(len + 1), orig);
            Marshal.FreeHGlobal(memHandle);
        }
        #endregion

        #region File function

        public void RefreshOutputLogView(String text, RichTextBox rich_text_box)
        {
            try
            {
                rich_text_box.AppendText(text);
                rich_text_box.SelectionStart = rich_text_box.Text.Length;
                rich_text_box.ScrollToCaret();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERROR", "" + ex);
            }
        }

        protected virtual void OnDownloadFinished(DownloadFinishedEventArgs e)
        {
            if (DownloadFinished != null)
                DownloadFinished(this, e);
        }

        public void WriteLog2File(String path)
        {
            String temp;
            FileStream fs_local = new FileStream(path, FileMode.Create, FileAccess.Write);
            StreamWriter m_streamWriter = new StreamWriter(fs_local);
            temp = strOutputLog;
            m_streamWriter.WriteLine(temp);
            m_streamWriter.Close();
            fs_local.Close();
        }

        public unsafe Boolean CloseAdbConn()
        {
            if (AdbCloseHandle(endWritepointhandle) == false) return false;
            if (AdbCloseHandle(endReadpointhandle) == false) return false;
            if (AdbCloseHandle(AdbInterface) == false) return false;

            return true;
        }

        protected virtual void Dispose(Boolean bDisposing)
        {
            if (bDisposing == true)
            {
                ReleaseResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

    }
}
