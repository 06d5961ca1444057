/*
 * Describes one step of a test case, such as the DLL and path of its test, setup and teardown
 * flags, and optional parameters. The ReadOnly and Browsable attributes control how a PropertyGrid
 * shows each field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RALNOZA.EVLADORInterface.Business_Objects
{
    public class TestCaseStep
    {
        //Stuff that is exposed to the client
        [Browsable(false)]
        [ReadOnly(true)]
        public long ID { get; set; }
        [ReadOnly(true)]
        public string Name { get; set; }
        [ReadOnly(true)]
        public string RealName { get; set; }
        [ReadOnly(true)]
        public string DLLPath { get; set; }
        [ReadOnly(true)]
        public string DLLVersion { get; set; }
        [ReadOnly(true)]
        public string TestPathWithinDll { get; set; }
        [ReadOnly(true)]
        [Browsable(false)]
        public string Type { get; set; }
        [ReadOnly(true)]
        [Browsable(false)]
        public bool IsSetup { get; set; }
        [ReadOnly(true)]
        [Browsable(false)]
        public bool IsTearDown { get; set; }
        [ReadOnly(true)]
        [Browsable(false)]
        public long TCByVerRID { get; set; }

        /// <summary>
        /// Has no setter and no Browsable(false), so a grid shows it as read-only. For example,
        /// Type "Action" with IsSetup true gives "Action Setup", and a null Type with both flags
        /// set gives " Setup Teardown" with a leading space.
        /// </summary>
        public string Info
        {
            get
            {
                return (Type ?? "") + (IsSetup ? " Setup" : "") + (IsTearDown ? " Teardown" : "");
            }
        }

        //To be populated if need be.
        [Browsable(false)]
        public List<TestParameter> Parameters { get; set; }

    }
}
