using System;

namespace RALNOZA.EVLADORDotNetKernelInterface
{
    /// <summary>
    ///     EVLADORParameter defines the attributes need to be used with methods and properties for defining parameters to
    ///     be added to the Parameter list in EVLADOR s another attribute.
    ///     Precondition: To be used with any EVLADOR interface.
    ///     ArgumentName: The name contained in this attribute should be the same as in the method or property it is attached to.
    ///     To specify an attribute for a property, use setparametername and getparametername explicitly to ensure
    ///     the correct parameter is used. Specifically, this attribute should use getparametername for a property
    ///     used as an output variable and setparametername for a property used as an input variable.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
    public class EVLADORParameter : Attribute
    {
        private String unit = "";
        private String description = "";
        private String constraints = "";

        /// <summary>
        ///     The name of the parameter as defined in the methods it is attached to or to specify an
        ///     attribute for a property, use <c>setparametername</c> and <c>getparametername</c> explicitly.
        /// </summary>
        public String ArgumentName
        {
            get { return argumentName; }
            set { argumentName = value; }
        }

        /// <summary>
        ///     The unit of measure for the parameter.
        /// </summary>
        public String UnitOfMeasure
        {
            get { return unit; }
            set { unit = value; }
        }
        /// <summary>
        ///     The description for the parameter as seen by the TestPlan. Tooltip for the Parameter.
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        /// <summary>
        ///     The constraints for the parameter as seen by the TestPlan. These specify the Upper
        ///     and Lower Limits for the parameter.
        /// </summary>
        public string Constraints
        {
            get { return constraints; }
            set { constraints = value; }
        }
        /// <summary>
        ///     The special attributes for the type of parameter as seen by the TestPlan. These have specific properties.
        /// </summary>
        public DisplayHints DisplayHint
        {
            get { return displayHint; }
            set { displayHint = value; }
        }
   
        private String defaultValue = "";
        private String lowerLimit = "";
        private String upperLimit = "";
        private String testList = "";

        /// <summary>
        ///     If the parameter is a single item, the value of the item as a string that will be seen in the TestPlan <br/>
        ///     or<br/>
        ///     For an enumeration it is formatted as "val1:val2:val3..." that will be seen in the TestPlan
        /// </summary>
        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }
        /// <summary>
        ///     The type of paramter, input, output or both input and output. If this attribute is not specified
        ///     the references get values related to the method's parameters, setters get input values, and getters
        ///     get output values.
        /// </summary>
        public ParameterIOType IOType
        {
            get { return parameterType; }
            set { parameterType = value; }
        }
        /// <summary>
        ///     If the parameter is a I/O parameter, then this is seen in the TestPlan. This <br/>
        ///     specifies the Low limit for the value, which should be numeric. <br/>
        ///     or<br/>
        ///     If the parameter is a single item, the low limit of the numeric value. If, the low limit <br/>
        ///     is specified as a string here, then this will be used as the default value to show <br/>
        ///     in the TestPlan.
        /// </summary>
        public string LowerLimit
        {
            get { return lowerLimit; }
            set { lowerLimit = value; }
        }
        /// <summary>
        ///     If the parameter is a I/O parameter, then this is seen in the TestPlan. This <br/>
        ///     specifies the High limit for the value, which should be numeric. <br/>
        ///     or<br/>
        ///     If the parameter is a single item, the high limit of the numeric value. <br/>
        /// </summary>
        public string UpperLimit
        {
            get { return upperLimit; }
            set { upperLimit = value; }
        }
        /// <summary>
        ///     If the parameter is a single item, then it gives the list of the datatask to which this <br/>
        ///     variable is accessible. By default, variables are accessible only to the datatask they are <br/>
        ///     created in.
        /// </summary>
        public string TestList
        {
            get { return testList; }
            set { testList = value; }
        }
        /// <summary>
        ///     This specified the number of elements in a parameter which represents an array. <br/>
        ///     By default, any value less than 0, e.g -1 will mean that the array allows for any number of elements.
        /// </summary>
        public int NumberOfElements
        {
            get { return numberOfElements; }
            set { numberOfElements = value; }
        }
        /// <summary>
        ///     For a given parameter, this specifies the parent parameter in the list of parameters <br/>
        ///     This is shown as a Tree in EVLADOR.
        /// </summary>
        public string ParentName
        {
            get { return parentName; }
            set { parentName = value; }
        }

        /// <summary>
        ///     \<c>IsEditableInTestPlan</c> can allow the user to block the corresponding Parameter in the Parameter list fro being editable by the user.
        /// The user can edit the parameter if the property is set to <c>true</c>. 
        /// </summary>
        public Boolean IsEditableInTestPlan
        {
            get { return isEditableInTestPlan; }
            set { isEditableInTestPlan = value; }
        }

        /// <summary>
        ///     \<c>CanEditResultValue</c> can allow the user to block the corresponding Parameter in the Parameter list fro being editable by the user in the case when the parameter value has some result value. <br/>
        /// The user can edit the parameter if the property is set to <c>true</c>, in the case when the parameter value already has a result assigned to it. 
        /// </summary>
        public Boolean CanEditResultValue
        {
            get;
            set;
        }

        private Boolean isEditableInTestPlan = false;
        private DisplayHints displayHint = DisplayHints.NORMAL;
        private ParameterIOType parameterType = ParameterIOType.Input;
        private int numberOfElements = -1;
        private String argumentName = "";
        private String parentName = "";

        /// <summary>
        ///     Constructor for the class with all the parameters. <br/>
        ///     The relevant parameters are filled into the class variables for later use. <br/>
        ///     The parameter type defaults to input always, other properties are defaulted to empty stirngs.  
        /// </summary>
        /// <param name="argumentName">As defined in the method parameters.</param>
        /// <param name="defaultValue">Will be the default value shown in TestPlan.</param>
        /// <param name="lowerLimit">The lower i/o limit of the parameter.</param>
        /// <param name="upperLimit">The upper i/o limit of the parameter.</param>
        /// <param name="unit">Unit of measure for the parameter.</param>
        /// <param name="description">The tooltip for the parameter.</param>
        /// <param name="constraints">The constraints for the parameter formatted as string.</param>
        /// <param name="displayHint">The DisplayHints specifier for the parameter format.</param>
        public EVLADORParameter(String argumentName, String defaultValue, String lowerLimit,
                               String upperLimit, String unit, String description,
                            String constraints, DisplayHints displayHint)
        {
            this.argumentName = argumentName;
            this.defaultValue = defaultValue;
            this.lowerLimit = lowerLimit;
            this.upperLimit = upperLimit;
            this.description = description;
            this.unit = unit;
            this.constraints = constraints;
            this.displayHint = displayHint;
        }

        /// <summary>
        ///     Constructor for the class with no <c>displayHints</c> but with the specific parameters.
        ///     The <c>displayHints</c> will be set to <c>NORMAL</c>.
        /// </summary>
        /// <see cref="EVLADORParameter(String,String,String,String,String,String,String,DisplayHints)"></see>
        public EVLADORParameter(String argumentName, String defaultValue, String lowerLimit,
                               String upperLimit, String unit, String description)
        {
            this.argumentName = argumentName;
            this.defaultValue = defaultValue;
            this.lowerLimit = lowerLimit;
            this.upperLimit = upperLimit;
            this.unit = unit;
            this.description = description;
        }

        /// <summary>
        ///     Constructor for the class with no <c>displayHints</c> and no <c>constraints</c> but with the specific parameters.
        ///     The <c>displayHints</c> will be set to <c>NORMAL</c> and the description will be empty.
        /// </summary>
        /// <see cref="EVLADORParameter(String,String,String,String,String,String,String,DisplayHints)"></see>
        public EVLADORParameter(String argumentName, String defaultValue, String lowerLimit,
                               String upperLimit, String unit)
        {
            this.argumentName = argumentName;
            this.defaultValue = defaultValue;
            this.lowerLimit = lowerLimit;
            this.upperLimit = upperLimit;
            this.unit = unit;
        }

        /// <summary>
        ///     Constructor for the class with no <c>displayHints</c> and no <c>constraints</c> <c>unit of measure</c> and 
        ///     <c>description</c> but with the specific parameters.
        ///     The <c>displayHints</c> will be set to <c>NORMAL</c> and the unit and the description will be empty.
        /// </summary>
        /// <param name="argumentName">As defined in the method parameters.</param>
        /// <param name="defaultValue">Will be the default value shown in TestPlan.</param>
        /// <param name="lowerLimit">The lower i/o limit of the parameter.</param>
        /// <param name="upperLimit">The upper i/o limit of the parameter.</param>
        public EVLADORParameter(String argumentName, String defaultValue, String lowerLimit,
                               String upperLimit)
        {
            this.argumentName = argumentName;
            this.defaultValue = defaultValue;
            this.lowerLimit = lowerLimit;
            this.upperLimit = upperLimit;
        }

        /// <summary>
        ///     Constructor for the class with only the default value of a const input parameter.
        /// </summary>
        /// <param name="argumentName">As defined in the method parameters.</param>
        /// <param name="defaultValue">Will be the default value shown in TestPlan.</param>
        public EVLADORParameter(String argumentName, String defaultValue)
        {
            this.argumentName = argumentName;
            this.defaultValue = defaultValue;
        }

        ////////////////////////////////////////////////////////////////
        //// Constructors with Parent Ids
        ////////////////////////////////////////////////////////////////
        /// <summary>
        ///     Constructor for the class with all the parameters including the parent name. <br/>
        ///     The relevant parameters are filled into the class variables for later use. <br/>
        ///     The parameter type defaults to input always, other properties are defaulted to empty stirngs.  
        /// </summary>
        /// <param name="argumentName">As defined in the method parameters.</param>
        /// <param name="defaultValue">Will be the default value shown in TestPlan.</param>
        /// <param name="lowerLimit">The lower i/o limit of the parameter.</param>
        /// <param name="upperLimit">The upper i/o limit of the parameter.</param>
        /// <param name="unit">Unit of measure for the parameter.</param>
        /// <param name="description">The tooltip for the parameter.</param>
        /// <param name="constraints">The constraints for the parameter formatted as string.</param>
        /// <param name="displayHint">The DisplayHints specifier for the parameter format.</param>
        /// <param name="parentName">The parent parameter name, for parent-child relation based on the Id.</param>
        /// <see cref="EVLADORParameter(String,String,String,String,String,String,String,DisplayHints,String)"></see>
        public EVLADORParameter(String argumentName, String defaultValue, String lowerLimit,
                               String upperLimit, String unit, String description,
                               String constraints, DisplayHints displayHint, String parentName)
        {
            this.argumentName = argumentName;
            this.defaultValue = defaultValue;
            this.lowerLimit = lowerLimit;
            this.upperLimit = upperLimit;
            this.description = description;
            this.unit = unit;
            this.constraints = constraints;
            this.displayHint = displayHint;
            this.parentName = parentName;
        }

        /// <summary>
        ///     Constructor for the class with no <c>displayHints</c> but with the specific parameters including the parent name.
        ///     The <c>displayHints</c> will be set to <c>NORMAL</c>.
        /// </summary>
        /// <see cref="EVLADORParameter(String,String,String,String,String,String,String,DisplayHints,String)"></see>
        public EVLADORParameter(String argumentName, String defaultValue, String lowerLimit,
                               String upperLimit, String unit, String description, String parentName)
        {
            this.argumentName = argumentName;
            this.defaultValue = defaultValue;
            this.lowerLimit = lowerLimit;
            this.upperLimit = upperLimit;
            this.unit = unit;
            this.description = description;
            this.parentName = parentName;
        }

        /// <summary>
        ///     Constructor for the class with only the default value of a const input parameter and the parent name.
        ///     This is to be used only with input and const parameters since the lower and upper limits are set to empty strings.  
        /// </summary>
        /// <param name="argumentName">As defined in the method parameters.</param>
        /// <param name="defaultValue">Will be the default value shown in TestPlan.</param>
        /// <param name="parentName">The parent parameter name, for parent-child relation based on the Id.</param>
        /// <see cref="EVLADORParameter(String,String,String,String,String,String,String,DisplayHints,String)"></see>
        public EVLADORParameter(String argumentName, String defaultValue, String parentName)
        {
            this.argumentName = argumentName;
            this.defaultValue = defaultValue;
            this.parentName = parentName;
        }

        ////////////////////////////////////////////////////////////////
        //// Constructors with both the Parameter I/O and Argument name
        ////////////////////////////////////////////////////////////////
        /// <summary>
        ///     Constructor for the class with all the parameters. <br/>
        ///     Since the <c>argumentName</c> is not available, it will remain an empty string for later use. <br/>
        ///     The parameter type is to be specified always as input, output.  
        /// </summary>
        /// <param name="parameterType">IO Type: input or output.</param>
        /// <param name="defaultValue">Will be the default value shown in TestPlan.</param>
        /// <param name="lowerLimit">The lower i/o limit of the parameter.</param>
        /// <param name="upperLimit">The upper i/o limit of the parameter.</param>
        /// <param name="testList">Task or Cycle list. Only relevant for variables.</param>
        /// <param name="unit">Unit of measure for the parameter.</param>
        /// <param name="description">The tooltip for the parameter.</param>
        /// <param name="constraints">The constraints for the parameter formatted as string.</param>
        /// <param name="displayHint">The DisplayHints specifier for the parameter format.</param>
        public EVLADORParameter(ParameterIOType parameterType, String defaultValue, String lowerLimit,
                               String upperLimit, String testList, String unit, String description,
                            String constraints, DisplayHints displayHint)
        {
            this.parameterType = parameterType;
            this.defaultValue = defaultValue;
            this.lowerLimit = lowerLimit;
            this.upperLimit = upperLimit;
            this.testList = testList;
            this.unit = unit;
            this.description = description;
            this.constraints = constraints;
            this.displayHint = displayHint;
        }

        /// <summary>
        ///     Constructor for the class with no <c>displayHints</c> but with the specific parameters.
        ///     The <c>displayHints</c> will set to NORMAL
        /// </summary>
        /// <see cref="EVLADORParameter(ParameterIOType ,String,String,String,String,String,String,String,DisplayHints)"></see>
        public EVLADORParameter(ParameterIOType parameterType, String defaultValue, String lowerLimit, String upperLimit,
                                String testList, String unit, String description)
        {
            this.parameterType = parameterType;
            this.defaultValue = defaultValue;
            this.lowerLimit = lowerLimit;
            this.upperLimit = upperLimit;
            this.testList = testList;
            this.unit = unit;
            this.description = description;
        }

        /// <summary>
        ///     Constructor for the class with no <c>displayHints</c> and no <c>constraints</c> but with the specific parameters.
        ///     The <c>displayHints</c> will be set to NORMAL and the constraints will be empty <c>""</c>.
        /// </summary>
        /// <see cref="EVLADORParameter(ParameterIOType ,String,String,String,String,String,String,String)"></see>
        public EVLADORParameter(ParameterIOType parameterType, String defaultValue, String lowerLimit, String upperLimit,
                                String testList, String unit)
        {
            this.parameterType = parameterType;
            this.defaultValue = defaultValue;
            this.lowerLimit = lowerLimit;
            this.upperLimit = upperLimit;
            this.testList = testList;
            this.unit = unit;
        }

        /// <summary>
        ///     Constructor for the class with no <c>displayHints</c> and no <c>constraints</c> <c>unit of measure</c> and 
        ///     <c>description</c> but with the specific parameters.
        ///     The <c>displayHints</c> will be set to NORMAL and the unit, constraints and
        ///     the description will be empty <c>""</c>.
        /// </summary>
        /// <param name="parameterType">IO Type: input or output.</param>
        /// <param name="defaultValue">Will be the default value shown in TestPlan.</param>
        /// <param name="lowerLimit">The lower i/o limit of the parameter.</param>
        /// <param name="upperLimit">The upper i/o limit of the parameter.</param>
        /// <param name="testList">Task or Cycle list. Only relevant for variables.</param>
        public EVLADORParameter(ParameterIOType parameterType, String defaultValue, String lowerLimit, String upperLimit,
                                String testList)
        {
            this.parameterType = parameterType;
            this.defaultValue = defaultValue;
            this.lowerLimit = lowerLimit;
            this.upperLimit = upperLimit;
            this.testList = testList;
        }

        /// <summary>
        ///     Constructor for the class with no <c>displayHints</c> and no <c>constraints</c> <c>unit of measure</c> 
        ///     <c>description</c> and the <c>testList</c> but with the specific parameters.
        ///     The <c>displayHints</c> will be set to NORMAL and the unit, constraints,
        ///     the description and the testList will be empty <c>""</c>.
        /// </summary>
        /// <param name="parameterType">IO Type: input or output.</param>
        /// <param name="defaultValue">Will be the default value shown in TestPlan.</param>
        /// <param name="lowerLimit">The lower i/o limit of the parameter.</param>
        /// <param name="upperLimit">The upper i/o limit of the parameter.</param>
        public EVLADORParameter(ParameterIOType parameterType, String defaultValue, String lowerLimit,
                               String upperLimit)
        {
            this.parameterType = parameterType;
            this.defaultValue = defaultValue;
            this.lowerLimit = lowerLimit;
            this.upperLimit = upperLimit;
        }

        /// <summary>
        ///     Constructor for the class with no <c>displayHints</c> and no <c>constraints</c> <c>unit of measure</c> 
        ///     <c>description</c> <c>testList</c> and the low limit and upper but with the specific parameters.
        ///     The <c>displayHints</c> will be set to NORMAL and the unit, constraints,
        ///     the description, the testList, low limit and upper limit will be empty <c>""</c>.
        /// </summary>
        /// <param name="parameterType">IO Type: input or output.</param>
        /// <param name="defaultValue">Will be the default value shown in TestPlan.</param>
        public EVLADORParameter(ParameterIOType parameterType, String defaultValue)
        {
            this.parameterType = parameterType;
            this.defaultValue = defaultValue;
        }

        /// <summary>
        ///     Constructor for the class with no <c>displayHints</c> and no <c>constraints</c> <c>unit of measure</c> 
        ///     <c>description</c> <c>testList</c> and the low limit and upper limit but with only the <c>parameterType</c>
        ///     The <c>displayHints</c> will be set to NORMAL and the unit, constraints,
        ///     the description, the testList, low limit and upper limit and default value will be empty <c>""</c>.
        /// </summary>
        /// <param name="parameterType">IO Type: input or output.</param>
        public EVLADORParameter(ParameterIOType parameterType)
        {
            this.parameterType = parameterType;
        }

        ////////////////////////////////////////////////////////////////
        //// Constructors with both the Parameter I/O, displayHints nad Parent Ids
        ////////////////////////////////////////////////////////////////
        /// <summary>
        ///     Constructor for the class with both the IO type and parent-child Ids. <br/>
        ///     Since the <c>argumentName</c> is not available, it will remain an empty string for later use.  
        /// </summary>
        /// <param name="parameterType">IO Type: input or output.</param>
        /// <param name="defaultValue">Will be the default value shown in TestPlan.</param>
        /// <param name="lowerLimit">The lower i/o limit of the parameter.</param>
        /// <param name="upperLimit">The upper i/o limit of the parameter.</param>
        /// <param name="testList">Task or Cycle list. Only relevant for variables.</param>
        /// <param name="unit">Unit of measure for the parameter.</param>
        /// <param name="description">The tooltip for the parameter.</param>
        /// <param name="constraints">The constraints for the parameter formatted as string.</param>
        /// <param name="displayHint">The DisplayHints specifier for the parameter format.</param>
        /// <param name="parentName">The parent parameter name, for parent-child relation based on the Id.</param>
        /// <see cref="EVLADORParameter(ParameterIOType ,String,String,String,String,String,String,String,DisplayHints,String)"></see>
        public EVLADORParameter(ParameterIOType parameterType, String defaultValue, String lowerLimit,
                               String upperLimit, String testList, String unit, String description,
                            String constraints, DisplayHints displayHint, String parentName)
        {
            this.parameterType = parameterType;
            this.defaultValue = defaultValue;
            this.lowerLimit = lowerLimit;
            this.upperLimit = upperLimit;
            this.testList = testList;
            this.unit = unit;
            this.description = description;
            this.constraints = constraints;
            this.displayHint = displayHint;
            this.parentName = parentName;
        }

        /// <summary>
        ///     Constructor for the class with no <c>displayHints</c> but with the specific parameters with the parent id.
        ///     The <c>displayHints</c> will set to <c>NORMAL</c>.
        /// </summary>
        /// <see cref="EVLADORParameter(ParameterIOType ,String,String,String,String,String,String,String,DisplayHints,String)"></see>
        public EVLADORParameter(ParameterIOType parameterType, String defaultValue, String lowerLimit, String upperLimit,
                                String testList, String unit, String description, String parentName)
        {
            this.parameterType = parameterType;
            this.defaultValue = defaultValue;
            this.lowerLimit = lowerLimit;
            this.upperLimit = upperLimit;
            this.testList = testList;
            this.unit = unit;
            this.description = description;
            this.parentName = parentName;
        }

        /// <summary>
        ///     Constructor for the class with only the default value of a const input parameter, the I/O Type and parent-child Ids.
        /// </summary>
        /// <param name="parameterType">IO Type: input or output.</param>
        /// <param name="defaultValue">Will be the default value shown in TestPlan.</param>
        /// <param name="parentName">The parent parameter name, for parent-child relation based on the Id.</param>
        /// <see cref="EVLADORParameter(ParameterIOType ,String,String,String,String,String,String,String,DisplayHints,String)"></see>
        public EVLADORParameter(ParameterIOType parameterType, String defaultValue, String parentName)
        {
            this.parameterType = parameterType;
            this.defaultValue = defaultValue;
            this.parentName = parentName;
        }

        /// <summary>
        ///     Constructor for the class with no parameters. All properties keep their default values,
        ///     which can be set through the named properties of the attribute.
        /// </summary>
        public EVLADORParameter()
        {
        }
    }
}
