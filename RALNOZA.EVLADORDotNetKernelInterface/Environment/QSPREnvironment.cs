/*
 * The environment of one scheduler: its debug-message, global-variable and EVLADOR-info objects.
 * Creating one registers it with StaticMapper, so the first scheduler id becomes the default key
 * there and in GlobalInformation, and later ones are mapped under their own id.
 */
namespace RALNOZA.EVLADORDotNetKernelInterface.Environment
{
    public class QSPREnvironment
    {
        public QSPREnvironment(string schedulerID)
        {
            SchedulerID = schedulerID;
            DebugMessage = new DebugMessage();
            GlobalVariable = new GlobalVariable();
            EVLADORInfo = new EVLADORInfo();
            StaticMapper.SetupStaticEnv(this);
        }

        public string SchedulerID { get; private set; }
        public DebugMessage DebugMessage { get; private set; }
        public GlobalVariable GlobalVariable { get; private set; }
        public EVLADORInfo EVLADORInfo { get; private set; }
    }

    /// <summary>
    /// The static Setup methods of these three classes are called once, for the default
    /// environment; nothing in this library raises their events yet, so they have nothing to set up.
    /// </summary>
    public class DebugMessage
    {
        internal static void SetupEvents()
        {
        }
    }

    public class GlobalVariable
    {
        internal static void SetupGvEvents()
        {
        }
    }

    public class EVLADORInfo
    {
        internal static void SetupEvents()
        {
        }
    }
}
