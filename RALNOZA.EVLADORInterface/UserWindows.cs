/*
 * Base class for user windows, a UserControl that MEF exports through InheritedExport, with a
 * handler delegate and a scheduler id.
 */
using System;
using System.Windows.Forms;

namespace RALNOZA.EVLADORInterface
{
	/// <summary>
	/// //UserWindows Inherited from UserControl...
	/// </summary>
    [System.ComponentModel.Composition.InheritedExport]	
    public class UserWindows : UserControl
	{
        public delegate CallbackResultInfo UserPluginHandler(Object sender, TTDPluginEventArgs e);
        /// <summary>
        /// A public delegate field, so = replaces existing handlers; this class does not derive
        /// from BasePlugin, so it keeps its own SchedulerID.
        /// </summary>
        public UserPluginHandler OnUserPluginHandler;
        public string SchedulerID { get; set; }
    }
}
