/*
 * Attribute that attaches a fixed name string to whatever it marks.
 */
using System;

namespace Gallatro.Emcs.Common.Common.Enums.Attributes
{
    public class ElementName : Attribute
    {
        public ElementName(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
