/*
 * Pairs a format GUID with a 32-bit property id to form a device property key, with marshaling
 * attributes so the struct can be passed to native calls in that layout.
 */
using System;
using System.Runtime.InteropServices;

namespace TestCEF.Driver
{
    /// <summary>
    /// 属性关键词
    /// </summary>
    internal struct DevPropKey
    {
        [MarshalAs(UnmanagedType.Struct)]
        public Guid fmtid;

        [MarshalAs(UnmanagedType.U4)]
        public uint pid;


        public DevPropKey(Guid fmtid, uint pid)
        {
            this.fmtid = fmtid;
            this.pid = pid;
        }

        /// <summary>
        /// Builds the GUID from its eleven parts in the order the Guid constructor takes them, so a
        /// key can be written from its GUID components.
        /// </summary>
        public DevPropKey(uint a, ushort b, ushort c, byte d, byte e, byte f, byte g, byte h,
            byte i, byte j, byte k, uint pid)
        {
            fmtid = new Guid(a, b, c, d, e, f, g, h, i, j, k);
            this.pid = pid;
        }
    }
}
