namespace ThiefMiniMapWindow_Space
{
    /// <summary>
    /// The editor side of the mini map window.
    /// </summary>
    public interface IThiefMiniMapWindowBackendInterface
    {
    }
}
