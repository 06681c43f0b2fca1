/*
 * Pairs an integer vendor id with its name as a plain value type.
 */
namespace HDDformat {
    public struct Vendor_Id {
        
        public int VendorId;
        
        public string VendorName;

        public Vendor_Id(int id, string name) {
            this.VendorId = id;
            this.VendorName = name;
        }
    }
}
