/*
 * Hosts the managed camera file browser form for native code. InitCameraFileBrowserControl creates
 * the form, gives it this object as its backend interface and shows it under the native parent
 * window, keeping the form reference in a field.
 */
namespace CameraFileBrowser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    internal class MCameraFileBrowserControl : IDisposable, ICameraFileBrowserBackendInterface
    {
        public MCameraFileBrowserControl()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public unsafe uint InitCameraFileBrowserControl(HWND__* InParentWindowHandle)
        {
            this.CameraFileBrowserCtrl = new CameraFileBrowserForm();
            this.CameraFileBrowserCtrl.Initialize(this, new IntPtr(InParentWindowHandle));
            this.CameraFileBrowserCtrl.ShowCameraFileBrowser();
            // Returns 1 on every call; this method has no failure path.
            return 1u;
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected CameraFileBrowserForm CameraFileBrowserCtrl;
    }
}
