/*
 * The enumerations the business objects are typed with, in their plainest form. A version starts
 * Pending and a test case Automated, so only what is set to Approved or Manual counts as such.
 */
namespace RALNOZA.EVLADORInterface.Business_Objects
{
    public enum AttributeCategoryType
    {
    }

    public enum SelectionType
    {
    }

    public enum ExpectedResults
    {
    }

    public enum ApprovalStates
    {
        Pending,
        Approved
    }

    public enum TestCaseTypes
    {
        Automated,
        Manual
    }
}
