using System;
using System.Security.Cryptography;
using System.Security;
using System.Security.Policy;
using System.Security.Principal;
using System.Security.Permissions;
using Syncfusion.Core.Licensing;

namespace Syncfusion.Licensing
{
    /// <summary>
    /// For license purposes only.
    /// </summary>
    public class EnvironmentTest
    {
        /// <summary>
        /// Get whether the AppDomain has SecurityPermission.
        /// </summary>
        public static bool IsSecurityGranted
        {
            // Demand walks the call stack, so this returns true only when every caller in the
            // chain holds unrestricted SecurityPermission; any demand failure is caught and reads
            // as false.
            get
            {
                SecurityPermission perm = new SecurityPermission(PermissionState.Unrestricted);
                bool IsUnRestSecurity = false;
                try
                {
                    perm.Demand();
                    IsUnRestSecurity = true;
                }
                catch (Exception)
                {
                }
                return IsUnRestSecurity;
            }
        }


        /// <summary>
        /// For license purposes only.
        /// </summary>
        /// <remarks>
        /// Checks the AppDomain if the Unrestricted Security is allowed and, if so, validates the license
        /// for the given control type.
        /// </remarks>
        public static void ValidateLicense(System.Type controltype)
        {
            // Without full permission validation is silently skipped.
            if (IsSecurityGranted)
            {
                StartValidateLicense(controltype);
            }
        }

        public static void StartValidateLicense(Type controltype)
        {
            try
            {
                // The resolver is attached only around construction so assemblies the license
                // check loads can be found, and the finally detaches it even when the constructor
                // throws.
                AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(EditMVVMWPFAssembly.AssemblyResolver);
                // The instance is discarded; constructing it performs the validation.
                new LicensedComponent(controltype);
            }
            finally
            {
                AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(EditMVVMWPFAssembly.AssemblyResolver);
            }
        }
    }
}
