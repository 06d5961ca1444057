/*
 * The message types the kernel delegates carry between EVLADOR and the plug-ins, in their plainest
 * form: nothing in this library reads their members.
 */
using System;

namespace RALNOZA.EVLADORDotNetKernelInterface
{
    public enum TestMsgType
    {
    }

    public class MsgData
    {
    }

    public class GlobalVariableEventArgs : EventArgs
    {
    }

    public class EVLADORMessageEventsArg : EventArgs
    {
    }
}
