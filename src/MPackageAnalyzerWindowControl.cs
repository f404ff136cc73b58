using System;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using UnrealEdCSharp;
using UnrealEdCSharp.PackageAnalyzer;
/// <summary>
/// Control class for the package analyzer window that handles invoking the window and linking
/// it with the engine
/// </summary>
class MPackageAnalyzerWindowControl : IPackageAnalyzerBackend, IDisposable
{
    protected PackageAnalyzerDlg PackageAnalyserWindowCtrl;

    /// <summary>
    /// Constructor for editor manager
    /// </summary>
    public MPackageAnalyzerWindowControl()
    {
    }

    /// <summary>
    /// Initialize the package analyzer window
    /// </summary>
    public unsafe UInt32 InitPackageAnalyzerWindowControl(HWND__* InParentWindowHandle)
    {
        PackageAnalyserWindowCtrl = new PackageAnalyzerDlg();

        IntPtr ParentHandle = (IntPtr)InParentWindowHandle;
        PackageAnalyserWindowCtrl.Initialize(this, ParentHandle);
        PackageAnalyserWindowCtrl.ShowPackageAnalyzerWindow();

        return 1;
    }

    /// <summary>
    /// Nothing is released here, so disposing has no effect unless a subclass overrides this.
    /// </summary>
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
    }

    public void Dispose()
    {
        // Subclasses put cleanup in Dispose(bool); finalization is suppressed because explicit
        // disposal already ran it.
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

}
