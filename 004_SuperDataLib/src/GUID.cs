/*
 * Declares value types whose field order and fixed-size arrays mirror native structures used for
 * device interface and HID queries through platform invoke. C# structs marshal with sequential
 * layout by default, so the declared order is the in-memory order, and reordering a field shifts
 * every field after it. Each MarshalAs ByValArray attribute stores its array inline with the
 * stated element count instead of as a pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace SuperDataLib
{
    #region =====公共类=====
   public struct GUID
    {
        /// <summary>
        /// The four arrays hold 4 + 2 + 2 + 8 = 16 inline bytes in total.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Data1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Data2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Data3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Data4;
    }
    public struct HIDD_ATTRIBUTES
    {
        public Int32 Size;
        public UInt16 VendorID;
        public UInt16 ProductID;
        public UInt16 VersionNumber;
    }
    public struct HIDP_CAPS
    {
        public Int16 Usage;
        public Int16 UsagePage;
        public Int16 InputReportByteLength;
        public Int16 OutputReportByteLength;
        public Int16 FeatureReportByteLength;
        /// <summary>
        /// Sixteen Int16 values sit inline between the report lengths and the counts, which keeps
        /// the count fields at their marshaled offsets.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Int16[] Reserved;
        public Int16 NumberLinkCollectionNodes;
        public Int16 NumberInputButtonCaps;
        public Int16 NumberInputValueCaps;
        public Int16 NumberInputDataIndices;
        public Int16 NumberOutputButtonCaps;
        public Int16 NumberOutputValueCaps;
        public Int16 NumberOutputDataIndices;
        public Int16 NumberFeatureButtonCaps;
        public Int16 NumberFeatureValueCaps;
        public Int16 NumberFeatureDataIndices;
    }
    public struct SP_DEVICE_INTERFACE_DETAIL_DATA
    {
        public Int32 cbSize;
        /// <summary>
        /// DevicePath is read as 255 raw bytes, and the caller has to turn it into a string.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
        public Byte[] DevicePath;
    }
    public struct SP_DEVINFO_DATA
    {
        public Int32 cbSize;
        public GUID ClassGuid;
        public Int32 DevInst;
        public Int32 Reserved;
    }
    public struct SP_INTERFACE_DEVICE_DATA
    {
        public Int32 cbSize;
        public GUID InterfaceClassGuid;
        public Int32 Flags;
        public Int32 Reserved;
    }
    public struct SP_INTERFACE_DEVICE_DATA_64
    {
        /// <summary>
        /// Unlike SP_INTERFACE_DEVICE_DATA, cbSize here is a 64-bit long, which moves the offsets
        /// of all the fields after it.
        /// </summary>
        public long cbSize;
        public GUID InterfaceClassGuid;
        public Int32 Flags;
        public Int32 Reserved;
    }
    #endregion
}
