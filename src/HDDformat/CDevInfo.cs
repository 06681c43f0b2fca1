/*
 * Wraps one USB device record from the DLL wrapper, copying its index, IDs, drive-letter bitmask
 * and size in MB, and turns them into display strings. Volume decodes the bitmask into letters,
 * DSize chooses MB or GB, and ToString pads fields into fixed-width columns. The constructor
 * leaves Manufacturer, Product and SerialNumber unset, so callers assign them afterwards.
 */
using System;
using DLLWrapper;
namespace HDDformat
{
    public class CDevInfo
    {
        public UInt32 DeviceIndex;
        private UInt32 VID;
        private string Vender;
        private UInt32 PID;
        /// <summary>
        /// Bitmask where a set bit i means drive letter 'A'+i belongs to this device.
        /// </summary>
        private UInt32 _Volume;
        public string DevicePath;
        public string Manufacturer;
        public string Product;
        public string SerialNumber;
        /// <summary>
        /// Size in megabytes; the GB figures divide by 1000, not 1024.
        /// </summary>
        private UInt32 DiskSize;
        
        public string Vendor
        {
            get
            {
                return CVendor.GetVendorName((int)this.VID);
            }
        }

        public string Volume
        {
            get
            {
                string ret = "";
                // Example: _Volume 0x14 sets bits 2 and 4, giving "C: E: " with a trailing space.
                for (int i = 0; i < 32; i++)
                {
                    if ((this._Volume & ((UInt32)1 << i)) != 0)
                    {
                        ret = ret + System.Convert.ToString((char)('A' + i)) + ": ";
                    }
                }
                return ret;
            }
        }

        public UInt32 DiskSizeGB
        {
            get
            {
                return this.DiskSize / 1000;
            }
        }

        public UInt32 DiskSizeMB
        {
            get
            {
                return this.DiskSize;
            }
        }
        
        public string DSize
        {
            get
            {
                string ret = "";
                // Integer division picks the unit: 512 gives "512 MB", 1500 gives "1 GB" because
                // the remainder is dropped.
                if (this.DiskSize / 1000 < 1)
                {
                    ret = this.DiskSize.ToString("##,##0 MB");
                }
                else
                {
                    ret = (this.DiskSize / 1000).ToString("##,##0 GB");
                }
                return ret;
            }
        }

        public string VolumeLabel
        {
            get
            {
                //quick workaround , but not accurate.
                string ret = "";
                string volume = this.Volume;
                if (volume.Length >= 2)
                {
                    string str = volume.Substring(0, 2);
                }
                return ret;
            }
        }

        public CDevInfo(DLLWrapper.USBDll.DevInfo info)
        {
            this.DeviceIndex = info.DeviceIndex;
            this.VID = info.VID;
            this.PID = info.PID;
            this._Volume = info.Volume;
            this.DiskSize = info.DiskSize;
        }

        public override string ToString()
        {
            // Each part is padded with spaces, then cut to 10, 25 and 15 characters so the columns
            // line up. Longer values are truncated and lose their closing bracket. A null field
            // adds nothing to the text.
            return
            ("[" + this.Manufacturer + "]                    ").Substring(0, 10) +
            " " +
            ("[" + this.Product + "]                         ").Substring(0, 25) +
            " " +
            (Properties.Resources.LblDriveInfoDSize + "[" + this.DSize + "]               ").Substring(0, 15) +
            " " +
            Properties.Resources.LblDriveInfoDrive + "[" + this.Volume + "]";
        }
    }
}
