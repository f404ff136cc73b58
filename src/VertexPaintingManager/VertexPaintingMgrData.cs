namespace VertexPaintingManager
{
    using System.Collections.Generic;

    /// <summary>
    /// The vertex painting manager's data: the static meshes it lists.
    /// </summary>
    public class VertexPaintingMgrData
    {
        public List<StaticMeshStub> mStaticMeshs = new List<StaticMeshStub>();
    }

    /// <summary>
    /// A static mesh of the vertex painting manager, known by its name.
    /// </summary>
    public class StaticMeshStub
    {
        public string mName;
    }
}
