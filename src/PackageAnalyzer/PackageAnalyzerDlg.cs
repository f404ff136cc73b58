namespace UnrealEdCSharp.PackageAnalyzer
{
    /// <summary>
    /// Package Analyzer window, shown over the editor window.
    /// </summary>
    public class PackageAnalyzerDlg : ToolWindowForm<IPackageAnalyzerBackend>
    {
        public PackageAnalyzerDlg()
        {
            this.Text = "Package Analyzer";
        }

        public void ShowPackageAnalyzerWindow()
        {
            this.ShowOverParent();
        }
    }
}
