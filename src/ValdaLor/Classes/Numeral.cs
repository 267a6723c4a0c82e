/*
 * Static helpers that turn barcode text into encoded strings with check characters, validate
 * barcodes by type, compute a 12-digit check digit and convert numbers from strings. EAN13 and
 * Code128 compute their own checksums and then map each digit or the check value onto character
 * ranges, while Code39 only wraps the text in asterisks. BarcodeValid hands the character checks
 * for the Code 39 and Code 128 types to StringTools.
 */
using System;

namespace ValdaLor.Classes
{
    public class Numeral
    {
        #region Static methods

        public static string EAN13(string chaine)
        {
            // Normalises to 12 digits: 13 drops the last character, 12 gets a leading zero and
            // drops the last, 8 gets five leading zeros and drops the last, shorter input is
            // left-padded with zeros, and anything longer than 13 is kept as is.
            if (chaine.Length == 13)
                chaine = chaine.Substring(0, 12);
            else if (chaine.Length == 12)
                chaine = "0" + chaine.Substring(0, 11);
            else if (chaine.Length == 8)
                chaine = "00000" + chaine.Substring(0, 7);
            else if (chaine.Length < 12)
            {
                int i1 = 12 - chaine.Length;
                for (int i2 = 0; i2 < i1; i2++)
                    chaine = "0" + chaine;
            }

            int j = 0;
            string output = "";
            int counter;

            // Digits at odd indexes 1 to 11 are summed and tripled, those at even indexes are
            // added, and the check digit is (10 - j % 10) % 10. For "000000000001", j is 3 and the
            // check digit is 7.
            for (counter = 1; counter < 12; counter = counter + 2)
                j = j + System.Convert.ToInt32(chaine.Substring(counter, 1));
            j = j * 3;
            for (counter = 0; counter < 12; counter = counter + 2)
                j = j + System.Convert.ToInt32(chaine.Substring(counter, 1));
            chaine = chaine + (((10 - (j % 10)) % 10).ToString());
            // The first digit stays as text, and the second becomes 'A' plus its value (65 is
            // 'A').
            output = chaine.Substring(0, 1) + ((char)(65 + System.Convert.ToInt32(chaine.Substring(1, 1)))).ToString();

            int firstDigit = System.Convert.ToInt32(chaine.Substring(0, 1));
            // Digits 2 to 6 take either the 'A'-based or the 'K'-based letters, chosen by the
            // first digit; a first digit of 0 gives the 'A' set for all five.
            for (counter = 2; counter <= 6; counter = counter + 1)
            {
                bool condition = false;
                switch (counter)
                {
                    case (2):
                        if ((firstDigit >= 0) && (firstDigit <= 3))
                            condition = true;
                        break;
                    case (3):
                        if ((firstDigit == 0) || (firstDigit == 4) || (firstDigit == 7) || (firstDigit == 8))
                            condition = true;
                        break;
                    case (4):
                        if ((firstDigit == 0) || (firstDigit == 1) || (firstDigit == 4) || (firstDigit == 5) || (firstDigit == 9))
                            condition = true;
                        break;
                    case (5):
                        if ((firstDigit == 0) || (firstDigit == 2) || (firstDigit == 5) || (firstDigit == 6) || (firstDigit == 7))
                            condition = true;
                        break;
                    case (6):
                        if ((firstDigit == 0) || (firstDigit == 3) || (firstDigit == 6) || (firstDigit == 8) || (firstDigit == 9))
                            condition = true;
                        break;
                    default: break;
                }

                if (condition)
                    output = output + ((char)(65 + System.Convert.ToInt32(chaine.Substring(counter, 1)))).ToString();
                else
                    output = output + ((char)(75 + System.Convert.ToInt32(chaine.Substring(counter, 1)))).ToString();
            }

            // After "*", digits 7 to 12, including the check digit, become 'a' plus their value
            // and end with "+". The earlier input then yields "0AAAAAA*aaaabh+".
            output = output + "*";
            for (counter = 7; counter <= 12; counter = counter + 1)
                output = output + ((char)(97 + System.Convert.ToInt32(chaine.Substring(counter, 1)))).ToString();
            output = output + "+";

            return output;
        }

        public static bool BarcodeValid(int barcodeType, string barcode)
        {
            bool valid = false;
            switch (barcodeType)
            {
                case (int)ValdaLor.Enumeration.BarcodeType.EAN13:
                case (int)ValdaLor.Enumeration.BarcodeType.UPCA:
                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^\d+$");
                    // EAN13 and UPCA must be digits only and shorter than 14 characters; an
                    // unlisted type returns false.
                    if (r.IsMatch(barcode) && (barcode.Length < 14))
                        valid = true;
                    break;
                case (int)ValdaLor.Enumeration.BarcodeType.Code39:
                case (int)ValdaLor.Enumeration.BarcodeType.Code39Ext:
                    if (StringTools.Code39(barcode))
                        valid = true;
                    break;
                case (int)ValdaLor.Enumeration.BarcodeType.Code128A:
                case (int)ValdaLor.Enumeration.BarcodeType.Code128B:
                    if (StringTools.CodeASCII(barcode))
                        valid = true;
                    break;
            }

            return valid;
        }

        public static int GetCheckSum(string eanCode)
        {
            // Any length other than 12 returns 0 rather than a check digit.
            if (eanCode.Length != 12)
            {
                return 0;
            }
            
            double mSomme = 0;

            for (int i = 0; i < eanCode.Length; i++)
            {
                var digit = int.Parse(eanCode[i].ToString());
                // Even indexes have weight 1 and odd indexes weight 3; a non-digit character makes
                // int.Parse throw.
                mSomme = mSomme + ((i % 2 == 0) ? digit : (3 * digit));
            }

            // Distance up to the next multiple of ten, e.g. a sum of 23 gives 30 - 23 = 7, and a
            // sum of 30 gives 0.
            var checkSum = ((Math.Ceiling(mSomme / 10) * 10) - mSomme);
            return (int)(checkSum);
        }

        public static string Code128(string x)
        {
            int mPos, mSomme = 0;

            char[] mCharInversion = new char[] { 'Ã', 'Ä', 'Å', 'Æ', 'Ç', 'È', 'É', 'Ê' };
            int[] mCodes = new int[x.Length + 3];

            int mlen = x.Length;
            mCodes[0] = 104;
            // The checksum starts at 104, and each character adds its code minus 32 times its
            // 1-based position, taken modulo 103.
            mSomme = 104;

            for (mPos = 0; mPos < mlen; mPos++)
            {
                mCodes[mPos + 1] = x[mPos] - 32;

                int valSigne = mPos + 1;
                mSomme = mSomme + (valSigne * mCodes[mPos + 1]);
            }

            mCodes[mPos + 1] = mSomme % 103;
            mCodes[mPos + 2] = 106;

            char C1 = (char)(mCodes[mPos + 1]);

            char C2;

            // A check value above '^' (94), that is 95 to 102, is taken from the table at index C1
            // - 95; lower values are shifted up by 32. For "A": 104 + 33 = 137, and 137 % 103 =
            // 34, so C2 is 'B'.
            if (C1 > '^')
            {
                C2 = mCharInversion[C1 - 95];
            }
            else
            {
                C2 = (char)(C1 + 32);
            }

            return "Ë" + x + C2 + "Ì";

        }

        public static string Code39(string barcode)
        {
            // No check character is added.
            return "*" + barcode + "*";
        }

        public static double ToNumberStringDouble(double value, bool money)
        {
            // Formats with Utils.ToNumberStringList and parses the result; a negative value is
            // formatted as positive and its sign restored after parsing.
            if (value >= 0)
                return Double.Parse(
                    ValdaLor.Code.Utils.ToNumberStringList(value, money).Replace(",", ""));
            else
            {
                value = value * -1;
                return Double.Parse(
                    ValdaLor.Code.Utils.ToNumberStringList(value, money).Replace("-", "")) * -1;
            }
        }

        public static double ToDouble(string value)
        {
            double result = 0;
            // Returns 0 for any text that does not parse, including null.
            if (Double.TryParse(value, out result))
                result = Double.Parse(value);
            else
                result = 0;

            return result;
        }
        #endregion
    }
}
