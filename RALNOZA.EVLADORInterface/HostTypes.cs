/*
 * The small types the plug-in base classes and the kernel delegates pass between host and plug-in.
 * Nothing in these libraries reads their members, so each keeps its plainest form: an enum with the
 * values that are used, a class with no members.
 */
using System;

namespace RALNOZA.EVLADORInterface
{
    public enum Position
    {
        First
    }

    public enum PrintMsgOptions
    {
    }

    public enum Tpl2Command
    {
    }

    public enum HTMLCommand
    {
    }

    public enum DebugMsgType
    {
    }

    public enum DataType
    {
    }

    public enum IOType
    {
    }

    /// <summary>
    /// The workspace configuration QSPR hands to BasePlugin.OnConfigInfo.
    /// </summary>
    public class WSpaceConfig
    {
    }

    public class Tpl2Info
    {
    }

    /// <summary>
    /// What the host answers to a plug-in's callback.
    /// </summary>
    public class CallbackResultInfo
    {
    }

    /// <summary>
    /// The global run-time configuration kept by GlobalInformation.RunTimeConfig.
    /// </summary>
    public class RunTimeConfigInfo
    {
    }

    public class TTDPluginEventArgs : EventArgs
    {
    }

    public class TestResultsPluginEventArgs : EventArgs
    {
    }

    public delegate void TTDSubmitClickHandler(object sender, EventArgs e);
}
