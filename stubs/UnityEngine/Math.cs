// Stand-in for the Unity engine (UnityEngine namespace): the value types that src/ uses.
// Unity itself is not rebuilt; these do the plain math the scripts ask of them.
using System;
using N = System.Numerics;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public override string ToString() => $"({x:0.###}, {y:0.###})";
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 one => new Vector3(1, 1, 1);
        public static Vector3 up => new Vector3(0, 1, 0);
        public static Vector3 forward => new Vector3(0, 0, 1);
        public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);
        public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator *(float d, Vector3 a) => a * d;
        public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
        public override string ToString() => $"({x:0.###}, {y:0.###}, {z:0.###})";
    }

    public struct Vector4
    {
        public float x, y, z, w;
        public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public static implicit operator Color(Vector4 v) => new Color(v.x, v.y, v.z, v.w);
        public static implicit operator Vector4(Color c) => new Vector4(c.r, c.g, c.b, c.a);
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white => new Color(1, 1, 1);
        public static Color red => new Color(1, 0, 0);
        public static Color yellow => new Color(1, 0.92f, 0.016f);
        public override string ToString() => $"RGBA({r:0.###}, {g:0.###}, {b:0.###}, {a:0.###})";
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
        public bool Contains(Vector2 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
        public override string ToString() => $"(x:{x:0.##}, y:{y:0.##}, width:{width:0.##}, height:{height:0.##})";
    }

    /// <summary>A rotation; the math is System.Numerics', the Euler order Unity's (Z, then X, then Y).</summary>
    public struct Quaternion
    {
        internal N.Quaternion q;
        internal Quaternion(N.Quaternion q) { this.q = q; }
        public static Quaternion identity => new Quaternion(N.Quaternion.Identity);
        const float Deg = (float)(Math.PI / 180);

        public static Quaternion Euler(Vector3 e) =>
            new Quaternion(N.Quaternion.CreateFromAxisAngle(N.Vector3.UnitY, e.y * Deg)
                * N.Quaternion.CreateFromAxisAngle(N.Vector3.UnitX, e.x * Deg)
                * N.Quaternion.CreateFromAxisAngle(N.Vector3.UnitZ, e.z * Deg));

        public Vector3 eulerAngles
        {
            get
            {
                var m = N.Matrix4x4.CreateFromQuaternion(q);
                // Rows of System.Numerics matrices are the rotated axes; m.M32 is the forward vector's y.
                float sx = Math.Clamp(-m.M32, -1f, 1f);
                float x = (float)Math.Asin(sx);
                float y, z;
                if (Math.Abs(sx) < 0.9999f)
                {
                    y = (float)Math.Atan2(m.M31, m.M33);
                    z = (float)Math.Atan2(m.M12, m.M22);
                }
                else
                {
                    y = (float)Math.Atan2(-m.M13, m.M11);
                    z = 0;
                }
                return new Vector3(Wrap(x / Deg), Wrap(y / Deg), Wrap(z / Deg));
            }
        }

        static float Wrap(float a)
        {
            a %= 360f;
            if (a < 0) a += 360f;
            return (float)Math.Round(a, 4) % 360f + 0f;
        }

        public static Quaternion Slerp(Quaternion a, Quaternion b, float t) =>
            new Quaternion(N.Quaternion.Slerp(a.q, b.q, Math.Clamp(t, 0f, 1f)));

        /// <summary>
        /// A zero forward gives NaN components here, since Normalize divides by a zero length,
        /// while Unity logs that the viewing vector is zero and returns the identity.
        /// </summary>
        public static Quaternion LookRotation(Vector3 forward)
        {
            var f = N.Vector3.Normalize(new N.Vector3(forward.x, forward.y, forward.z));
            float yaw = (float)Math.Atan2(f.X, f.Z);
            float pitch = (float)-Math.Asin(Math.Clamp(f.Y, -1f, 1f));
            return Euler(new Vector3(pitch / Deg, yaw / Deg, 0));
        }

        public static Vector3 operator *(Quaternion r, Vector3 v)
        {
            var o = N.Vector3.Transform(new N.Vector3(v.x, v.y, v.z), r.q);
            return new Vector3(o.X, o.Y, o.Z);
        }
    }
}
