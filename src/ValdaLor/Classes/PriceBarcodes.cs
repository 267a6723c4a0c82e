/*
 * Holds one process-wide set of price-barcode settings in static fields: an enable flag, a product
 * ID, a product amount and three integer counts. Every caller reads and writes the same values
 * through plain accessors with no checks, so a value set anywhere stays visible everywhere until
 * overwritten, and nothing in this class resets it.
 */
namespace ValdaLor.Classes
{
    public static class PriceBarcodes
    {
        static bool priceBarcodeEnable;
        public static bool PriceBarcodeEnable
        {
            get { return priceBarcodeEnable; }
            set { priceBarcodeEnable = value; }
        }

        static int productID;
        public static int ProductID
        {
            get { return productID; }
            set { productID = value; }
        }

        static double productAmount;
        public static double ProductAmount
        {
            get { return productAmount; }
            set { productAmount = value; }
        }

        static int barcodePreCount;
        public static int BarcodePreCount
        {
            get { return barcodePreCount; }
            set { barcodePreCount = value; }
        }

        static int barcodeCount;
        public static int BarcodeCount
        {
            get { return barcodeCount; }
            set { barcodeCount = value; }
        }

        static int barcodePostCount;
        public static int BarcodePostCount
        {
            get { return barcodePostCount; }
            set { barcodePostCount = value; }
        }


    }
}
