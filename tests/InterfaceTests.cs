using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using RALNOZA.EVLADORInterface;
using RALNOZA.EVLADORInterface.Business_Objects;
using Xunit;

namespace Tests
{
    /// <summary>
    /// GlobalInformation and StaticMapper keep their keys for the whole process; the tests that
    /// need a process that has set none run in this collection, one at a time, after Reset.
    /// </summary>
    [CollectionDefinition("static state", DisableParallelization = true)]
    public class StaticState
    {
        public static void Reset()
        {
            foreach (var type in new[] { typeof(GlobalInformation), typeof(RALNOZA.EVLADORDotNetKernelInterface.EVLADORTestClass).Assembly.GetType("RALNOZA.EVLADORDotNetKernelInterface.StaticMapper") })
                foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic))
                {
                    if (field.Name == "defaultKey")
                        field.SetValue(null, null);
                    else if (field.GetValue(null) is IDictionary map)
                        map.Clear();
                }
        }
    }

    [Collection("static state")]
    public class GlobalInformationTests
    {
        public GlobalInformationTests() { StaticState.Reset(); }

        [Fact]
        public void KeepsVariablesApartPerKeyWithTrimmedNames()
        {
            Assert.True(GlobalInformation.SetGlobalVariable("Count ", 1, "A"));
            Assert.True(GlobalInformation.SetGlobalVariable("Count", 2, "B"));
            Assert.True(GlobalInformation.SetGlobalVariable(" Count", 3, "A"));

            Assert.Equal(3, GlobalInformation.GetGlobalVariable("Count", "A"));
            Assert.Equal(2, GlobalInformation.GetGlobalVariable("Count ", "B"));
            Assert.Null(GlobalInformation.GetGlobalVariable("Other", "A"));
        }

        [Fact]
        public void CallsBeforeADefaultKeyGiveFalseOrNull()
        {
            Assert.False(GlobalInformation.SetGlobalVariable("x", 1));
            Assert.Null(GlobalInformation.GetGlobalVariable("x"));
            Assert.False(GlobalInformation.TestRunning);
            Assert.False(GlobalInformation.SetGlobalVariable("x", 1, null));
            Assert.False(GlobalInformation.SetGlobalVariable(null, 1, "A"));
            Assert.Throws<NullReferenceException>(() => GlobalInformation.SetDefaultKey(null));
        }

        [Fact]
        public void TheFirstDefaultKeyStays()
        {
            GlobalInformation.SetDefaultKey("A");
            GlobalInformation.SetDefaultKey("B");
            GlobalInformation.SetDefaultKey(null);

            Assert.True(GlobalInformation.SetGlobalVariable("x", 5));
            Assert.Equal(5, GlobalInformation.GetGlobalVariable("x", "A"));
            Assert.Null(GlobalInformation.GetGlobalVariable("x", "B"));

            Assert.False(GlobalInformation.TestRunning);
            GlobalInformation.TestRunning = true;
            Assert.True(GlobalInformation.TestRunningById["A"]);
            Assert.False(GlobalInformation.TestRunningById.ContainsKey("B"));
        }
    }

    public class QsprUtilityTests
    {
        [Fact]
        public void ReadsANumberOrLooksUpItsName()
        {
            double value;
            Assert.True(QsprUtility.GetParamEnumValueAsDouble("2.5", null, out value));
            Assert.Equal(2.5, value);

            Assert.True(QsprUtility.GetParamEnumValueAsDouble("OFF", "ON=1.0;A=1=2;OFF=0", out value));
            Assert.Equal(0, value);
            Assert.True(QsprUtility.GetParamEnumValueAsDouble("ON", "ON=1.0;OFF=0", out value));
            Assert.Equal(1.0, value);
        }

        [Fact]
        public void FailsWithoutAMatchingNameOrConstraints()
        {
            double value;
            Assert.False(QsprUtility.GetParamEnumValueAsDouble("on", "ON=1.0;OFF=0", out value));
            Assert.False(QsprUtility.GetParamEnumValueAsDouble("ON", "ON=high", out value));
            Assert.False(QsprUtility.GetParamEnumValueAsDouble("ON", null, out value));
            Assert.Equal(0, value);
        }
    }

    public class ConfigInfoTests
    {
        [Fact]
        public void SurvivesAnXmlRoundTrip()
        {
            var config = new ConfigInfo { PlugInName = "Player" };
            config.PlugInConfigNames.Add("Folder");
            config.PlugInConfigNames.Add("Ports");
            config.PlugInConfigValues.Add(@"C:\Tests");
            config.PlugInConfigValues.Add(new ArrayList { "COM3", "COM4" });

            var serializer = new XmlSerializer(typeof(ConfigInfo));
            var text = new StringWriter();
            serializer.Serialize(text, config);
            var copy = (ConfigInfo)serializer.Deserialize(new StringReader(text.ToString()));

            Assert.Equal("Player", copy.PlugInName);
            Assert.Equal(new object[] { "Folder", "Ports" }, copy.PlugInConfigNames.ToArray());
            Assert.Equal(@"C:\Tests", copy.PlugInConfigValues[0]);
            Assert.Equal(new object[] { "COM3", "COM4" }, ((ArrayList)copy.PlugInConfigValues[1]).ToArray());
        }
    }

    public class BusinessObjectTests
    {
        static TestCaseVersion Version(int number, ApprovalStates state, TestCaseTypes type)
        {
            return new TestCaseVersion { VersionNumber = number, ApprovalState = state, TestCaseType = type };
        }

        [Fact]
        public void PicksTheLatestAndTheLatestApprovedVersion()
        {
            var master = new TestCaseMaster();
            Assert.Null(master.LatestVersion);
            Assert.False(master.IsValidManualTestCase);

            var two = Version(2, ApprovalStates.Approved, TestCaseTypes.Manual);
            var three = Version(3, ApprovalStates.Pending, TestCaseTypes.Manual);
            master.Versions.AddRange(new[] { Version(1, ApprovalStates.Approved, TestCaseTypes.Manual), three, two });

            Assert.Same(three, master.LatestVersion);
            Assert.Same(two, master.LatestApprovedVersion);
            Assert.True(master.IsValidManualTestCase);

            master.Versions.Add(Version(4, ApprovalStates.Pending, TestCaseTypes.Automated));
            Assert.False(master.IsValidManualTestCase);
            Assert.Null(new TestPlanMaster { Versions = { new TestPlanVersion { VersionNumber = 1 } } }.LatestApprovedVersion);
        }

        [Fact]
        public void AttributeValuesJoinSortedAndCompareById()
        {
            var values = new AttributeObservableCollection();
            Assert.Equal("None", values.ToString());
            values.Add(new AttributeValue { Id = 1, Value = "b" });
            values.Add(new AttributeValue { Id = 2, Value = "a" });
            Assert.Equal("a, b", values.ToString());

            var changes = new List<NotifyCollectionChangedEventArgs>();
            values.CollectionChanged += (s, e) => changes.Add(e);
            values.Updating = true;
            values.Updating = true;
            values.Updating = false;
            Assert.Equal(2, changes.Count);
            Assert.Null(changes[0]);

            Assert.True(new AttributeValue { Id = 1, Value = "x" }.Equals(new AttributeValue { Id = 1, Value = "y" }));
            Assert.False(new AttributeValue { Id = 1 }.Equals(new AttributeValue { Id = 2 }));
            Assert.False(new AttributeValue { Id = 1 }.Equals(null));
        }

        [Fact]
        public void StepsParametersAndParamValuesReportTheirState()
        {
            Assert.Equal("Action Setup", new TestCaseStep { Type = "Action", IsSetup = true }.Info);
            Assert.Equal(" Setup Teardown", new TestCaseStep { IsSetup = true, IsTearDown = true }.Info);

            var parameter = new TestParameter();
            var seen = new List<string>();
            parameter.PropertyChanged += (s, e) => seen.Add(e.PropertyName + "=" + ((TestParameter)s).Value);
            parameter.Value = "5";
            parameter.Value = "5";
            parameter.UL = "9";
            Assert.Equal(new[] { "Value=5", "Value=5" }, seen);

            Assert.False(new ParamValue().ReportingEnabled);
            Assert.False(new ParamValue { EnabledCharting = new ArrayList { "true", false } }.ReportingEnabled);
            Assert.True(new ParamValue { EnabledCharting = new ArrayList { "x", false, true } }.ReportingEnabled);
        }
    }

    public class SamplePlugIn : TTDPlugIn
    {
        public void Submit() { DoClick(EventArgs.Empty); }
    }

    public class SampleResultPlugin : TestResultPlugin
    {
        public CallbackResultInfo Report() { return OnTestResultsPlugin(new TestResultsPluginEventArgs()); }
    }

    public class PlugInTests
    {
        [Fact]
        public void TheHostFindsAPlugInThroughInheritedExport()
        {
            var container = new CompositionContainer(new TypeCatalog(typeof(SamplePlugIn), typeof(SampleResultPlugin)));
            var plugIn = Assert.IsType<SamplePlugIn>(Assert.Single(container.GetExportedValues<TTDPlugIn>()));
            Assert.IsType<SampleResultPlugin>(Assert.Single(container.GetExportedValues<TestResultPlugin>()));

            var config = new WSpaceConfig();
            plugIn.OnConfigInfo(config);
            Assert.True(plugIn.Closing());
            Assert.True(plugIn.IsSafeToExit);

            object sender = null;
            plugIn.Submit();
            plugIn.submitClicked += (s, e) => sender = s;
            plugIn.Submit();
            Assert.Same(plugIn, sender);
        }

        [Fact]
        public void AResultPlugInGetsItsHandlersAnswer()
        {
            var plugIn = new SampleResultPlugin();
            Assert.Null(plugIn.Report());

            var answer = new CallbackResultInfo();
            plugIn.OnTestResultsPluginEventHandler += (s, e) => answer;
            Assert.Same(answer, plugIn.Report());
        }
    }
}
