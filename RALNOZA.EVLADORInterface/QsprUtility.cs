/*
 * Turns a parameter value into a double, either by parsing it directly or by looking it up in a
 * semicolon-separated list of name=number pairs.
 */
using System;
using System.Security.Cryptography;


namespace RALNOZA.EVLADORInterface
{
    public class QsprUtility
    {
        /// <summary>
        /// This routine will get a double value from a String which can contain enums
        /// For Eg. "ON=1.0;OFF=0" should return 1.0 if the passed value is "ON"
        /// </summary>
        /// <param name="strVal">The parameter value</param>
        /// <param name="constraints">The constraint for the parameter</param>
        /// <param name="doubleVal">The result of the routine</param>
        /// <returns>True if a valid value could be extracted; Else false</returns>
        public static bool GetParamEnumValueAsDouble(string strVal, string constraints, out double doubleVal)
        {
            try
            {
                // If value can be extracted directly, return
                if ((double.TryParse(strVal, out doubleVal)))
                {
                    return true;
                }
                else
                {
                    // value cannot be extracted. Try to get it from constraint
                    string[] vConstraints = constraints.Split(new Char[] { ';' });
                    // Each entry must split into exactly two parts on '=', so "ON=1.0" is used
                    // while "A=1=2" or a bare "ON" is skipped.
                    foreach (string s in vConstraints)
                    {
                        //get Enumeration collection
                        string[] vOneConstraint = s.Split(new Char[] { '=' });
                        if (vOneConstraint.Length != 2)
                            continue;
                        // The name must match exactly and case-sensitively with no trimming. With
                        // "ON=1.0;OFF=0", "OFF" skips the first pair and returns 0 and true. The
                        // first matching name decides the result, even when its number fails to
                        // parse.
                        if (vOneConstraint[0] == strVal)
                            return double.TryParse(vOneConstraint[1], out doubleVal);
                    }
                }
                // Reached when no name matches; doubleVal keeps the 0 set by the failed TryParse
                // above.
                return false;
            }
            catch
            {
                // A null constraints string throws on Split and ends here with 0 and false.
                doubleVal = 0.0;
                return false;
            }

        }
    }
}
