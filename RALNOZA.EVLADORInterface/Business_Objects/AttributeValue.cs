/*
 * Holds one value inside an attribute category and defines equality for it.
 */
using System;

namespace RALNOZA.EVLADORInterface.Business_Objects
{
    public class AttributeValue
    {
        public int Id { get; set; }
        public string Value { get; set; }
        public string CategoryName { get; set; }
        public int? ParentAttributeValueRID { get; set; }
        public Type ViewType { get; set; }
        public AttributeCategory Category { get; set; }

        /// <summary>
        /// Equal only to another AttributeValue, or a subclass of it, with the same Id, so values
        /// that differ only in Value or CategoryName count as equal; null gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is AttributeValue && (obj as AttributeValue).Id == this.Id)
            {
                return true;
            }
            return false;
        }
    }
}
