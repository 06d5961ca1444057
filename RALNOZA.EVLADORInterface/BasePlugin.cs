/*
 * Base UserControl for all plugins, with shared separator constants and virtual hooks the host
 * calls: workspace config, menu messages, raw and generic messages, custom messages, and whether
 * the plugin may close or exit now. Most hooks do nothing or say yes by default, so a subclass
 * only overrides what it needs. Config info and the safe-to-exit flag are kept in protected fields
 * that subclasses read and write.
 */
using System;
using System.Collections;


using System.Resources;  // This is needed to use the ResMan stuff


using System.Windows.Forms;




namespace RALNOZA.EVLADORInterface
{
    /// <summary>
    /// Summary description for BasePlugin.
    /// </summary>
    public class BasePlugin : UserControl
    {
        /// <summary>
        /// Public constants so every plugin builds and splits these composite strings with the same
        /// separators.
        /// </summary>
        public const string LOOPVALUE_SEP = "__";
        public const string LOOPS_SEP = "_._";
        public const string LOOPSCENARIO_SEP = "_ _";
        protected WSpaceConfig wsc;

        public string SchedulerID { get; set; }

        /// <summary>
        /// QSPR will pass the workspace configuration to this routine.
        /// </summary>
        /// <param name="wsc"></param>
        virtual public void OnConfigInfo(WSpaceConfig wsc)
        {
            // Stores the config in the protected wsc field; an override that skips the base call
            // leaves wsc null for code that reads it.
            this.wsc = wsc;
        }




        /// <summary>
        /// Menu Features
        /// </summary>
        /// <param name="MenuMessage"></param>
        /// <returns></returns>
        virtual public bool MenuMessages(String MenuMessage)
        {
            // Returns true whatever the message, until a subclass overrides it.
            return true;
        }

        /// <summary>
        /// QSPR will pass relevant messages to this routine. The plugin can call GlobalInformation.GetGlobalVariable(..)
        /// to get global variables
        /// </summary>
        /// <param name="message"></param>
        virtual public void OnMsg(ArrayList message)
        { }


        /// <summary>
        /// Receives new style messages, sent through OnGenericParamMessage() or OnGenericGVMessage, converted to GenericTestData
        /// for consumption by plugins
        /// </summary>
        /// <param name="messageType"></param>
        /// <param name="data"></param>
        virtual public void OnGenericMessage(string messageType, GenericTestData data)
        { }

        /// <summary>
        /// Receives new style messages, sent through OnGenericParamMessage() or OnGenericGVMessage
        /// </summary>
        /// <param name="messageType"></param>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <param name="units"></param>
        /// <param name="lowerLimit"></param>
        /// <param name="upperLimit"></param>
        virtual public void OnGenericParamMessage(string messageType, string id, string name, string value, string units,
            string lowerLimit, string upperLimit) 
        { }

        /// <summary>
        /// Used for ExternalMessage custom messages. A plugin who wishes to receive custom messages from the child process
        /// should override this method
        /// </summary>
        /// <param name="customData"></param>
        virtual public void OnCustomMessage(object customData)
        { }

        /// <summary>
        /// QSPR will call this method to decide if it is okay for the plugin to be closed/exited
        /// </summary>
        /// <returns></returns>
        virtual public bool Closing()
        {
            // By default a plugin never blocks closing.
            bool retVal = true;
            return retVal;
        }

        


        /// <summary>
        /// QSPR uses this property to see if a plugin is currently in the middle of some 
        /// data handling. If the QSPR needs to exit, the plugin is expected to wait until
        /// some certain action is finished before exiting.
        /// </summary>
        protected bool isSafeToExit = true;



        /// <summary>
        /// Starts as a new ConfigInfo so reads are not null, but the setter below accepts null.
        /// </summary>
        protected ConfigInfo plugInConfigInfo = new ConfigInfo();

        /// <summary>
        /// Access the ConfigInfo structure for the given plugin
        /// </summary>
        public virtual ConfigInfo PlugInConfigInfo
        {
            get { return plugInConfigInfo; }
            // Replaces the object, so references held to the old ConfigInfo no longer follow this
            // plugin.
            set { plugInConfigInfo = value;  }
        }

        /// <summary>
        /// QSPR uses this property to see if a plugin is currently in the middle of some 
        /// data handling. If the QSPR needs to exit, the plugin is expected to wait until
        /// some certain action is finished before exiting.
        /// </summary>
        public virtual bool IsSafeToExit
        {
            // Defaults to true through the field initializer; a plugin sets it false while busy
            // and back to true when done.
            get { return isSafeToExit;  }
            set { isSafeToExit = value;  }
        }

    }



}
