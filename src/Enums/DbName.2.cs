using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    /// <summary>
    /// Attribute holding the name under which an enum member is stored in the database.
    /// </summary>
    public class DbName : Attribute
    {
        public DbName(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
