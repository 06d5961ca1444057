/*
 * Master record for test plans, adding nothing to the generic master beyond its version type.
 */
namespace RALNOZA.EVLADORInterface.Business_Objects
{
    public class TestPlanMaster : MasterBase<TestPlanVersion>
    {
        public TestPlanMaster()
        {
        }
    }
}
