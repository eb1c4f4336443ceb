/*
 * Lays out a native driver status block, marshaled byte for byte inside SendCmdOutParams.
 */
namespace GetHardId
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Pack=1 leaves out padding, so field offsets match the native layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    internal struct DriverStatus
    {
        public byte bDriverError;
        public byte bIDEStatus;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
        public byte[] bReserved;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
        public uint[] dwReserved;
    }
}
