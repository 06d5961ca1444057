/*
 * Base class for test tree designer plugins; MEF exports it and every subclass through
 * InheritedExport. It offers virtual hooks with empty defaults for configuration, debug messages,
 * caption, toolbar images and items, and the tree name. It also offers a submit-click event and a
 * public handler delegate for calling back into the host.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Resources;  // This is needed to use the ResMan stuff


using System.Windows.Forms;
using System.IO;


namespace RALNOZA.EVLADORInterface
{
    /// <summary>
    /// Base Class for PlugIn
    /// </summary>
    [System.ComponentModel.Composition.InheritedExport]
    public class TTDPlugIn : BasePlugin
    {
        public delegate CallbackResultInfo TTDPluginHandler(Object sender, TTDPluginEventArgs e);
        /// <summary>
        /// A public field rather than an event, so assigning it with = replaces every existing
        /// subscriber, and any holder of the object can invoke it.
        /// </summary>
        public TTDPluginHandler OnTTDPluginHandler;

        public event TTDSubmitClickHandler submitClicked;

	    /// <summary>
	    /// Raises submitClicked with this object as sender, and does nothing when there are no
	    /// subscribers.
	    /// </summary>
	    protected void DoClick(EventArgs e)
	    {
		    if (submitClicked != null)
		    {
			    submitClicked(this, e);
		    }
	    }

        /// <summary>
        /// Private and never assigned in this class, so the base GetDebugMsg always returns false.
        /// </summary>
        bool getDebugMsg = false;

        /// <summary>
        /// Will be called from the Main UI when the Main Block trys to add plugin as a toobar item
        /// </summary>
        public virtual void CalledFromMainAppFunction()
        {
        }

        /// <summary>
        /// Any TTDPlugIn can provid the configuration. e.g. TestPlayer will offer the TestDirectory Entry Browse Button, Script Directory, etc
        /// </summary>
        /// <returns></returns>
        public virtual ArrayList GetConfiguration()
        {
            // Both overloads return null by default, so callers must treat null as no
            // configuration.
            return null;
        }

        public virtual ArrayList GetConfiguration(string testerConfgiFile, bool refresh)
        {
            return null;
        }



        /// <summary>
        /// QSPR will use this property to decide if the PlugIn requires Debug Calls. It can be also be set to 
        /// start requiring debgs when Debugging is enabled/disable at run time.
        /// 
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
        { 
        }

        /// <summary>
        /// QSPR will use this routine to retrieve the caption that is rendered on the Dig Window.
        /// </summary>
        public virtual string Caption
        { 
            get { return string.Empty; } 
        } 


        /// <summary>
        /// Will ask the Plugin for a List of Toolbar Items for QSPR.........
        /// </summary>
        public virtual System.Windows.Forms.ImageList ToolImages
        {
            get { return null; }
        }

        public virtual ArrayList ToolbarItems
        {
            get { return null; }
        }


        public virtual string XmlTreeName {
            get { return "";}
            // The setter discards the value, so a subclass must override both accessors to store a
            // tree name.
            set { }
        }

         
    }

}
