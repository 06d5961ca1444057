/*
 * Serializable struct describing one test parameter: values, limits, units, constraints, flags and
 * per-element ids. The list-valued fields suggest one entry per element for array parameters.
 */
using System;
using System.Data;
using System.Collections;

namespace RALNOZA.EVLADORInterface
{	
	/// <summary>
	/// Summary description for ParamValue.
	/// </summary>
	[Serializable]
	public struct ParamValue
	{
        /// <summary>
        /// Name of the Parameter
        /// </summary>
		public string ParamName;        
        
        /// <summary>
        /// Value of the Parameter
        /// </summary>
        public ArrayList Value;

        /// <summary>
        /// Upper Limit of the Parameter
        /// </summary>
		public ArrayList UL; 
        
        /// <summary>
        /// Lower Limit of the Parameter
        /// </summary>
        public ArrayList LL; 

        /// <summary>
        /// Unit used for this Parameter
        /// </summary>
        public string Unit; 

        /// <summary>
        /// Description of the Parameter
        /// </summary>
        public string Desc; 
        
        /// <summary>
        /// Constraints on the Parameter
        /// </summary>
        public string Constraint; 

        /// <summary>
        /// Display Hint for the Parameter
        /// </summary>
        public int DispHint;

        public bool UseRunTimeLimits;

        /// <summary>
        /// DataType of the Parameter
        /// </summary>
        public DataType dataType; 
        
        /// <summary>
        /// Does the Parameter require Reporting (Charting)?
        /// </summary>
        public ArrayList EnabledCharting;

        /// <summary>
        /// True as soon as any entry is a boxed true bool. Non-bool entries are skipped, so ["x",
        /// false, true] gives true, and a null or empty list gives false.
        /// </summary>
        public bool ReportingEnabled
        {
            get
            {
                if (EnabledCharting != null)
                {
                    foreach (object o in EnabledCharting)
                    {
                        if (o is bool)
                        {
                            if ((bool)o)
                                return true;
                        }
                    }
                }

                return false;

            }
        }
        
		/// <summary>
		/// Left untyped like EnabledCharting; nothing here reads it.
		/// </summary>
		public ArrayList EnabledDataLogging;

		/// <summary>
		/// Does this hold input and/or output value for the Parameter
		/// </summary>
		public IOType IOType;

        public int NumElements;

        public int ParamRID;

        public ArrayList ParamArrayRIDs;

        public string GvSetName;

        public string GvGetName;

        public string GvGetLowerLimit;

        public string GvGetUpperLimit;

        public string ParentName;
        
        /// <summary>
        /// Copying this struct copies the references of this field and the ArrayLists, so copies
        /// share the same table and lists, and a default struct has all of them null.
        /// </summary>
        public DataTable DataTableValue;
    }
}
