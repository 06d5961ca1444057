/*
 * Observable list of attribute values with an Updating flag that signals listeners, and a display
 * string that joins the values in sorted order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace RALNOZA.EVLADORInterface.Business_Objects
{
    public class AttributeObservableCollection : ObservableCollection<AttributeValue>
    {
        public AttributeObservableCollection(IEnumerable<AttributeValue> collection)
            : base(collection)
        {
        }

        public AttributeObservableCollection(List<AttributeValue> list)
            : base(list)
        {
        }

        public AttributeObservableCollection()
        {
        }

        private bool _updating;

        /// <summary>
        /// Setting the same value again does nothing; a real change raises CollectionChanged with
        /// null event arguments, so handlers must accept a null argument.
        /// </summary>
        public bool Updating
        {
            get
            {
                return _updating;
            }
            set
            {
                if (_updating == value)
                    return;
                _updating = value;
                OnCollectionChanged(null);
            }
        }

        /// <summary>
        /// Gives "None" when empty; otherwise it sorts by Value and joins with ", ", so values "b"
        /// and "a" give "a, b".
        /// </summary>
        public override string ToString()
        {
            if (this.Count == 0)
            {
                return "None";
            }
            else
            {
                string val = string.Empty;
                foreach (AttributeValue v in this.OrderBy(p=>p.Value))
                {
                    val += v.Value + ", ";

                }
                // Removes the trailing ", " left by the loop, so "a, b, " becomes "a, b".
                if (val.Length > 2)
                {
                    val = val.Remove(val.Length - 2, 2);
                }
                return val;
            }
        }
    }
}
