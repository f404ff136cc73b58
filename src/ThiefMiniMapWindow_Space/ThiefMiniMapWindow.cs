namespace ThiefMiniMapWindow_Space
{
    /// <summary>
    /// Mini Map window, shown over the editor window.
    /// </summary>
    public class ThiefMiniMapWindow : ToolWindowForm<IThiefMiniMapWindowBackendInterface>
    {
        public ThiefMiniMapWindow()
        {
            this.Text = "Mini Map";
        }

        public void ShowThiefMiniMapWindow()
        {
            this.ShowOverParent();
        }

        public void RefreshAll()
        {
            this.Refresh();
        }
    }
}
