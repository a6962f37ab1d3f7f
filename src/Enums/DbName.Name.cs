/*
 * Gives the partial DbName attribute a read-only Name property, used to tag Hermes2Authorization
 * members.
 */
using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    public partial class DbName : Attribute
    {
        public string Name { get; }
    }
}
