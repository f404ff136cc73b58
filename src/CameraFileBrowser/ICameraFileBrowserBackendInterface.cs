namespace CameraFileBrowser
{
    /// <summary>
    /// The editor side of the camera file browser.
    /// </summary>
    public interface ICameraFileBrowserBackendInterface
    {
    }
}
