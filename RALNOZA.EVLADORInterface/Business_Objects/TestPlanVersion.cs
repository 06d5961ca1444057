/*
 * Version of a test plan that holds its test cases, masters to add, required DLL versions, dynamic
 * limits and binary data, all null until set, along with the inherited Attributes.
 */
using System.Collections.Generic;

namespace RALNOZA.EVLADORInterface.Business_Objects
{
    public class TestPlanVersion : VersionBase
    {
        public List<TestCaseVersion> TestCases { get; set; }

        public List<TestCaseMaster> TestCaseMastersToAdd { get; set; }

        public List<RequiredDLLVersion> DLLVersions { get; set; }

        public DynamicLimitsData DynamicLimits { get; set; }

        public byte[] BinaryData { get; set; }
    }
}
