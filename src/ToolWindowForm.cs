using System;
using System.Windows.Forms;

/// <summary>
/// Base of the tool windows. It keeps the backend and the editor window's handle that the bridge
/// hands in, and shows the window owned by that editor window.
/// </summary>
public class ToolWindowForm<TBackend> : Form
{
    protected TBackend Backend { get; private set; }

    private IntPtr ParentHandle;

    public void Initialize(TBackend inBackend, IntPtr inParentHandle)
    {
        this.Backend = inBackend;
        this.ParentHandle = inParentHandle;
    }

    protected void ShowOverParent()
    {
        this.Show(new ParentWindow(this.ParentHandle));
    }

    private class ParentWindow : IWin32Window
    {
        public ParentWindow(IntPtr inHandle)
        {
            this.Handle = inHandle;
        }

        public IntPtr Handle { get; private set; }
    }
}
