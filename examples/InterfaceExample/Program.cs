/*
 * Does a host's part with the libraries 001 and 003: composes two plug-ins with MEF, talks to them,
 * sets up the environments of two schedulers and reads the test attributes of a test class.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Reflection;
using RALNOZA.EVLADORDotNetKernelInterface;
using RALNOZA.EVLADORDotNetKernelInterface.Environment;
using RALNOZA.EVLADORInterface;

namespace InterfaceExample
{
    public class UpdatePlugIn : TTDPlugIn
    {
        public override string Caption { get { return "Update"; } }
        public void Submit() { DoClick(EventArgs.Empty); }
    }

    public class ResultPlugIn : TestResultPlugin
    {
        public CallbackResultInfo Report() { return OnTestResultsPlugin(new TestResultsPluginEventArgs()); }
    }

    [EVLADORTestClass]
    public class UpdateTests
    {
        [EVLADORTest("Writes the software to the unit", "E100")]
        [EVLADORParameter("port", "7", "1", "32", "", "Diagnostic port", "", DisplayHints.NORMAL)]
        public void WriteSoftware(int port) { }
    }

    class Program
    {
        static void Main()
        {
            var container = new CompositionContainer(new AssemblyCatalog(Assembly.GetExecutingAssembly()));
            foreach (TTDPlugIn plugIn in container.GetExportedValues<TTDPlugIn>())
            {
                plugIn.OnConfigInfo(new WSpaceConfig());
                plugIn.submitClicked += (sender, e) => Console.WriteLine("submitClicked from " + ((TTDPlugIn)sender).Caption);
                Console.WriteLine("Found plug-in {0}: Closing={1}, IsSafeToExit={2}", plugIn.Caption, plugIn.Closing(), plugIn.IsSafeToExit);
                ((UpdatePlugIn)plugIn).Submit();
            }
            foreach (TestResultPlugin plugIn in container.GetExportedValues<TestResultPlugin>())
            {
                plugIn.OnTestResultsPluginEventHandler += (sender, e) => new CallbackResultInfo();
                Console.WriteLine("Found result plug-in {0}: the host answers with a {1}", plugIn.GetType().Name, ((ResultPlugIn)plugIn).Report().GetType().Name);
            }

            new QSPREnvironment("Scheduler1");
            new QSPREnvironment("Scheduler2");
            GlobalInformation.SetGlobalVariable("Port", 7);
            GlobalInformation.SetGlobalVariable("Port", 8, "Scheduler2");
            Console.WriteLine("Port: default {0}, Scheduler1 {1}, Scheduler2 {2}", GlobalInformation.GetGlobalVariable("Port"),
                GlobalInformation.GetGlobalVariable("Port", "Scheduler1"), GlobalInformation.GetGlobalVariable("Port", "Scheduler2"));

            foreach (Type type in Assembly.GetExecutingAssembly().GetTypes())
            {
                if (type.GetCustomAttribute<EVLADORTestClass>() == null)
                    continue;
                foreach (MethodInfo method in type.GetMethods())
                {
                    EVLADORTest test = method.GetCustomAttribute<EVLADORTest>();
                    if (test == null)
                        continue;
                    Console.WriteLine("Test {0}.{1}: \"{2}\", error code {3}", type.Name, method.Name, test.Description, test.ErrorCode);
                    foreach (EVLADORParameter parameter in method.GetCustomAttributes<EVLADORParameter>())
                        Console.WriteLine("  {0} parameter {1} = {2} [{3}..{4}] {5}", parameter.IOType, parameter.ArgumentName,
                            parameter.DefaultValue, parameter.LowerLimit, parameter.UpperLimit, parameter.Description);
                }
            }
        }
    }
}
