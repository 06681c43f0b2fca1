using DLLWrapper;
using HDDformat;
using Xunit;

namespace HDDformat.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// sizeMB is the disk size in megabytes.
        /// </summary>
        private static CDevInfo Disk(uint vid, uint volume, uint sizeMB)
        {
            return new CDevInfo(new USBDll.DevInfo { VID = vid, Volume = volume, DiskSize = sizeMB });
        }

        [Fact]
        public void VendorNameIsFoundByItsIdAndIsEmptyForAnUnknownId()
        {
            Assert.Equal("EndPoints Inc.", CVendor.GetVendorName(0x03e8));
            Assert.Equal("Intel Corporation", CVendor.GetVendorName(0x8086));
            Assert.Equal("", CVendor.GetVendorName(0x0001));
            Assert.Equal("Melco, Inc.", Disk(0x0411, 0, 0).Vendor);
        }

        [Fact]
        public void DriveLettersComeFromTheVolumeBitMaskWithAAsBitZero()
        {
            // Bits 0, 2 and 25 give A, C and Z, each letter followed by a space.
            Assert.Equal("A: C: Z: ", Disk(0, 1u | 1u << 2 | 1u << 25, 0).Volume);
            Assert.Equal("", Disk(0, 0, 0).Volume);
        }

        [Fact]
        public void SizeIsShownInMegabytesUnderAThousandAndInWholeGigabytesFromThere()
        {
            Assert.Equal("999 MB", Disk(0, 0, 999).DSize);
            // Gigabytes are megabytes divided by 1000 and truncated: 1999 MB gives 1 GB.
            Assert.Equal("1 GB", Disk(0, 0, 1999).DSize);
            Assert.Equal(1u, Disk(0, 0, 1999).DiskSizeGB);
            Assert.Equal("3,000 GB", Disk(0, 0, 3000000).DSize);
        }

        [Fact]
        public void ListLineCutsEachColumnToItsWidth()
        {
            CDevInfo disk = Disk(0, 1u << 4, 500000);
            disk.Manufacturer = "Manufacturer";
            disk.Product = "A product name longer than its column";

            // Bit 4 gives E. Columns cut to 10 and 25 characters lose their closing bracket, and
            // the size column is padded with spaces.
            Assert.Equal("[Manufactu" + " " + "[A product name longer th" + " " + "容量[500 GB]     " + " " + "ドライブ[E: ]", disk.ToString());
        }
    }
}
