/*
 * Test parameter row for editing in a grid. It carries ids, the value, the limits, the unit,
 * defaults and settings hidden from the grid, and only a change to Value is reported through
 * INotifyPropertyChanged. Browsable(false) hides most fields from a PropertyGrid, which leaves
 * Name, Description, Value, UL, LL and Unit visible.
 */
using System;
using System.ComponentModel;


namespace RALNOZA.EVLADORInterface.Business_Objects
{
    public class TestParameter : INotifyPropertyChanged
    {
        //Id details to identify the record..
        [Browsable(false)]
        [ReadOnly(true)]
        public long ParamCollectionId { get; set; }
        [Browsable(false)]
        [ReadOnly(true)]
        public long StepParamId { get; set; }
        [Browsable(false)]
        [ReadOnly(true)]
        public long ParamDataId { get; set; }
        /// <summary>
        /// The DisplayName caption only appears where the property is shown, and Browsable(false)
        /// hides it from a PropertyGrid.
        /// </summary>
        [Browsable(false)]
        [DisplayName("Add to TestCase?")]
        public bool IsSelected { get; set; }

        public string Name { get; set; }
        public string Description { get; set; }
        private string _value;
        /// <summary>
        /// The only property that notifies, so bindings on UL, LL or any other field do not refresh
        /// when those change.
        /// </summary>
        public string Value
        {
            get { return _value; }

            set
            {
                // The value is stored before the event is raised, so handlers read the new value;
                // the event fires even when the same value is set again.
                _value = value;
                RaisePropertyChangedEvent("Value");
            }
        }
        public string UL { get; set; }
        public string LL { get; set; }
        public string Unit { get; set; }

        [Browsable(false)]
        public string DefaultValue { get; set; }

        [Browsable(false)]
        public string DefaultLL { get; set; }

        [Browsable(false)]
        public string DefaultUL { get; set; }

        [Browsable(false)]
        [ReadOnly(true)]
        public string Type { get; set; }
        [Browsable(false)]
        [ReadOnly(true)]
        public bool IsOutput { get; set; }

        [Browsable(false)]
        public bool IsManual { get; set; }

        [Browsable(false)]
        public int NoOfElements { get; set; }

        [Browsable(false)]
        public string GVSet { get; set; }
        [Browsable(false)]
        public string GVGet { get; set; }

        [Browsable(false)]
        public int AttributeFlags { get; set; }
        [Browsable(false)]
        public long NodeDataRID { get; set; }

        [Browsable(false)]
        [ReadOnly(true)]
        public bool IsEditable { get; set; }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached and passes this object as sender with the
        /// property name given.
        /// </summary>
        private void RaisePropertyChangedEvent(string property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
