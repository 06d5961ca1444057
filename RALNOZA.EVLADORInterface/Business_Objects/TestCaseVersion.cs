/*
 * Version of a test case that adds ordered steps, the expected result, the type, a checksum, a
 * priority and a DLL version to the shared version fields.
 */
using System.Collections.Generic;

namespace RALNOZA.EVLADORInterface.Business_Objects
{
    public class TestCaseVersion : VersionBase
    {
        public TestCaseVersion()
        {
            Steps = new List<TestCaseStep>();
            Attributes = new List<AttributeValue>();
        }
        
        public ExpectedResults ExpectedResult { get; set; }
        public TestCaseTypes TestCaseType { get; set; }
        public List<TestCaseStep> Steps { get; set; }
        public string Checksum { get; set; }
        public string Priority { get; set; }
        public string DLLVersion { get; set; }

        /// <summary>
        /// The master holds Versions, which include this object, so serializing Master would loop
        /// back here; these attributes keep it out of XML and data-contract output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public TestCaseMaster Master { get; set; }
    }
}
