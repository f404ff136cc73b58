using System;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using UnrealEdCSharp;
/// <summary>
/// Control class for the Massive IAV editor batching window that handles invoking UI and linking
/// it with the engine
/// </summary>
class MMassiveIAVEditorControl : MassiveIAVEditor.IMassiveIAVEditorBackendInterface, IDisposable
{
    protected MassiveIAVEditor.MassiveIAVEditorForm MassiveIAVEditorCtrl;

    /// <summary>
    /// Constructor for editor manager
    /// </summary>
    public MMassiveIAVEditorControl()
    {
    }

    ~MMassiveIAVEditorControl()
    {

    }

    /// <summary>
    /// Close External Massive IAV Editor
    /// </summary>    
    public virtual void CloseForm()
    {
        NativeEditor.NativeCloseMassiveIAVEditor();
    }

    /// <summary>
    /// Initialize Massive IAV Editor
    /// </summary>   
    public unsafe UInt32 InitMassiveIAVEditorControl(HWND__* InParentWindowHandle)
    {
        MassiveIAVEditorCtrl = new MassiveIAVEditor.MassiveIAVEditorForm();

        // The native parent window pointer is converted to IntPtr so the managed form can take
        // it as its parent.
        IntPtr ParentHandle = (IntPtr)InParentWindowHandle;
        MassiveIAVEditorCtrl.Initialize(this, ParentHandle);

        // Shown only after Initialize, so the form already holds this backend and its parent
        // handle.
        MassiveIAVEditorCtrl.ShowMassiveIAVEditor();

        // Always returns 1; a failure shows up as an exception, not as another value.
        return 1;
    }
 
    // Dispose() calls protected Dispose(Boolean)
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

}
