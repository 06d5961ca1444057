/*
 * Pairs a path with the Version required at that path.
 */
using System;

namespace RALNOZA.EVLADORInterface.Business_Objects
{
    public class RequiredDLLVersion
    {
        public string Path { get; set; }
        public Version Version { get; set; }
    }
}
