// Stand-in for Managed DirectX 1.1 Direct3D (Microsoft.DirectX.Direct3D), which is Windows-only and no registry serves:
// the members the room sketch calls. There is no renderer here: the device, swap chain, surfaces and textures exist and
// keep their settings (transforms, fill mode, vertex format), but clearing, drawing and presenting do nothing, so the
// 3-D panes stay blank. The viewport, the vertex types and the ray-triangle test compute for real.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.DirectX.Direct3D
{
    public enum DeviceType { Hardware = 1, Reference = 2, Software = 3 }

    [Flags]
    public enum CreateFlags { SoftwareVertexProcessing = 32, HardwareVertexProcessing = 64 }

    public enum DepthFormat { Unknown = 0, D16 = 80 }

    public enum SwapEffect { Discard = 1, Flip = 2, Copy = 3 }

    public enum BackBufferType { Mono = 0, Left = 1, Right = 2 }

    public enum FillMode { Point = 1, WireFrame = 2, Solid = 3 }

    public enum PrimitiveType { PointList = 1, LineList = 2, LineStrip = 3, TriangleList = 4, TriangleStrip = 5, TriangleFan = 6 }

    [Flags]
    public enum VertexFormats { None = 0, Position = 2, Normal = 16, Diffuse = 64, Texture1 = 256 }

    [Flags]
    public enum ClearFlags { Target = 1, ZBuffer = 2, Stencil = 4 }

    public class PresentParameters
    {
        public int BackBufferCount;
        public int BackBufferWidth;
        public int BackBufferHeight;
        public DepthFormat AutoDepthStencilFormat;
        public bool EnableAutoDepthStencil;
        public IntPtr DeviceWindowHandle;
        public SwapEffect SwapEffect;
        public bool Windowed;
    }

    public struct Viewport
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;
        public float MinZ;
        public float MaxZ;
    }

    public class Transforms
    {
        public Matrix World = Matrix.Identity;
        public Matrix View = Matrix.Identity;
        public Matrix Projection = Matrix.Identity;
    }

    public class RenderStates
    {
        public FillMode FillMode = FillMode.Solid;
    }

    public class Device : IDisposable
    {
        private readonly Control m_RenderWindow;

        /// <summary>
        /// Keeps only the window; adapter, device type, flags and presentation parameters are
        /// ignored, whereas the real constructor creates a device from them and throws when it
        /// cannot.
        /// </summary>
        public Device(int adapter, DeviceType deviceType, Control renderWindow, CreateFlags behaviorFlags, params PresentParameters[] presentationParameters)
        {
            m_RenderWindow = renderWindow;
        }

        public Transforms Transform = new Transforms();
        public RenderStates RenderState = new RenderStates();
        public VertexFormats VertexFormat;

        /// <summary>The whole client area of the render window, depth 0 to 1.</summary>
        public Viewport Viewport
        {
            // Recomputed from the window's client size at every read and cannot be set, whereas
            // the real property returns the viewport last set on the device.
            get { return new Viewport { Width = m_RenderWindow.ClientSize.Width, Height = m_RenderWindow.ClientSize.Height, MaxZ = 1 }; }
        }

        /// <summary>
        /// A new Surface on each call, not the device's existing back buffer.
        /// </summary>
        public Surface GetBackBuffer(int swapChain, int backBuffer, BackBufferType type) { return new Surface(this); }
        public void SetRenderTarget(int renderTargetIndex, Surface renderTarget) { }
        public void SetTexture(int stage, BaseTexture texture) { }
        public void Clear(ClearFlags flags, Color color, float zdepth, int stencil) { }
        public void BeginScene() { }
        public void EndScene() { }
        public void DrawUserPrimitives(PrimitiveType primitiveType, int primitiveCount, object vertexStreamZeroData) { }
        public void Present() { }
        public void EvictManagedResources() { }
        public void Dispose() { }
    }

    public class Surface : IDisposable
    {
        public Surface(Device device) { Device = device; }
        public Device Device { get; private set; }
        public void Dispose() { }
    }

    public class SwapChain : IDisposable
    {
        private readonly Device m_Device;
        public SwapChain(Device device, PresentParameters presentationParameters) { m_Device = device; }
        public Surface GetBackBuffer(int backBuffer, BackBufferType type) { return new Surface(m_Device); }
        public void Present() { }
        public void Dispose() { }
    }

    public class BaseTexture : IDisposable
    {
        public void Dispose() { }
    }

    public class Texture : BaseTexture
    {
    }

    public struct ImageInformation
    {
        public int Width;
        public int Height;
    }

    public static class TextureLoader
    {
        /// <summary>
        /// Returns an empty texture without opening the file, so a missing file raises no error
        /// here, unlike the real loader, which throws.
        /// </summary>
        public static Texture FromFile(Device device, string srcFile) { return new Texture(); }

        /// <summary>The size of the image in the file.</summary>
        public static ImageInformation ImageInformationFromFile(string srcFile)
        {
            // Reads the file through System.Drawing, so only formats that GDI+ decodes work here;
            // the real call also reads Direct3D formats such as DDS.
            using (Image image = Image.FromFile(srcFile))
                return new ImageInformation { Width = image.Width, Height = image.Height };
        }
    }

    public class CustomVertex
    {
        public struct PositionColored
        {
            public float X, Y, Z;
            public int Color;
            public PositionColored(Vector3 value, int c) { X = value.X; Y = value.Y; Z = value.Z; Color = c; }
            public Vector3 Position { get { return new Vector3(X, Y, Z); } set { X = value.X; Y = value.Y; Z = value.Z; } }
            public const VertexFormats Format = VertexFormats.Position | VertexFormats.Diffuse;
        }

        public struct PositionNormalTextured
        {
            public float X, Y, Z, Nx, Ny, Nz, Tu, Tv;
            public PositionNormalTextured(Vector3 pos, Vector3 nor, float u, float v)
            {
                X = pos.X; Y = pos.Y; Z = pos.Z; Nx = nor.X; Ny = nor.Y; Nz = nor.Z; Tu = u; Tv = v;
            }
            public Vector3 Position { get { return new Vector3(X, Y, Z); } set { X = value.X; Y = value.Y; Z = value.Z; } }
            public const VertexFormats Format = VertexFormats.Position | VertexFormats.Normal | VertexFormats.Texture1;
        }
    }

    public struct IntersectInformation
    {
        public int FaceIndex;
        public float U;
        public float V;
        public float Dist;
    }

    public static class Geometry
    {
        /// <summary>
        /// Whether the ray from pickRayOrigin along pickRayDirection meets the triangle (both sides); Dist is in units of
        /// the direction's length, U and V are the barycentric weights of p1 and p2.
        /// </summary>
        public static bool IntersectTri(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 pickRayOrigin, Vector3 pickRayDirection,
            out IntersectInformation intersectInformation)
        {
            intersectInformation = new IntersectInformation();
            Vector3 edge1 = Vector3.Subtract(p1, p0), edge2 = Vector3.Subtract(p2, p0);
            Vector3 p = Vector3.Cross(pickRayDirection, edge2);
            float det = Vector3.Dot(edge1, p);
            if (Math.Abs(det) < 1e-9f)
                return false;
            Vector3 t = Vector3.Subtract(pickRayOrigin, p0);
            float u = Vector3.Dot(t, p) / det;
            if (u < 0 || u > 1)
                return false;
            Vector3 q = Vector3.Cross(t, edge1);
            float v = Vector3.Dot(pickRayDirection, q) / det;
            if (v < 0 || u + v > 1)
                return false;
            float dist = Vector3.Dot(edge2, q) / det;
            if (dist < 0)
                return false;
            intersectInformation = new IntersectInformation { U = u, V = v, Dist = dist };
            return true;
        }
    }
}
