using System;

namespace quanenor
{
    /// <summary>
    /// A version number of four parts, major.minor.build.revision.
    /// </summary>
    public class fcVersion
    {
        private readonly int[] parts;

        public fcVersion(int major, int minor, int build, int revision)
        {
            parts = new int[] { major, minor, build, revision };
        }

        /// <summary>
        /// 1 when this version is newer than other, -1 when older, 0 when equal.
        /// </summary>
        public int Compare(fcVersion other)
        {
            for (int i = 0; i < parts.Length; i++)
            {
                if (parts[i] != other.parts[i])
                {
                    return parts[i] > other.parts[i] ? 1 : -1;
                }
            }
            return 0;
        }

        public override string ToString()
        {
            return String.Join(".", parts);
        }
    }
}
