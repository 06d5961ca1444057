using System;
using RALNOZA.EVLADORInterface;
using System.Diagnostics;

namespace RALNOZA.EVLADORDotNetKernelInterface.Environment
{
    /// <summary>
    /// A structure for storing a Name,Value pair, where both Name and Value are Strings.
    /// </summary>
    [Serializable]
    public struct GVData
    {
        /// <summary>
        /// Name.
        /// </summary>
        public string Name;

        /// <summary>
        /// Value.
        /// </summary>
        public string Value;
    };


    /// <summary>
    /// Callback functions in dotnet plugins should have this signature. The sender
    /// is the plugin/kernel that either generated the event, or forwarded it on
    /// to the callback function.
    /// </summary>
    public delegate void GlobalVariablesChangedDelegate(object sender,
                                                        GlobalVariableEventArgs e);

    /// <summary>
    /// Callback functions in dotnet plugins should have this signature. The sender
    /// is the plugin/kernel that either generated the event, or forwarded it on
    /// to the callback function.
    /// </summary>
    public delegate void TesterConfigChangedDelegate(object sender,
                                                     TesterConfigEventArgs e);


    /// <summary>
    /// Callback functions in plugins should have this signature. Messages from
    /// EVLADOR can be caught through them.
    /// </summary>
    public delegate void FromEVLADORMessageDelegate(TestMsgType msgType, MsgData message);

    
    /// <summary>
    /// Callback functions in plugins having this signature,
    /// can be used to send messages to EVLADOR.
    /// </summary>
    public delegate Object ToEVLADORMessageDelegate(object sender, EVLADORMessageEventsArg e);

    ///*
    // * DEBUG WINDOW Delegates
    // */
    public delegate void DotNetClearAllEventHandler();
    public delegate void DotNetClearEventHandler(string debugWindowName);
    public delegate void DotNetSaveAllEventHandler(bool appendText);
    public delegate void DotNetSaveEventHandler(string debugWindowName, bool appendText);
    public delegate void DotNetTextOutEventHandler(string debugWindowName, string debugText, TraceLevel traceLevel);
    public delegate void DotNetPrintDebugEventHandler(string debugWindowName, PrintMsgOptions IsHeader, params string[] Values);

    ///*
    // * HTML WINDOW Delegates
    // */
    public delegate void DotNetHTMLWindowEventHandler(string htmlWindowName, HTMLCommand command, string textStr);

    ///*
    // * Tpl2 Window Delegates
    // */
    public delegate void DotNetTpl2WindowEventHandler(string debugWindowName, Tpl2Command command, Tpl2Info commandInfo);

    ///*
    // * Messaging Delegates
    // */
    public delegate void DotNetGenericMessageEventHandler(string messageType,
        GenericTestData data = null, byte pluginTypes = PluginTypes.ALL,
        string pluginNames = "");

    public delegate void DotNetGenericParamMessageEventHandler(string messageType, string id = "",
        string name = "", string value = "", string units = "",
        string lowerLimit = "", string upperLimit = "",
        byte pluginTypes = PluginTypes.ALL,
        string pluginNames = "");

    public delegate void DotNetCustomMessageEventHandler(object messageData,
        byte pluginTypes = PluginTypes.ALL,
        string pluginNames = "");
}
