using System;

namespace RALNOZA.EVLADORDotNetKernelInterface
{
    /// <summary>
    ///     EVLADORTest allows you to specify properties of a test to EVLADOR and also changed the behavior of a test. <br/>
    ///     Precondition: To be used only with methods which are tests in a EVLADORClass<br/>
    ///     Postcondition: Makes the method a test for EVLADOR to be used by the user in a TestPlan.<br/>
    ///     <br/>
    /// This attribute is used to mark a method as a test in EVLADOR. It will have the <c>IsEvlaDorTest</c> attribute as <c>TRUE</c> and could also specify other test specific properties like the <c>Description</c> and an <c>ErrorCode</c>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class EVLADORTest : Attribute
    {
        private String description = "";
        private String errorCode = "";
        private bool isSetupTest = false;
        private bool isTearDownTest = false;
        private bool canAddToTestPlan = false;
        private bool isManual = false;
        private bool isEVLADORTest = true;

        /// <summary>
        ///     <c>EVLADORTest</c> allows you to specify properties of a test to EVLADOR and also changed the behavior of a test.<br/>
        /// This attribute is used to mark a method as a test in EVLADOR. It will have the EvlaDorTest attribute as TRUE and could also specify other test specific properties like the Description and an ErrorCode.
        /// </summary>
        public EVLADORTest()
        {
        }

        /// <summary>
        ///     <c>EVLADORTest</c> allows you to specify properties of a test to EVLADOR and also changed the behavior of a test.
        /// </summary>
        /// <param name="isEVLADORTest">Specify <c>TRUE</c> if the method is a test.</param>
        public EVLADORTest(Boolean isEVLADORTest)
        {
            this.isEVLADORTest = isEVLADORTest;
        }

        /// <summary>
        ///     <c>EVLADORTest</c> allows you to specify properties of a test to EVLADOR and also changed the behavior of a test.
        /// </summary>
        /// <param name="description">Description of the test.</param>
        public EVLADORTest(String description)
        {
            this.description = description;
        }

        /// <summary>
        ///     <c>EVLADORTest</c> allows you to specify properties of a test to EVLADOR and also changed the behavior of a test. <br/> 
        /// </summary>
        /// <param name="description">Description of the test</param>
        /// <param name="errorCode">Error Code to be displayed for this test if applicable.</param>
        public EVLADORTest(String description, String errorCode)
        {
            this.description = description;
            this.errorCode = errorCode;
        }

        /// <summary>
        ///     <c>EVLADORTest</c> allows you to specify properties of a test to EVLADOR and also changed the behavior of a test.
        /// </summary>
        /// <param name="isEVLADORTest">Specify <c>TRUE</c> if the method is a test.</param>
        /// <param name="description">Description of the test</param>
        public EVLADORTest(Boolean isEVLADORTest, String description)
        {
            this.isEVLADORTest = isEVLADORTest;
            this.description = description;
        }
        
        
        /// <summary>
        ///     <c>EVLADORTest</c> allows you to specify properties of a test to EVLADOR and also changed the behavior of a test.
        /// </summary>
        /// <param name="isEVLADORTest">Specify <c>TRUE</c> if the method is a test.</param>
        /// <param name="description">Description of the test</param>
        /// <param name="errorCode">Error Code to be displayed for this test if applicable.</param>
        public EVLADORTest(Boolean isEVLADORTest, String description, String errorCode)
        {
            this.isEVLADORTest = isEVLADORTest;
            this.description = description;
            this.errorCode = errorCode;
        }

        /// <summary>
        ///     <c>EVLADORTest</c> allows you to specify properties of a test to EVLADOR and also changed the behavior of a test. <br/>
        ///     This constructor allows you to specify special test properties to EVLADOR.
        /// </summary>
        /// <param name="isEVLADORTest">Specify <c>TRUE</c> if the method is a test.</param>
        /// <param name="description">Description of the test.</param>
        /// <param name="errorCode">Error Code to be displayed for this test if applicable.</param>
        /// <param name="isSetupTest">Specify <c>TRUE</c> if the test is to be used as a Before All test case.</param>
        /// <param name="isTearDownTest">Specify <c>TRUE</c> if the test is to be used as a After All test case.</param>
        /// <param name="canAddToTestPlan">Specify <c>TRUE</c> if the test can be added to a TestPlan by the user.</param>
        public EVLADORTest(Boolean isEVLADORTest, String description, String errorCode, Boolean isSetupTest, Boolean isTearDownTest, Boolean canAddToTestPlan)
        {
            this.isEVLADORTest = isEVLADORTest;
            this.description = description;
            this.errorCode = errorCode;
            this.isSetupTest = isSetupTest;
            this.isTearDownTest = isTearDownTest;
            this.canAddToTestPlan = canAddToTestPlan;
        }

        /// <summary>
        ///     <c>EVLADORTest</c> allows you to specify properties of a test to EVLADOR and also changed the behavior of a test. <br/>
        ///     This constructor allows you to specify special test properties to EVLADOR.
        /// </summary>
        /// <param name="isEVLADORTest">Specify <c>TRUE</c> if the method is a test.</param>
        /// <param name="description">Description of the test.</param>
        /// <param name="errorCode">Error Code to be displayed for this test if applicable.</param>
        /// <param name="isSetupTest">Specify <c>TRUE</c> if the test is to be used as a Before All test case.</param>
        /// <param name="isTearDownTest">Specify <c>TRUE</c> if the test is to be used as a After All test case.</param>
        /// <param name="canAddToTestPlan">Specify <c>TRUE</c> if the test can be added to a TestPlan by the user.</param>
        /// <param name="isManual">Specify <c>TRUE</c> if the test is to be used as a Manual test.</param>
        public EVLADORTest(Boolean isEVLADORTest, String description, String errorCode, Boolean isSetupTest, Boolean isTearDownTest, Boolean canAddToTestPlan, Boolean isManual)
        {
            this.isEVLADORTest = isEVLADORTest;
            this.description = description;
            this.errorCode = errorCode;
            this.isSetupTest = isSetupTest;
            this.isTearDownTest = isTearDownTest;
            this.canAddToTestPlan = canAddToTestPlan;
            this.isManual = isManual;
        }

        /// <summary>
        ///     Should contain <c>TRUE</c> if the method is to be considered as a EVLADOR test.
        /// </summary>
        public Boolean IsEVLADORTest
        {
            get { return isEVLADORTest; }
            set { isEVLADORTest = value; }
        }
        /// <summary>
        ///     Specifies the description of the test as it would appear in a TestPlan in EVLADOR.
        /// </summary>
        public String Description
        {
            get { return description; }
            set { description = value; }
        }
        /// <summary>
        ///     Specifies the ExitCode of the test as it would appear in a TestPlan in EVLADOR.
        /// </summary>
        public String ErrorCode
        {
            get { return errorCode; }
            set { errorCode = value; }
        }
        /// <summary>
        ///     Containts TRUE if the test is a before all test.
        /// </summary>
        public Boolean IsSetupTest
        {
            get { return isSetupTest; }
            set { isSetupTest = value; }
        }
        /// <summary>
        ///     Containts TRUE if the test is a after all test.
        /// </summary>
        public Boolean IsTearDownTest
        {
            get { return isTearDownTest; }
            set { isTearDownTest = value; }
        }
        /// <summary>
        ///     Containts TRUE if the test can be added to a TestPlan by the user.
        /// </summary>
        public Boolean CanAddToTestPlan
        {
            get { return canAddToTestPlan; }
            set { canAddToTestPlan = value; }
        }
        /// <summary>
        ///     Containts TRUE if the test is a Manual test. This can be used in the TestPlan to control the usage.
        /// </summary>
        public Boolean IsManual
        {
            get { return isManual; }
            set { isManual = value; }
        }
    }
}
