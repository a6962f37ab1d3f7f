namespace Gallatro.Emcs.Common.Common
{
    using System;
    using Gallatro.Emcs.Common.Messages;

    /// <summary>
    /// Marker with no data, allowed only on fields.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class AdmPermissionAttribute : Attribute
    {
        public AdmPermissionAttribute() { }

    }
}
