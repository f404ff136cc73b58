namespace UnrealEdCSharp.PackageAnalyzer
{
    /// <summary>
    /// The editor side of the package analyzer window.
    /// </summary>
    public interface IPackageAnalyzerBackend
    {
    }
}
