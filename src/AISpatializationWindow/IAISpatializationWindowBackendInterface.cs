namespace AISpatializationWindow
{
    /// <summary>
    /// What the AI spatialization window asks of the editor: room selection, closing and room IDs.
    /// </summary>
    public interface IAISpatializationWindowBackendInterface
    {
        bool SelectThiefKynapseActor(int inRoomID);

        void CloseEditor();

        int PackRoomID(int inEstateNumber, int inClusterNumber, int inLogicalRoomNumber, int inRoomNumber);

        int UnpackRoomIDEstateNumber(int inRoomID);

        int UnpackRoomIDClusterNumber(int inRoomID);

        int UnpackRoomIDLogicalRoomNumber(int inRoomID);

        int UnpackRoomIDRoomNumber(int inRoomID);
    }
}
