/*
 * Describes one attribute category: its id, name, type, selection type, view type, whether it is
 * mandatory, and the observable collection of values it offers.
 */
using System;

namespace RALNOZA.EVLADORInterface.Business_Objects
{
    public class AttributeCategory
    {
        public int Id { get; set; }
        public string CategoryName { get; set; }
        public AttributeCategoryType CategoryType { get; set; }

        private AttributeObservableCollection _allValues;
        /// <summary>
        /// A plain get and set of the backing field with no change notification, so swapping the
        /// whole collection tells no one.
        /// </summary>
        public AttributeObservableCollection AllValues
        {
            get
            {
                return _allValues;
            }
            set
            {
                _allValues = value;
            }
        }
        public SelectionType SelectionType { get; set; }
        public Type ViewType { get; set; }
        public bool Mandatory { get; set; }
    }
}
