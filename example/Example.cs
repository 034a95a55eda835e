/*
 * Prints whether security is granted, then validates a type with no license provider, which
 * passes, and one whose file-based provider refuses it, printing the refusal.
 */
#:project ../src/Licensing.csproj
using System.ComponentModel;
using Syncfusion.Licensing;

Console.WriteLine("IsSecurityGranted: " + EnvironmentTest.IsSecurityGranted);
EnvironmentTest.ValidateLicense(typeof(Free));
Console.WriteLine("Free: passed");
try
{
    EnvironmentTest.ValidateLicense(typeof(Unlicensed));
}
catch (LicenseException e)
{
    Console.WriteLine("Unlicensed: " + e.Message);
}

class Free
{
}

[LicenseProvider(typeof(LicFileLicenseProvider))]
class Unlicensed
{
}
