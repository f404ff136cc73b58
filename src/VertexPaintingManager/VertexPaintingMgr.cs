namespace VertexPaintingManager
{
    /// <summary>
    /// Vertex Painting Manager window, shown over the editor window.
    /// </summary>
    public class VertexPaintingMgr : ToolWindowForm<IVertexPaintingMgrBackendInterface>
    {
        public VertexPaintingMgr()
        {
            this.Text = "Vertex Painting Manager";
        }

        public void ShowVertexPaintingDialog()
        {
            this.ShowOverParent();
        }

        public void RefreshVertexPaintingMgr()
        {
            this.Refresh();
        }
    }
}
