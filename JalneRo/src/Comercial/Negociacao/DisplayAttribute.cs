/*
 * Attribute that attaches a display text, given to its constructor, to whatever it marks.
 */
using System;

namespace JalneRo.Comercial.Negociacao
{
    public class DisplayAttribute : Attribute
    {
        public string Display { get; set; }
        public DisplayAttribute(string pDisplay)
        {
            this.Display = pDisplay;
        }
    }
}
