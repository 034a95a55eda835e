using System;
using System.ComponentModel;

namespace Syncfusion.Core.Licensing
{
    /// <summary>
    /// For license purposes only.
    /// </summary>
    public class LicensedComponent
    {
        /// <summary>
        /// Validates the license of the given control type; throws LicenseException when it has none.
        /// </summary>
        public LicensedComponent(Type controltype)
        {
            LicenseManager.Validate(controltype);
        }
    }
}
