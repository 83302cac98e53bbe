namespace RoomExchange
{
    /// <summary>
    /// The rooms of the sketch as the plan shows them.
    /// </summary>
    public class RoomBuffer
    {
        /// <summary>
        /// AX3000Room.nDrawStatus: 0 hides a room, Calculate shows it, InWork marks the room or floor being drawn in.
        /// </summary>
        public enum RoomDrawMode
        {
            Calculate = 1,
            InWork = 2,
        }
    }
}
