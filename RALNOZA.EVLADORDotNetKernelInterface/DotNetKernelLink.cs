using System;
using System.Diagnostics;
using RALNOZA.EVLADORInterface;

namespace RALNOZA.EVLADORDotNetKernelInterface
{
    public enum DisplayHints
    {
        NORMAL = 0x0000,
        FILE = 0x0001,
        CHECK = 0x0002,
        FILENAME_ONLY = 0x0004,
        ENUM_LIST = 0x0008,

        /* constraint display hint */
        CONSTRAINTS = 0x0100,

        YESNO = 0x1000,
        ONOFF = 0x2000,
        TRUEFALSE = 0x3000,
    }

    public enum ParameterIOType
    {
        Input = 0,
        Output = 1
    }

    public enum EVLADORMessages
    {
        CurrentGoNoGOStatus = 0,
        TreeID = 1
    }

    /// <summary>
    /// Callback functions in dotnet plugins should have this signature. The sender
    /// is the plugin/kernel that either generated the event, or forwarded it on
    /// to the callback function.
    /// </summary>
    [Obsolete("This static class/method is obsolete, use QSPREnvironment instance to access this instead.")]
    public delegate void GlobalVariablesChangedDelegate(object sender,
                                                        GlobalVariableEventArgs e);

    /// <summary>
    /// Callback functions in dotnet plugins should have this signature. The sender
    /// is the plugin/kernel that either generated the event, or forwarded it on
    /// to the callback function.
    /// </summary>
    [Obsolete("This static class/method is obsolete, use QSPREnvironment instance to access this instead.")]
    public delegate void TesterConfigChangedDelegate(object sender,
                                                     TesterConfigEventArgs e);

    /// <summary>
    /// Callback functions in plugins should have this signature. Messages from
    /// EVLADOR can be caught through them.
    /// </summary>
    [Obsolete("This static class/method is obsolete, use QSPREnvironment instance to access this instead.")]
    public delegate void FromEVLADORMessageDelegate(TestMsgType msgType, MsgData message);

    /// <summary>
    /// Callback functions in plugins having this signature,
    /// can be used to send messages to EVLADOR.
    /// </summary>
    [Obsolete("This static class/method is obsolete, use QSPREnvironment instance to access this instead.")]
    public delegate Object ToEVLADORMessageDelegate(object sender, EVLADORMessageEventsArg e);

    ///*
    // * DEBUG WINDOW Delegates
    // */
    [Obsolete("This static class/method is obsolete, use QSPREnvironment instance to access this instead.")]
    public delegate void DotNetClearAllEventHandler();
    [Obsolete("This static class/method is obsolete, use QSPREnvironment instance to access this instead.")]
    public delegate void DotNetClearEventHandler(string debugWindowName);
    [Obsolete("This static class/method is obsolete, use QSPREnvironment instance to access this instead.")]
    public delegate void DotNetSaveAllEventHandler(bool appendText);
    [Obsolete("This static class/method is obsolete, use QSPREnvironment instance to access this instead.")]
    public delegate void DotNetSaveEventHandler(string debugWindowName, bool appendText);
    [Obsolete("This static class/method is obsolete, use QSPREnvironment instance to access this instead.")]
    public delegate void DotNetTextOutEventHandler(string debugWindowName, string debugText, TraceLevel traceLevel);
    [Obsolete("This static class/method is obsolete, use QSPREnvironment instance to access this instead.")]
    public delegate void DotNetPrintDebugEventHandler(string debugWindowName, PrintMsgOptions IsHeader, params string[] Values);

    ///*
    // * HTML WINDOW Delegates
    // */
    [Obsolete("This static class/method is obsolete, use QSPREnvironment instance to access this instead.")]
    public delegate void DotNetHTMLWindowEventHandler(string htmlWindowName, HTMLCommand command, string textStr);

    ///*
    // * Tpl2 Window Delegates
    // */
    [Obsolete("This static class/method is obsolete, use QSPREnvironment instance to access this instead.")]
    public delegate void DotNetTpl2WindowEventHandler(string debugWindowName, Tpl2Command command, Tpl2Info commandInfo);

    ///*
    // * Messaging Delegates
    // */
    [Obsolete("This static class/method is obsolete, use QSPREnvironment instance to access this instead.")]
    public delegate void DotNetGenericMessageEventHandler(string messageType,
        GenericTestData data = null, byte pluginTypes = PluginTypes.ALL,
        string pluginNames = "");

    [Obsolete("This static class/method is obsolete, use QSPREnvironment instance to access this instead.")]
    public delegate void DotNetGenericParamMessageEventHandler(string messageType, string id = "",
        string name = "", string value = "", string units = "",
        string lowerLimit = "", string upperLimit = "",
        byte pluginTypes = PluginTypes.ALL,
        string pluginNames = "");

    [Obsolete("This static class/method is obsolete, use QSPREnvironment instance to access this instead.")]
    public delegate void DotNetCustomMessageEventHandler(object messageData,
        byte pluginTypes = PluginTypes.ALL,
        string pluginNames = "");
}
