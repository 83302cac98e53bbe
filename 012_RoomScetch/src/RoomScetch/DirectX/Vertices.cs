using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace RoomScetch.DirectX
{
    /// <summary>
    /// A corner of a wall, floor or ceiling face in the 3-D view; wall holds the element's hash code, so a face that is
    /// picked leads back to its wall (BuildingDrawer.GetElementByHashcode).
    /// </summary>
    public struct MyVertexWall
    {
        public Vector3 Position;
        public int Color;
        public float Tu;
        public float Tv;
        public int wall;
        public static readonly VertexFormats Format = VertexFormats.Position | VertexFormats.Diffuse | VertexFormats.Texture1;
    }

    /// <summary>
    /// A corner of a window or door face in the 3-D view; window holds the opening's hash code.
    /// </summary>
    public struct MyVertexWindow
    {
        public Vector3 Position;
        public int Color;
        public float Tu;
        public float Tv;
        public int window;
        public static readonly VertexFormats Format = VertexFormats.Position | VertexFormats.Diffuse | VertexFormats.Texture1;
    }
}
