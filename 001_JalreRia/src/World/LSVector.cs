/*
 * Holds the logic's fixed-point vectors (long, SCALE per unit) and the shown world's float
 * vectors. LSDataHelper converts between the two by dividing or multiplying by SCALE, and
 * VisualExtension copies values into engine types.
 */
using UnityEngine;

namespace JalreRia
{
    /// <summary>a position or size of the logic, in fixed point: 10000 is one unit</summary>
    public struct LSVector
    {
        /// <summary>
        /// Steps per unit: 1.5 units is stored as 15000, and nothing finer than a ten-thousandth of
        /// a unit can be held.
        /// </summary>
        public const long SCALE = 10000;

        public long x;
        public long y;
        public long z;

        public LSVector(long x, long y, long z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static LSVector Zero
        {
            get { return new LSVector(0, 0, 0); }
        }

        /// <summary>
        /// One unit on each axis, stored as (10000, 10000, 10000).
        /// </summary>
        public static LSVector One
        {
            get { return new LSVector(SCALE, SCALE, SCALE); }
        }

        public override string ToString()
        {
            return string.Format("({0}, {1}, {2})", x, y, z);
        }
    }

    /// <summary>a position of the shown world, in engine units</summary>
    public struct LVector3
    {
        public float x;
        public float y;
        public float z;

        public LVector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static LVector3 zero
        {
            get { return new LVector3(0f, 0f, 0f); }
        }

        public static bool operator ==(LVector3 a, LVector3 b)
        {
            return a.x == b.x && a.y == b.y && a.z == b.z;
        }

        public static bool operator !=(LVector3 a, LVector3 b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is LVector3 && this == (LVector3)obj;
        }

        public override int GetHashCode()
        {
            // Vectors that are equal by == get equal hashes. The shifts matter because a plain xor
            // would give (1,2,3) and (2,1,3) the same hash.
            return x.GetHashCode() ^ (y.GetHashCode() << 2) ^ (z.GetHashCode() >> 2);
        }
    }

    /// <summary>the logic's fixed point into the shown world's units</summary>
    public static partial class LSDataHelper
    {
        public static LVector3 LSVector2U3DVector(this LSVector v)
        {
            // The float cast comes before the division so fractions survive: 15000 gives 1.5f,
            // where long division would give 1.
            return new LVector3((float)v.x / LSVector.SCALE, (float)v.y / LSVector.SCALE, (float)v.z / LSVector.SCALE);
        }

        public static LSVector U3DVector2LSVector(this LVector3 v)
        {
            // The long cast drops the fraction toward zero: 1.23456f gives 12345.6 and then 12345,
            // and -0.00004f gives 0. A round trip can therefore lose almost one step.
            return new LSVector((long)(v.x * LSVector.SCALE), (long)(v.y * LSVector.SCALE), (long)(v.z * LSVector.SCALE));
        }
    }

    /// <summary>the shown world's values as the engine's</summary>
    public static partial class VisualExtension
    {
        public static Vector3 ToVector3(this LVector3 v)
        {
            return new Vector3(v.x, v.y, v.z);
        }

        /// <summary>a named colour (UseColor) as the engine's colour; white when it has no colour</summary>
        public static Color ToColor(System.Enum useColor)
        {
            // Takes any enum and matches its value's name, with case as written. A name not
            // listed, such as white, falls to the default.
            switch (useColor.ToString())
            {
                case "yellow":
                    return Color.yellow;
                case "green":
                    return Color.green;
                case "black":
                    return Color.black;
                case "red":
                    return Color.red;
                default:
                    return Color.white;
            }
        }
    }
}
