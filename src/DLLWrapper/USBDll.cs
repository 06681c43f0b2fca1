/*
 * Declares stdcall bindings to the native USBLib.dll for finding USB devices, reading their
 * details, switching an access lamp, formatting a device and reading progress, along with the
 * interop structs and the result-code enum they use. Nothing here keeps state or wraps the calls,
 * so callers make and order the native calls themselves.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;


namespace DLLWrapper
{
    public class USBDll
    {
        /// <summary>
        /// Members take consecutive values from 0, so inserting one shifts every later value away
        /// from the numbers in the trailing comments.
        /// </summary>
        public enum FormatRet : int
        {            	
            FR_Normal = 0,                // = 0,
            FR_DeviceNotFound,            // = 1,
            FR_DriveLockFailed,           // = 2,
            FR_DeviceOpenError,           // = 3,
            FR_CreateDiskError,           // = 4,
            FR_SetDriveLayoutError,       // = 5,
            FR_DiskVerifyError,           // = 6,
	        FR_UpdatePropertyError,       // = 7,
            FR_GetProcAddressError,       // = 8,
            FR_FormatDeviceLock,          // = 9,
	        FR_FormatExError              // = 10
        }

        /// <summary>
        /// With Pack = 4 the five UInt32 fields form a 20-byte block passed by ref to GetDevInfo,
        /// so field order and types must match the native layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DevInfo
        {
            public UInt32 DeviceIndex;
            public UInt32 VID;
            public UInt32 PID;
            public UInt32 Volume;
            public UInt32 DiskSize;
        }

        [DllImport("USBLib.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void CFmUSBIoCtrl();

        [DllImport("USBLib.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetDeviceNum();

        /// <summary>
        /// Each StringBuilder is marshalled as a writable buffer, so its capacity must be set
        /// before the call.
        /// </summary>
        [DllImport("USBLib.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetDevInfo(int idx, ref DevInfo info, StringBuilder DevicePath, StringBuilder Manufacturer, StringBuilder Product, StringBuilder SerialNumber);

        [DllImport("USBLib.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void AccessLamp(int DevIdx, bool blnOn);

        /// <summary>
        /// By default the string is marshalled as ANSI and the bool as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("USBLib.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int FormatFunc(string DevicePath, bool IsFat32);

        [DllImport("USBLib.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void SearchDevice();

        [DllImport("USBLib.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetProgressNum();

        /// <summary>
        /// Explicit offsets overlay lowpart and highpart on QuadPart; on little-endian hardware
        /// QuadPart 4294967298 reads as lowpart 2 and highpart 1.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct LARGE_INTEGER
        {
            [FieldOffset(0)]
            public UInt32 lowpart;
            [FieldOffset(4)]
            public int highpart;

            [FieldOffset(0)]
            public Int64 QuadPart;
        }

    }
}
