/*
 * Where a license may be found: whether one exists, its location, and reading it as text.
 */
namespace DotNetBrowser.Internals.License
{
    internal interface ILicenseLocation
    {
        bool HasLicense { get; }
        string Location { get; }
        string ReadLicense();
    }
}
