/*
 * Checks that license validation passes a type without a provider attribute and refuses one with a
 * file-based provider, and that the start variant resolves a provider named with an unloaded
 * version.
 */
using System;
using System.ComponentModel;
using Xunit;

namespace Syncfusion.Licensing
{
    /// <summary>
    /// Tests of the license check.
    /// </summary>
    public class EnvironmentTestTests
    {
        public class Free
        {
        }

        [LicenseProvider(typeof(LicFileLicenseProvider))]
        public class Unlicensed
        {
        }

        /// <summary>
        /// Version 99 is not loaded, so this provider name resolves only if the lookup ignores the
        /// version.
        /// </summary>
        [LicenseProvider("System.ComponentModel.LicFileLicenseProvider, System.ComponentModel.TypeConverter, Version=99.0.0.0")]
        public class NamedProvider
        {
        }

        [Fact]
        public void ValidateLicensePassesFreeTypeAndRefusesUnlicensed()
        {
            Assert.True(EnvironmentTest.IsSecurityGranted);
            EnvironmentTest.ValidateLicense(typeof(Free));
            Assert.Throws<LicenseException>(() => EnvironmentTest.ValidateLicense(typeof(Unlicensed)));
        }

        [Fact]
        public void StartValidateLicenseFindsProviderOfOtherVersionThenDetaches()
        {
            Assert.Throws<LicenseException>(() => EnvironmentTest.StartValidateLicense(typeof(NamedProvider)));
            // After the call, a lookup with another unloaded version must fail, so any
            // version-ignoring resolution has been removed.
            Assert.Null(Type.GetType("System.ComponentModel.LicFileLicenseProvider, System.ComponentModel.TypeConverter, Version=98.0.0.0"));
        }
    }
}
