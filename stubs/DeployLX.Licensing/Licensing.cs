// Stand-in for the DeployLX licence manager v4/v5 (outside code, not served): it always refuses, so the callers run their unlicensed path.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;

namespace DeployLX.Licensing.v4
{
    public class LicenseValidationRequestInfo
    {
        public bool DontShowForms { get; set; }
        public StringCollection SearchPaths { get; } = new StringCollection();
        public void AddSearchPath(string path) => SearchPaths.Add(path);
    }

    public class SecureLicense
    {
        SecureLicense() { }
        public string LicenseId { get; }
        public string SerialNumber { get; }
        public string Username { get; }
        public string Version { get; }
        public StringDictionary RegistrationInfo { get; } = new StringDictionary();
        public void ShowRegistrationForm(object instance, Type type, LicenseValidationRequestInfo info) { }
    }

    public class LicenseFile
    {
        public LicenseFile(string path) { }
        public ICollection Licenses { get; } = new SecureLicense[0];
    }

    public static class SecureLicenseManager
    {
        public static void ResetCache() { }
        public static SecureLicense Validate(object instance, Type type, LicenseValidationRequestInfo info) =>
            throw new LicenseException(type ?? instance?.GetType(), instance, "No valid license.");
    }
}

namespace DeployLX.Licensing.v5
{
    public class SecureLicenseManager : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions) =>
            allowExceptions ? throw new LicenseException(type, instance, "No valid license.") : (License)null;
    }
}
