// Stand-in for the native editor's room-ID code: a room ID packs a room's four numbers, a byte
// each, the estate in the highest byte and the room in the lowest.
public static class NodeInterface
{
    public static int PackRoomID(int inEstateNumber, int inClusterNumber, int inLogicalRoomNumber, int inRoomNumber)
    {
        return (inEstateNumber & 0xFF) << 24 | (inClusterNumber & 0xFF) << 16 | (inLogicalRoomNumber & 0xFF) << 8 | (inRoomNumber & 0xFF);
    }

    public static int UnpackRoomIDEstateNumber(int inRoomID)
    {
        return (inRoomID >> 24) & 0xFF;
    }

    public static int UnpackRoomIDClusterNumber(int inRoomID)
    {
        return (inRoomID >> 16) & 0xFF;
    }

    public static int UnpackRoomIDLogicalRoomNumber(int inRoomID)
    {
        return (inRoomID >> 8) & 0xFF;
    }

    public static int UnpackRoomIDRoomNumber(int inRoomID)
    {
        return inRoomID & 0xFF;
    }
}
