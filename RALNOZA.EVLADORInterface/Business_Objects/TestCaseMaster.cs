/*
 * Master record for test cases, with a product id and a check on the type of its newest version.
 */
namespace RALNOZA.EVLADORInterface.Business_Objects
{
    public class TestCaseMaster:MasterBase<TestCaseVersion>
    {
        public TestCaseMaster()
        {
        }

        public string ProductId { get; set; }

        /// <summary>
        /// Looks only at the highest-numbered version, so an older manual version does not count
        /// once a newer non-manual one exists.
        /// </summary>
        public bool IsValidManualTestCase
        {
            get
            {
                return LatestVersion != null && LatestVersion.TestCaseType == TestCaseTypes.Manual;
            }
        }
    }
}
