/*
 * Attribute that holds a property name, a required flag and an order number. It can be placed at
 * most once on any kind of target, and derived types do not inherit it.
 */
using System;
using System.Linq;

namespace JalneRo
{
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = false)]
    sealed class ImportAttribute : Attribute
    {
        public int Order { get; set; }
        public string PropertyName
        {
            get;
            set;
        }
        public bool IsRequired
        {
            get;
            set;
        }
        /// <summary>
        /// When omitted, isRequired defaults to false and order defaults to 0. The name argument is
        /// stored in PropertyName.
        /// </summary>
        public ImportAttribute(string name, bool isRequired = false, int order = 0)
        {
            PropertyName = name;
            IsRequired = isRequired;
            Order = order;
        }
    }
}
