/*
 * Sealed marker attribute that carries no data and can be placed only on fields.
 */
namespace Gallatro.Emcs.Common.Common
{
    using System;

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class AdmPermissionAttribute : Attribute
    {
        public AdmPermissionAttribute() { }

    }
}
