using System;

namespace C1.Util.Licensing
{
    /// <summary>
    /// Licence check run by the controls' constructors. No licence can be had here, so every check
    /// reports <see cref="LicenseStatus.Unlicensed"/>.
    /// </summary>
    internal static class LicenseHelper
    {
        internal static LicenseStatus License(Type type, object instance)
        {
            return LicenseStatus.Unlicensed;
        }
    }
}
