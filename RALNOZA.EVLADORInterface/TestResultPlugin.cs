/*
 * Base class for test result plugins; MEF exports it and every subclass through InheritedExport.
 * Subclasses call OnTestResultsPlugin to pass events to the host and get back a
 * CallbackResultInfo.
 */
using System;

namespace RALNOZA.EVLADORInterface
{
    [System.ComponentModel.Composition.InheritedExport]
    public class TestResultPlugin : BasePlugin
    {
        public delegate CallbackResultInfo TestResultsPluginEventHandler(Object sender, TestResultsPluginEventArgs e);
        public event TestResultsPluginEventHandler OnTestResultsPluginEventHandler;

        /// <summary>
        /// Invokes the event with this object as sender; with several subscribers, the multicast
        /// call returns only the last handler's result.
        /// </summary>
        protected CallbackResultInfo OnTestResultsPlugin(TestResultsPluginEventArgs e)
        {
            if (OnTestResultsPluginEventHandler != null)
            {
                // Reached only when a handler is attached; without one the method returns the
                // default value of CallbackResultInfo.
                return OnTestResultsPluginEventHandler(this, e);
            }
            return default(CallbackResultInfo);
        }

        /// <summary>
        /// QSPR will use this routine to retrieve the caption that is rendered on the Dig Window.
        /// </summary>
        public virtual string Caption
        { get { return string.Empty; } }




        /// <summary>
        /// QSPR will use this property to decide if the PlugIn requires Debug Calls. It can be also be set to 
        /// start requiring debgs when Debugging is enabled/disable at run time.
        /// 
        /// </summary>
        bool getDebugMsg = false;
        /// <summary>
        /// The backing field is private and never assigned here, so this returns false unless a
        /// subclass overrides it.
        /// </summary>
        public virtual bool GetDebugMsg
        {
            get { return getDebugMsg; }
        }

        /// <summary>
        /// QSPR will use this routine to provide Debug/Ghost messages to the plugin. This would be useful in case there is 
        /// a requirement for the plugin to debug messages and take some action based on it.
        /// These messages are to be used for Read-Only purposes.
        /// </summary>
        /// <param name="msgType">Information about the type of messages being sent</param>
        /// <param name="msgInfo">The generic message object to be sent to the plugin</param>
        virtual public void OnDebugMsg(DebugMsgType msgType, Object msgInfo)
        { }


    }
}
