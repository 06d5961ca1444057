/*
 * String constants naming message kinds, and a data object carrying parameter values, the full
 * test path, a time, loop details and a test result for one message.
 */
using System;
using System.Collections.Generic;

namespace RALNOZA.EVLADORInterface
{
    public class GenericMessageTypes
    {

        public const string START_TEST = "StartTest";

        public const string TEST_RESULT = "TestResult";

        public const string OUTPUT_PARAM = "OutputParam";

        public const string START_CONTEXT = "StartContext";

        public const string END_CONTEXT = "EndContext";

        public const string START_LOOP = "StartLoop";

        public const string END_LOOP = "EndLoop";

        public const string START_LOG = "OnStartLog";

        public const string END_LOG = "OnEndLog";

        public const string CLEAR_GLOBAL_TREE_RESULT = "ClearGlobalTreeResult";

    }

    /// <summary>
    /// Every field starts null, or DateTime's default for Time, so consumers must check the fields
    /// a given message did not fill.
    /// </summary>
    public class GenericTestData
    {
        public List<ParamValue> ParamValues;

        public string TestFullPath;

        public DateTime Time;

        public string LoopName;

        public string LoopParamName;

        public string LoopParamValue;

        public string TestResult;



    }

}
