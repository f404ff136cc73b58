/*
 * Bridges native editor code and the managed AI spatialization window.
 * InitAISpatializationWindowControl creates the window, registers this object as its backend and
 * shows it under a native parent handle. The window calls back through the backend interface for
 * room ID packing and unpacking, which is forwarded to NodeInterface. Native code drives actor
 * selection, refreshing and closing through the stored window reference.
 */
namespace AISpatializationWindow
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    internal class MAISpatializationWindowControl : IDisposable, IAISpatializationWindowBackendInterface
    {
        public MAISpatializationWindowControl()
        {
        }

        /// <summary>
        /// The U1 marshalling hands the bool to native callers as a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool SelectThiefKynapseActor(int inRoomID)
        {
            // Needs InitAISpatializationWindowControl to have run and CloseEditor not to have run
            // since; while the field is null this throws NullReferenceException.
            return this.AISpatializationWindowCtrl.SelectThiefKynapseActor(inRoomID);
        }

        public virtual void CloseEditor()
        {
            // Only drops the reference; nothing here closes or disposes the window object itself.
            this.AISpatializationWindowCtrl = null;
        }

        public void RefreshAll()
        {
            // The null-conditional call makes this a no-op before initialization or after
            // CloseEditor.
            this.AISpatializationWindowCtrl?.RefreshAll();
        }

        public virtual int PackRoomID(int inEstateNumber, int inClusterNumber, int inLogicalRoomNumber, int inRoomNumber)
        {
            // The room ID helpers keep no state and pass their arguments straight to
            // NodeInterface, so the packing layout is defined there.
            return NodeInterface.PackRoomID(inEstateNumber, inClusterNumber, inLogicalRoomNumber, inRoomNumber);
        }

        public virtual int UnpackRoomIDEstateNumber(int inRoomID)
        {
            return NodeInterface.UnpackRoomIDEstateNumber(inRoomID);
        }

        public virtual int UnpackRoomIDClusterNumber(int inRoomID)
        {
            return NodeInterface.UnpackRoomIDClusterNumber(inRoomID);
        }

        public virtual int UnpackRoomIDLogicalRoomNumber(int inRoomID)
        {
            return NodeInterface.UnpackRoomIDLogicalRoomNumber(inRoomID);
        }

        public virtual int UnpackRoomIDRoomNumber(int inRoomID)
        {
            return NodeInterface.UnpackRoomIDRoomNumber(inRoomID);
        }

        public unsafe uint InitAISpatializationWindowControl(HWND__* InParentWindowHandle)
        {
            this.AISpatializationWindowCtrl = new AISpatializationWindow();
            // The raw HWND pointer is wrapped in an IntPtr so the managed window can use it as its
            // parent.
            this.AISpatializationWindowCtrl.Initialize(this, new IntPtr(InParentWindowHandle));
            this.AISpatializationWindowCtrl.ShowAISpatializationWindow();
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

        protected AISpatializationWindow AISpatializationWindowCtrl;
    }
}
