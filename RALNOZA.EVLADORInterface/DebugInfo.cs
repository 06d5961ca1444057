/*
 * Data passed to debug windows: a window name, its text and a trace level, plus a second type that
 * carries a batch of messages with header options for a named window.
 */
using System;
using System.Diagnostics;

namespace RALNOZA.EVLADORInterface
{
    /// <summary>
    /// Summary description for DebugInfo.
    /// </summary>
    public class DebugInfo
    {
        /// <summary>
        /// Copies the three arguments straight into the public fields, which stay writable
        /// afterwards.
        /// </summary>
        public DebugInfo( String WinName, String WinText, TraceLevel traceLevel)
        {
            this.strWindowName   = WinName;
            this.strWindowText   = WinText;
            this.traceLevel      = traceLevel;
        }
	
        ///Name of the debug window 
        public String strWindowName;

        ///Debug text to be printed in the debug window. Pass empty text to clear the debug window
        public String strWindowText;

        ///It's '0' if it is Fatal Error (Error)
        ///It's '1' if it is Caution (Warning)
        ///It's '2' if it is Verbose (Info) Messages
        ///It's '3' if it is Scan Variables (Verbose) Messages
        ///It's '4' if it is Other (Must Pass) Messages
        ///
        public TraceLevel traceLevel;

    }

    /// <summary>
    /// Holds the msgs array as given, so later changes to that array show through this object.
    /// </summary>
    public class PrintMsgInfo
    {
        public String strWindowName;
        public string[] Msgs;
        public PrintMsgOptions IsHeaders;

        public PrintMsgInfo(string name, string[] msgs, PrintMsgOptions isHeaders)
        {
            strWindowName = name;
            Msgs = msgs;
            IsHeaders = isHeaders;
        }
    }
}
