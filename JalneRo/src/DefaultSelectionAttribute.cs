/*
 * Attribute that holds a description and a property name, both set by its constructor; it can be
 * placed at most once on any kind of target, and derived types do not inherit it.
 */
using System;
using System.Linq;

namespace JalneRo
{
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = false)]
    sealed class DefaultSelectionAttribute : Attribute
    {
        public string Description
        {
            get;
            set;
        }
        public string PropertyName
        {
            get;
            set;
        }
        public DefaultSelectionAttribute(string description, string propertyName)
        {
            Description = description;
            PropertyName = propertyName;
        }
    }
}
