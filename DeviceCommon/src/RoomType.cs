namespace DeviceCommon
{
    /// <summary>
    /// A node of the project's building tree: an area (floor, zone) that holds others, or a room.
    /// </summary>
    public enum RoomType
    {
        Room,
        Zone,
    }
}
