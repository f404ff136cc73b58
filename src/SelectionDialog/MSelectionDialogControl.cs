/*
 * Hosts the selection dialog form for native code. InitSelectionDialogControl creates the form,
 * registers this object as its backend and shows it under a native parent window. UnHideAll is the
 * backend call the form uses to make hidden editor actors visible again.
 */
namespace SelectionDialog
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    internal class MSelectionDialogControl : IDisposable, ISelectionDialogBackendInterface
    {
        public MSelectionDialogControl()
        {
        }

        public virtual void UnHideAll()
        {
            // Calls the static Module helper and never touches the form field, so it works whether
            // or not the dialog has been initialized.
            Module.UnHideEditorActors();
        }

        public unsafe uint InitSelectionDialogControl(HWND__* InParentWindowHandle)
        {
            this.SelectionCtrl = new SelectionDialogForm();
            this.SelectionCtrl.Initialize(this, new IntPtr(InParentWindowHandle));
            this.SelectionCtrl.ShowSelectionDialog();
            return 1u;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected SelectionDialogForm SelectionCtrl;
    }
}
