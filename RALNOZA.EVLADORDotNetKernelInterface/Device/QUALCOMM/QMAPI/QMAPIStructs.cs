/*
 * The structures the download groups hand to the unit's native libraries. Each group keeps its
 * number and its diagnostic port in group_port_and_nv_struct, the port at offset 4; nothing reads
 * the fields of the other three, which keep their plainest form.
 */
using System.Runtime.InteropServices;

namespace RALNOZA.EVLADORDotNetKernelInterface.Device.QUALCOMM.QMAPI
{
    [StructLayout(LayoutKind.Sequential)]
    public struct group_port_and_nv_struct
    {
        public int group_number;
        public int port_number;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct group_ue_information_struct
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct USB_INTERFACE_DESCRIPTOR
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct AdbEndpointInformation
    {
    }
}
