using System;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using UnrealEdCSharp;

/// <summary>
/// Control class for the vertex painting manager window that handles invoking UI and linking
/// it with the engine
/// </summary>
partial class MVertexPaintingMgrControl : VertexPaintingManager.IVertexPaintingMgrBackendInterface, IDisposable
{
    protected VertexPaintingManager.VertexPaintingMgr VertexPaintingMgrCtrl;
    unsafe private ThiefLodVertexPaintingRebuilder.GlobalPaintingData* mData;

    /// <summary>
    /// Returns the first stub whose name equals the mesh's name, or null when none matches or the
    /// list is empty. The name is read by treating the mesh data pointer as an FString, so that
    /// string must be its first field.
    /// </summary>
    private unsafe VertexPaintingManager.StaticMeshStub FindSmStub(VertexPaintingManager.VertexPaintingMgrData inDataToFill, ThiefLodVertexPaintingRebuilder.StaticMeshPaintingData* inStaticMeshData)
    {
        string meshName = new string(NativeEditor.GetFStringChars((FString*)inStaticMeshData), 0, NativeEditor.GetFStringLength((FString*)inStaticMeshData));
        foreach (VertexPaintingManager.StaticMeshStub currentStm in inDataToFill.mStaticMeshs)
        {
            // String == compares ordinally and case-sensitively, so names differing only in case
            // don't match.
            if (currentStm.mName == meshName)
            {
                return currentStm;
            }
        }
        return null;
    }

    /// <summary>
    /// Constructor for editor manager
    /// </summary>
    public MVertexPaintingMgrControl()
    {
        unsafe
        {
            mData = null;
        }
    }

    ~MVertexPaintingMgrControl()
    {
    }

    /// <summary>
    /// Initialize the vertex painting manager
    /// </summary>   
    public unsafe UInt32 InitVertexPaintingMgrControl(HWND__* InParentWindowHandle)
    {
        VertexPaintingMgrCtrl = new VertexPaintingManager.VertexPaintingMgr();

        IntPtr ParentHandle = (IntPtr)InParentWindowHandle;
        VertexPaintingMgrCtrl.Initialize(this, ParentHandle);
        VertexPaintingMgrCtrl.ShowVertexPaintingDialog();

        return 1;
    }

    public void RefreshVertexPaintingMgr()
    {
        VertexPaintingMgrCtrl?.RefreshVertexPaintingMgr();
    }

    // Dispose() calls protected Dispose(Boolean)
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // If disposing equals true, dispose all managed 
        // and unmanaged resources. 
        if (disposing)
        {
            // Cached data is freed only on explicit Dispose; the finalizer releases nothing.
            FreeCacheData();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

}
