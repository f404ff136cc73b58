namespace VertexPaintingManager
{
    /// <summary>
    /// The editor side of the vertex painting manager.
    /// </summary>
    public interface IVertexPaintingMgrBackendInterface
    {
    }
}
