namespace CameraFileBrowser
{
    /// <summary>
    /// Camera File Browser window, shown over the editor window.
    /// </summary>
    public class CameraFileBrowserForm : ToolWindowForm<ICameraFileBrowserBackendInterface>
    {
        public CameraFileBrowserForm()
        {
            this.Text = "Camera File Browser";
        }

        public void ShowCameraFileBrowser()
        {
            this.ShowOverParent();
        }
    }
}
