// Stand-in for the maths types of Managed DirectX 1.1 (Microsoft.DirectX), which is Windows-only and no registry serves:
// Vector3 and Matrix with the members the room sketch calls. They compute for real, in the row-vector convention
// (a point times a matrix; translation in the fourth row; right-handed camera and projection).
using System;

namespace Microsoft.DirectX
{
    public struct Vector3
    {
        public float X;
        public float Y;
        public float Z;

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static Vector3 Subtract(Vector3 left, Vector3 right)
        {
            return new Vector3(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
        }

        public static Vector3 Cross(Vector3 left, Vector3 right)
        {
            return new Vector3(left.Y * right.Z - left.Z * right.Y, left.Z * right.X - left.X * right.Z, left.X * right.Y - left.Y * right.X);
        }

        public static float Dot(Vector3 left, Vector3 right)
        {
            return left.X * right.X + left.Y * right.Y + left.Z * right.Z;
        }

        public static Vector3 Normalize(Vector3 v)
        {
            float length = (float)Math.Sqrt(Dot(v, v));
            return length > 0 ? new Vector3(v.X / length, v.Y / length, v.Z / length) : v;
        }

        /// <summary>The point times the matrix, divided by its w.</summary>
        public static Vector3 TransformCoordinate(Vector3 v, Matrix m)
        {
            float x = v.X * m.M11 + v.Y * m.M21 + v.Z * m.M31 + m.M41;
            float y = v.X * m.M12 + v.Y * m.M22 + v.Z * m.M32 + m.M42;
            float z = v.X * m.M13 + v.Y * m.M23 + v.Z * m.M33 + m.M43;
            float w = v.X * m.M14 + v.Y * m.M24 + v.Z * m.M34 + m.M44;
            return new Vector3(x / w, y / w, z / w);
        }

        /// <summary>
        /// A screen point (pixels, depth between the viewport's MinZ and MaxZ) back into object space through
        /// world * view * projection.
        /// </summary>
        public static Vector3 Unproject(Vector3 v, Direct3D.Viewport vp, Matrix projection, Matrix view, Matrix world)
        {
            Vector3 ndc = new Vector3((v.X - vp.X) * 2f / vp.Width - 1f, 1f - (v.Y - vp.Y) * 2f / vp.Height,
                (v.Z - vp.MinZ) / (vp.MaxZ - vp.MinZ));
            return TransformCoordinate(ndc, Matrix.Invert(world * view * projection));
        }
    }

    public struct Matrix
    {
        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;

        public static Matrix Identity
        {
            get { return new Matrix { M11 = 1, M22 = 1, M33 = 1, M44 = 1 }; }
        }

        public static Matrix operator *(Matrix a, Matrix b)
        {
            float[] x = a.ToArray(), y = b.ToArray(), r = new float[16];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    for (int k = 0; k < 4; k++)
                        r[i * 4 + j] += x[i * 4 + k] * y[k * 4 + j];
            return FromArray(r);
        }

        /// <summary>This matrix becomes itself times the other.</summary>
        public void Multiply(Matrix source)
        {
            this = this * source;
        }

        /// <summary>This matrix becomes a rotation about the y axis.</summary>
        public void RotateY(float angle)
        {
            this = RotationY(angle);
        }

        public static Matrix RotationX(float angle)
        {
            float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
            return new Matrix { M11 = 1, M22 = c, M23 = s, M32 = -s, M33 = c, M44 = 1 };
        }

        public static Matrix RotationY(float angle)
        {
            float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
            return new Matrix { M11 = c, M13 = -s, M22 = 1, M31 = s, M33 = c, M44 = 1 };
        }

        public static Matrix RotationZ(float angle)
        {
            float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
            return new Matrix { M11 = c, M12 = s, M21 = -s, M22 = c, M33 = 1, M44 = 1 };
        }

        public static Matrix Scaling(float x, float y, float z)
        {
            return new Matrix { M11 = x, M22 = y, M33 = z, M44 = 1 };
        }

        public static Matrix Translation(float x, float y, float z)
        {
            Matrix m = Identity;
            m.M41 = x;
            m.M42 = y;
            m.M43 = z;
            return m;
        }

        /// <summary>Right-handed perspective: field of view in y (radians), aspect width/height, near and far plane.</summary>
        public static Matrix PerspectiveFovRH(float fieldOfViewY, float aspectRatio, float znearPlane, float zfarPlane)
        {
            float yScale = 1f / (float)Math.Tan(fieldOfViewY / 2);
            return new Matrix
            {
                M11 = yScale / aspectRatio, M22 = yScale, M33 = zfarPlane / (znearPlane - zfarPlane), M34 = -1,
                M43 = znearPlane * zfarPlane / (znearPlane - zfarPlane)
            };
        }

        /// <summary>Right-handed view from the eye towards the target, with the given up direction.</summary>
        public static Matrix LookAtRH(Vector3 cameraPosition, Vector3 cameraTarget, Vector3 cameraUpVector)
        {
            Vector3 z = Vector3.Normalize(Vector3.Subtract(cameraPosition, cameraTarget));
            Vector3 x = Vector3.Normalize(Vector3.Cross(cameraUpVector, z));
            Vector3 y = Vector3.Cross(z, x);
            return new Matrix
            {
                M11 = x.X, M12 = y.X, M13 = z.X, M21 = x.Y, M22 = y.Y, M23 = z.Y, M31 = x.Z, M32 = y.Z, M33 = z.Z,
                M41 = -Vector3.Dot(x, cameraPosition), M42 = -Vector3.Dot(y, cameraPosition), M43 = -Vector3.Dot(z, cameraPosition),
                M44 = 1
            };
        }

        /// <summary>The inverse, by Gauss-Jordan elimination with row pivoting (a singular matrix gives NaN).</summary>
        public static Matrix Invert(Matrix source)
        {
            float[] a = source.ToArray(), r = Identity.ToArray();
            for (int col = 0; col < 4; col++)
            {
                int pivot = col;
                for (int row = col + 1; row < 4; row++)
                    if (Math.Abs(a[row * 4 + col]) > Math.Abs(a[pivot * 4 + col]))
                        pivot = row;
                for (int k = 0; k < 4; k++)
                {
                    float t = a[col * 4 + k]; a[col * 4 + k] = a[pivot * 4 + k]; a[pivot * 4 + k] = t;
                    t = r[col * 4 + k]; r[col * 4 + k] = r[pivot * 4 + k]; r[pivot * 4 + k] = t;
                }
                float d = a[col * 4 + col];
                for (int k = 0; k < 4; k++)
                {
                    a[col * 4 + k] /= d;
                    r[col * 4 + k] /= d;
                }
                for (int row = 0; row < 4; row++)
                {
                    if (row == col)
                        continue;
                    float f = a[row * 4 + col];
                    for (int k = 0; k < 4; k++)
                    {
                        a[row * 4 + k] -= f * a[col * 4 + k];
                        r[row * 4 + k] -= f * r[col * 4 + k];
                    }
                }
            }
            return FromArray(r);
        }

        private float[] ToArray()
        {
            return new[] { M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, M41, M42, M43, M44 };
        }

        private static Matrix FromArray(float[] r)
        {
            return new Matrix
            {
                M11 = r[0], M12 = r[1], M13 = r[2], M14 = r[3], M21 = r[4], M22 = r[5], M23 = r[6], M24 = r[7],
                M31 = r[8], M32 = r[9], M33 = r[10], M34 = r[11], M41 = r[12], M42 = r[13], M43 = r[14], M44 = r[15]
            };
        }
    }
}
