/*
 * Hosts the mini-map window for native code. InitThiefMiniMapWindowControl creates the window,
 * registers this object as its backend and shows it under a native parent handle. RefreshAll then
 * forwards refresh requests to that stored window.
 */
namespace ThiefMiniMapWindow_Space
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    internal class MThiefMiniMapWindowControl : IDisposable, IThiefMiniMapWindowBackendInterface
    {
        public MThiefMiniMapWindowControl()
        {
        }

        public void RefreshAll()
        {
            // With no null check, this throws NullReferenceException if
            // InitThiefMiniMapWindowControl has not run first.
            this.ThiefMiniMapWindowCtrl.RefreshAll();
        }

        public unsafe uint InitThiefMiniMapWindowControl(HWND__* InParentWindowHandle)
        {
            this.ThiefMiniMapWindowCtrl = new ThiefMiniMapWindow();
            // The parent HWND is wrapped in an IntPtr for the managed window, which keeps this
            // object to call back into.
            this.ThiefMiniMapWindowCtrl.Initialize(this, new IntPtr(InParentWindowHandle));
            this.ThiefMiniMapWindowCtrl.ShowThiefMiniMapWindow();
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

        protected ThiefMiniMapWindow ThiefMiniMapWindowCtrl;
    }
}
