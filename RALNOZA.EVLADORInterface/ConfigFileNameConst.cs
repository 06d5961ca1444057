/*
 * Collects the file names for docking, workspace, trace log, grid layout, transform and parameter
 * view settings in one place. The values are bare file names with no directory, so callers choose
 * the folder.
 */
namespace RALNOZA.EVLADORInterface
{
	/// <summary>
	/// Summary description for ConfigFileNameConst.
	/// </summary>
	public class ConfigFileNameConst
	{
		/// <summary>
		/// These are const, so their values are compiled into every assembly that uses them, and
		/// changing a name here only takes effect once those assemblies are rebuilt.
		/// </summary>
		public const string DOCKING_TTD_CONFIG_FNAME						= @"DockingTTD.config";
		public const string DEBUG_DOCKING_FNAME								= @"WPFDebugDocking.config";
		public const string FEATURE_FNAME									= @"Feature.config";
		public const string WORKSPACE_CONFIG_FNAME							= @"Workspace.config";		
		public const string DOCKING_CONFIG_FNAME							= @"QSPRDocking.config";
		public const string CUSTOM_DOCKING_CONFIG_FNAME						= @"CustomQSPRDocking.config";
        public const string TRACE_LOG_FNAME                                 = @"TraceLog.xml";
        public const string DEBUG_GRID_LAYOUT_FNAME                         = @"DebugGridLayout.config";
        public const string INPUT_PARAM_GRID_FNAME                          = @"InputParamGrid.config";
        public const string OUTPUT_PARAM_GRID_FNAME                         = @"OutputParamGrid.config";
        public const string TRANSFORM_CONFIG_FNAME                          = @"TransformConfig.xml";
        public const string IDENTITY_TRANSFORM_FNAME                        = @"Identity.xslt";
        public const string SUPPRESSED_TRACE_LOG                            = @"SuppressedMessagesLog.xml";
        public const string TTD_PARAM_VIEW_LAYOUT_FNAME                     = @"ParamViewLayout.config";
        
		// New WPF based Test Tree Designer parameter view layout name for Project Assistant
        public const string TTD_PARAMETER_VIEW_LAYOUT_FNAME                 = @"TTDParameterViewLayout.config";
	}
}
