using System;
using System.Collections.Generic;
using RALNOZA.EVLADORInterface;
using RALNOZA.EVLADORDotNetKernelInterface.Environment;


namespace RALNOZA.EVLADORDotNetKernelInterface
{
    /// <summary>
    ///     A public class object in C# that could be used to be a EVLADORTest class. <br/>
    ///     EVLADORTestClass allows the user to specify a class to be visible in EVLADOR as a test class. 
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class EVLADORTestClass : Attribute
    {
        /// <summary>
        ///     EVLADORTestClass allows the user to specify a class to be visible in EVLADOR as a test class. This simple way of specifying the class to be a EVLADOR test class ensures that all the methods therein become part of the class when displayed in the Plugin List in EVLADOR in the local .NET DLL.
        /// </summary>
        public EVLADORTestClass() : base()
        {
        }
    }
}
