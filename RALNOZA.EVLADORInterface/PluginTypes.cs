/*
 * Bit-flag byte constants for plugin kinds: 1, 2 and 4 each take one bit, so ALL = 7 = 1|2|4;
 * combine kinds with | and test one with &.
 */
namespace RALNOZA.EVLADORInterface
{
    public class PluginTypes
    {
        public const byte NONE = 0;
        public const byte TEST_TREE = 1;
        public const byte TEST_RESULT = 2;
        public const byte DEBUG = 4;
        public const byte ALL = 7;
    }
}
