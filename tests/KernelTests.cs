using System.Linq;
using System.Reflection;
using RALNOZA.EVLADORDotNetKernelInterface;
using RALNOZA.EVLADORDotNetKernelInterface.Environment;
using RALNOZA.EVLADORInterface;
using Xunit;

namespace Tests
{
    [Collection("static state")]
    public class QSPREnvironmentTests
    {
        public QSPREnvironmentTests() { StaticState.Reset(); }

        [Fact]
        public void TheFirstSchedulerBecomesTheDefaultAndLaterOnesKeepTheirOwn()
        {
            var first = new QSPREnvironment("S1");
            Assert.True(GlobalInformation.SetGlobalVariable("Port", 7));
            Assert.Equal(7, GlobalInformation.GetGlobalVariable("Port", "S1"));
            Assert.Same(first.DebugMessage, StaticMapper.GetDebugMessageObject());
            Assert.Same(first.GlobalVariable, StaticMapper.GetGlobalVariableObject("S1"));

            var second = new QSPREnvironment("S2");
            Assert.NotSame(first.EVLADORInfo, second.EVLADORInfo);
            Assert.Same(second.EVLADORInfo, StaticMapper.GetEVLADORInfoObject("S2"));
            Assert.Same(second.DebugMessage, StaticMapper.GetDebugMessageObject("S2"));
            Assert.Same(first.GlobalVariable, StaticMapper.GetGlobalVariableObject());
            Assert.True(GlobalInformation.SetGlobalVariable("Port", 8));
            Assert.Equal(8, GlobalInformation.GetGlobalVariable("Port", "S1"));
            Assert.Null(GlobalInformation.GetGlobalVariable("Port", "S2"));

            new QSPREnvironment("S2");
            Assert.Same(second.GlobalVariable, StaticMapper.GetGlobalVariableObject("S2"));
            Assert.Null(StaticMapper.GetGlobalVariableObject("S3"));
        }
    }

    [EVLADORTestClass]
    public class SampleTests
    {
        [EVLADORTest(true, "Writes the software", "E12", false, true, false)]
        [EVLADORParameter("port", "7", "1", "32", "", "Diag port", "", DisplayHints.NORMAL)]
        [EVLADORParameter(ParameterIOType.Output, "", "", "", "", "", "Result", "", DisplayHints.CHECK, ArgumentName = "ok")]
        public void Write(int port) { }

        public void Helper() { }
    }

    public class AttributeTests
    {
        [Fact]
        public void ATestClassDescribesItsTestsAndParameters()
        {
            Assert.NotNull(typeof(SampleTests).GetCustomAttribute<EVLADORTestClass>());
            var tests = typeof(SampleTests).GetMethods().Where(m => m.GetCustomAttribute<EVLADORTest>() != null).ToList();
            var test = Assert.Single(tests).GetCustomAttribute<EVLADORTest>();
            Assert.Equal(new object[] { true, "Writes the software", "E12", false, true, false, false },
                new object[] { test.IsEVLADORTest, test.Description, test.ErrorCode, test.IsSetupTest, test.IsTearDownTest, test.CanAddToTestPlan, test.IsManual });

            var parameters = tests[0].GetCustomAttributes<EVLADORParameter>().OrderBy(p => p.ArgumentName).ToList();
            Assert.Equal(new[] { "ok", "port" }, parameters.Select(p => p.ArgumentName));
            Assert.Equal(ParameterIOType.Output, parameters[0].IOType);
            Assert.Equal(DisplayHints.CHECK, parameters[0].DisplayHint);
            Assert.Equal(ParameterIOType.Input, parameters[1].IOType);
            Assert.Equal(new[] { "7", "1", "32", "Diag port" }, new[] { parameters[1].DefaultValue, parameters[1].LowerLimit, parameters[1].UpperLimit, parameters[1].Description });
            Assert.Equal(-1, parameters[1].NumberOfElements);
        }
    }
}
