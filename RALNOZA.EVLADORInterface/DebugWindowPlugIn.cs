/*
 * Base class for debug window plugins; MEF exports it through InheritedExport. It adds virtual
 * hooks for debug text, caption, append mode, TPL2 and HTML messages and opening a file, all doing
 * nothing until overridden.
 */
using System;

using System.Resources;  // This is needed to use the ResMan stuff

using System.Windows.Forms;




namespace RALNOZA.EVLADORInterface
{
        /// <summary>
        /// Base Class for PlugIn
        /// </summary>
    [System.ComponentModel.Composition.InheritedExport]			
        public class DebugWindowPlugIn : BasePlugin
        {
            /// <summary>
            /// Function to write debug messages to custom debug windows
            /// </summary>
            /// <param name="winName">The name of the debug window to write the text into</param>
            /// <param name="winText">The text to be written into the debug window</param>
            public virtual void DebugText(string winName, string winText)
            { }

            /// <summary>
            /// QSPR will use this routine to retrieve the caption that is rendered on the Dig Window.
            /// </summary>
            public virtual string Caption
            { get { return string.Empty; } }
            

            /// <summary>
            /// append text mode
            /// </summary>
            public virtual bool AppendText
            {
                // Write-only, and the base setter drops the value, so append mode only takes
                // effect in a subclass that overrides it.
                set
                { }
            }

            /// <summary>
            /// This Function is required for a Debug Plug-In
            /// </summary>
            /// <param name="windowName">The name of the TPL2 window... which equates to the instance name of the Debug Executable</param>
            /// <param name="command">The TPL2 command.....See TPL2 definition</param>
            /// <param name="tpl2Info ">The parameter passed from the debug executable</param>
            public virtual void OnTpl2Message(String windowName, Tpl2Command command, Tpl2Info tpl2Info)
            {

            }

            /// <summary>
            /// Empty by default, so opening a file has no effect unless overridden.
            /// </summary>
            public virtual void OpenFile(String fileName)
            { }

            public virtual void OnHTMLMessage(String windowName, HTMLCommand command, String textStr)
            {
 
            }


        }
   
}
