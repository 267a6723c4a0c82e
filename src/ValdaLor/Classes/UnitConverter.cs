/*
 * Converts a numeric value between units of the same measured quantity and formats the result as
 * text. A static Units table holds one list of UnitConverter entries per group, and each entry
 * carries a coefficient relative to its group's base unit, the entry with coefficient 1.
 * ConvertString calls Convert and passes the number to ToSuperscriptScientificNotation, which uses
 * ConvertToSuperscript for the exponent. Convert scales linearly through the coefficients, except
 * when the source unit's group has the temperature name; then ConvertTemperature applies offset
 * formulas keyed on UnitName.
 */
using System;
using System.Collections.Generic;

namespace ValdaLor.Classes
{
    /// <summary>
    /// Each instance describes one unit, and its Group points at an element of
    /// UnitGroup.UnitGroups.
    /// </summary>
    public class UnitConverter
    {
        // ویژگیها
        public UnitGroup Group { get; set; }
        /// <summary>
        /// In the Units table this receives the Persian unit word, and ConvertTemperature matches
        /// these exact strings, so renaming a temperature entry makes its conversion throw an
        /// ArgumentException.
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        /// In the Units table this receives the Latin abbreviation, such as "km"; for temperature
        /// it differs from UnitSymbol, as "°C" here against "C" there.
        /// </summary>
        public string UnitPersianName { get; set; }
        public string UnitSymbol { get; set; }
        /// <summary>
        /// Number of base units in one of this unit, e.g. 1000 for the kilometre entry whose
        /// group's metre entry has 1; temperature entries hold 1, which plays no part when Convert
        /// routes them to ConvertTemperature.
        /// </summary>
        public double Coefficient { get; set; }

        // سازنده
        public UnitConverter(UnitGroup group, string unitName, string unitPersianName, string  unitSymbol, double coefficient)
        {
            // Arguments are stored as given with no checks; a null group only fails later, when
            // Convert reads Group.Name.
            Group = group;
            UnitName = unitName;
            UnitPersianName = unitPersianName;
            UnitSymbol = unitSymbol;
            Coefficient = coefficient;
        }


        public override string ToString()
        {
            // For the kilometre entry this yields "km (کیلومتر ( km ) )", with the abbreviation
            // first and the Persian word inside the parentheses.
            return UnitPersianName + " (" + UnitName + " ( " + UnitSymbol + " ) )";
        }

        public static string ConvertString(double value, UnitConverter fromUnit, UnitConverter toUnit)
        {
            // Seven decimal places are passed explicitly, the same as the formatter's default.
            return UnitConverter.ToSuperscriptScientificNotation(UnitConverter.Convert(value, fromUnit, toUnit), 7);
        }

        public static double Convert(double value, UnitConverter fromUnit, UnitConverter toUnit)
        {
            // Only the source unit's group is tested, by its Name text rather than its position in
            // UnitGroups; the target is taken to belong to the same group, and unknown temperature
            // names surface as an ArgumentException from ConvertTemperature.
            if (fromUnit.Group.Name == "دما")
            {
                double temp = ConvertTemperature(value, fromUnit.UnitName, toUnit.UnitName);
                return temp;
            }
            else
            {
                // The value is scaled into the base unit, then divided into the target, e.g. 1
                // mile to feet gives 1 × 1609.344 / 0.3048 = 5280. A target coefficient of 0 would
                // give infinity or NaN; every coefficient in the table is nonzero.
                double convertedValue = value * fromUnit.Coefficient / toUnit.Coefficient;
                return convertedValue;
            }

        }


        /// <summary>
        /// Magnitudes above one million, or below one millionth except zero, take the scientific
        /// branch; everything else, including exactly 1000000, gets fixed-point text with trailing
        /// zeros removed.
        /// </summary>
        public static string ToSuperscriptScientificNotation(double value, int decimalPlaces = 7)
        {
            // بررسی مقدار عددی
            if (Math.Abs(value) > 1000000 || (Math.Abs(value) < 0.000001 && value != 0))
            {
                // استفاده از نماد علمی رسمی ریاضی با قابلیت توان معمولی
                string formatted = value.ToString($"E{decimalPlaces}");
                // مثال: 1.23456789E+005

                // جدا کردن پایه و توان
                int expIndex = formatted.IndexOf('E');
                // Without an exponent marker there is nothing to split, so the formatted text is
                // returned unchanged.
                if (expIndex == -1)
                    return formatted;

                // The base keeps every requested decimal, so unlike the fixed branch its trailing
                // zeros stay, e.g. 5e-7 gives "5.0000000".
                string basePart = formatted.Substring(0, expIndex);
                // The text after 'E' holds a sign and zero padding, such as "+005" or "-007";
                // int.TryParse accepts both and yields 5 or -7, dropping the padding.
                int expValue;

                // گرفتن توان (مثبت یا منفی)
                if (!int.TryParse(formatted.Substring(expIndex + 1), out expValue))
                    return formatted;

                // تبدیل توان به سوپراسکریپت
                string superExp = ConvertToSuperscript(expValue);

                // Tracing 5e-7: "5.0000000E-007" splits into "5.0000000" and -7, giving "5.0000000
                // x 10⁻⁷".
                return basePart + " x 10" + superExp;  // مثال: 1.2345679 x 10⁵
            }
            else
            {
                // برای مقدار های معمولی عدد را به صورت معمول با رقم های اعشار واقعی نمایش می دهیم
                var temp = value.ToString($"F{decimalPlaces}").TrimEnd('0').TrimEnd('.'); ;

                // Text such as "1500.2500000" loses its trailing zeros and then any bare point,
                // becoming "1500.25"; "2000.0000000" becomes "2000" because the first TrimEnd
                // stops at the point before reaching the integer's zeros.
                return temp;
            }
        }

        /// <summary>
        /// Maps each character of the integer's decimal text to its superscript form, so -12
        /// becomes "⁻¹²"; any other character is copied unchanged by the default case.
        /// </summary>
        public static string ConvertToSuperscript(int exponent)
        {
            string expStr = exponent.ToString();
            var sb = new System.Text.StringBuilder();

            foreach (char c in expStr)
            {
                switch (c)
                {
                    case '-': sb.Append('⁻'); break;
                    case '+': sb.Append('⁺'); break;
                    case '0': sb.Append('⁰'); break;
                    case '1': sb.Append('¹'); break;
                    case '2': sb.Append('²'); break;
                    case '3': sb.Append('³'); break;
                    case '4': sb.Append('⁴'); break;
                    case '5': sb.Append('⁵'); break;
                    case '6': sb.Append('⁶'); break;
                    case '7': sb.Append('⁷'); break;
                    case '8': sb.Append('⁸'); break;
                    case '9': sb.Append('⁹'); break;
                    default: sb.Append(c); break;
                }
            }

            return sb.ToString();
        }

        //===========================
        private static double ConvertTemperature(double value, string fromUnit, string toUnit)
        {
            // Converts through Celsius: the first switch brings the input to Celsius and the
            // second takes Celsius to the target, so each unit needs one formula per direction
            // rather than one per pair.
            double celsius;
            switch (fromUnit)
            {
                case "سانتیگراد":
                    celsius = value;
                    break;
                case "فارنهایت":
                    // E.g. 212 °F gives (212 − 32) × 5/9 = 100 °C; the 5.0 and 9.0 literals keep
                    // the division in floating point, where integer 5/9 would be 0.
                    celsius = (value - 32) * 5.0 / 9.0;
                    break;
                case "کلوین":
                    celsius = value - 273.15;
                    break;
                // An unrecognised source name throws before any arithmetic, so a non-temperature
                // unit sent here fails rather than returning a number.
                default:
                    throw new ArgumentException("Unknown temperature unit: " + fromUnit);
            }

            switch (toUnit)
            {
                case "سانتیگراد":
                    return celsius;
                case "فارنهایت":
                    // Continuing the example, 100 °C to Fahrenheit gives 100 × 9/5 + 32 = 212.
                    return (celsius * 9.0 / 5.0) + 32;
                case "کلوین":
                    // Adds back the same 273.15 subtracted in the first switch, so Kelvin to
                    // Kelvin returns the input up to floating-point rounding.
                    return celsius + 273.15;
                default:
                    throw new ArgumentException("Unknown temperature unit: " + toUnit);
            }
        }

        // =================== استاتیک جدول تمام واحدها
        public static List<UnitConverter>[] Units = new List<UnitConverter>[]
        {
            // طول
            new List<UnitConverter>
            {
                // Units holds one list per group in UnitGroup.UnitGroups order, list i using
                // UnitGroups[i] for i from 0 to 6, so UnitGroups needs at least seven entries when
                // this static field initializes or the type initializer throws. In each list the
                // first entry has coefficient 1 and is the base the other coefficients are
                // measured in.
                new UnitConverter(UnitGroup.UnitGroups[0], "متر", "m", "m", 1),//-- ضریب تبدیل  به متر
                new UnitConverter(UnitGroup.UnitGroups[0],"کیلومتر","km","km", 1000),
                new UnitConverter(UnitGroup.UnitGroups[0],"دسی متر","dm","dm", 0.1),
                new UnitConverter(UnitGroup.UnitGroups[0],"سانتی متر","cm","cm", 0.01),
                new UnitConverter(UnitGroup.UnitGroups[0],"میلی متر","mm","mm", 0.001),
                new UnitConverter(UnitGroup.UnitGroups[0],"میکرومتر","μm","μm", 0.000001),
                new UnitConverter(UnitGroup.UnitGroups[0],"نانومتر","nm","nm", 0.000000001),
                new UnitConverter(UnitGroup.UnitGroups[0],"پیکومتر","pm","pm", 0.000000000001),
                new UnitConverter(UnitGroup.UnitGroups[0],"فماتومتر","fm","fm", 1e-15),
                new UnitConverter(UnitGroup.UnitGroups[0],"مایل","mi","mi", 1609.344), // ضریب تبدیل معادل 1609 متر
                new UnitConverter(UnitGroup.UnitGroups[0],"یارد","yd","yd", 0.9144), // ضریب تبدیل معادل 0.9144 متر
                new UnitConverter(UnitGroup.UnitGroups[0],"فوت","ftUS","ftUS", 0.3048), // ضریب تبدیل معادل 0.3048 متر
                new UnitConverter(UnitGroup.UnitGroups[0],"اینچ","in","in", 0.0254) // ضریب تبدیل معادل 0.0254 متر

            },

            // جرم
            new List<UnitConverter>
            {
                new UnitConverter(UnitGroup.UnitGroups[1],"کیلوگرم","kg","kg", 1),//-- ضریب تبدیل  به کیلوگرم
                new UnitConverter(UnitGroup.UnitGroups[1],"تن","t","t", 1000),
                new UnitConverter(UnitGroup.UnitGroups[1],"گرم","g","g", 1e-3),
                new UnitConverter(UnitGroup.UnitGroups[1],"میلی گرم","mg","mg", 1e-6),
                new UnitConverter(UnitGroup.UnitGroups[1],"میکروگرم","μg","μg", 1e-9),
                new UnitConverter(UnitGroup.UnitGroups[1],"پوند","lb","lb", 0.45359237),// تبدیل به کیلوگرم
                new UnitConverter(UnitGroup.UnitGroups[1],"اونس","oz","oz", 0.02834952),//تبدیل به کیلوگرم
                new UnitConverter(UnitGroup.UnitGroups[1],"قیراط","Caret","Caret", 0.0002 ),// تبدیل به کیلوگرم
                new UnitConverter(UnitGroup.UnitGroups[1],"میلی کلاغ","mk","mk", 0.0002),// تبدیل به کیلوگرم
                new UnitConverter(UnitGroup.UnitGroups[1],"کوانتال","oq","oq", 100 )// تبدیل به کیلوگرم
            },

            // مساحت
            new List<UnitConverter>
            {
                new UnitConverter(UnitGroup.UnitGroups[2],"متر مربع","m²","m²", 1), //-- ضریب تبدیل به متر مربع
                new UnitConverter(UnitGroup.UnitGroups[2],"کیلومتر مربع","km²","km²", 1000000),
                new UnitConverter(UnitGroup.UnitGroups[2],"سانتی متر مربع","cm²","cm²", 1e-4),
                new UnitConverter(UnitGroup.UnitGroups[2],"میلی متر مربع","mm²","mm²", 1e-6),
                new UnitConverter(UnitGroup.UnitGroups[2],"هکتار","ha","ha", 10000),
                new UnitConverter(UnitGroup.UnitGroups[2],"ایکر","acre","acre", 4046.8564224),// تبدیل به متر مربع
                new UnitConverter(UnitGroup.UnitGroups[2],"مایل مربع","mi²","mi²", 2589988.110336),// تبدیل به متر مربع
                new UnitConverter(UnitGroup.UnitGroups[2],"یارد مربع","yd²","yd²", 0.83612736),//تبدیل به متر مربع
                new UnitConverter(UnitGroup.UnitGroups[2],"فوت مربع","ft²","ft²", 0.09290304),//تبدیل به متر مربع
                new UnitConverter(UnitGroup.UnitGroups[2],"اینچ مربع","in²","in²", 0.00064516)//تبدیل به متر مربع

            },

            // حجم/مایعات
            new List<UnitConverter>
            {
                new UnitConverter(UnitGroup.UnitGroups[3],"متر مکعب","m³","m³", 1), //-- ضریب تبدیل به متر مکعب
                new UnitConverter(UnitGroup.UnitGroups[3],"لیتر","l","l", 1e-3),
                new UnitConverter(UnitGroup.UnitGroups[3],"سانتی متر مکعب","cm³","cm³", 1e-6),
                new UnitConverter(UnitGroup.UnitGroups[3],"گالن آمریکا","gal_US","gal_US", 0.00378541),//ضریب تبدیل به متر مکعب
                new UnitConverter(UnitGroup.UnitGroups[3],"میلی لیتر","ml","ml", 1e-6),
                new UnitConverter(UnitGroup.UnitGroups[3],"سی سی","cc","cc", 1e-6)
            },

            // زمان
            new List<UnitConverter>
            {
                new UnitConverter(UnitGroup.UnitGroups[4],"ثانیه","s","s", 1),//-- ضریب تبدیل به ثانیه
                new UnitConverter(UnitGroup.UnitGroups[4],"میلی ثانیه","ms","ms", 0.001),
                new UnitConverter(UnitGroup.UnitGroups[4],"میکروثانیه","μs","μs", 0.000001),
                new UnitConverter(UnitGroup.UnitGroups[4],"دقیقه","min","min", 60),
                new UnitConverter(UnitGroup.UnitGroups[4],"ساعت","h","h", 3600),
                new UnitConverter(UnitGroup.UnitGroups[4],"روز","d","d", 86400),
                new UnitConverter(UnitGroup.UnitGroups[4],"هفته","wk","wk", 604800)
            },

            // فشار
            new List<UnitConverter>
            {
                new UnitConverter(UnitGroup.UnitGroups[5],"پاسکال","Pa","Pa", 1), //-- ضریب تبدیل به پاسکال
                new UnitConverter(UnitGroup.UnitGroups[5],"بار","bar","bar", 100000),
                new UnitConverter(UnitGroup.UnitGroups[5],"هکتوپاسکال","hPa","hPa", 100),
                new UnitConverter(UnitGroup.UnitGroups[5],"پوند بر اینچ مربع","psi","psi", 6894.7572931),
                new UnitConverter(UnitGroup.UnitGroups[5],"گیگاپاسکال","GPa","GPa", 1e9),
                new UnitConverter(UnitGroup.UnitGroups[5],"مگاپاسکال","MPa","MPa", 1e6),
                new UnitConverter(UnitGroup.UnitGroups[5],"کیلوپاسکال","kPa","kPa", 1000),
                new UnitConverter(UnitGroup.UnitGroups[5],"اتمسفر","atm","atm", 101325),// ضریب تبدیل به پاسکال
                new UnitConverter(UnitGroup.UnitGroups[5],"میلی متر جیوه","mmHg","mmHg", 133.32238742),//ضریب تبدیل به پاسکال
                new UnitConverter(UnitGroup.UnitGroups[5],"تور","Torr","Torr", 133.32236842)//ضریب تبدیل به پاسکال
            },

            // دما
            new List<UnitConverter>
            {
                new UnitConverter(UnitGroup.UnitGroups[6],"سانتیگراد","°C","C", 1),
                new UnitConverter(UnitGroup.UnitGroups[6],"فارنهایت","°F","F", 1),
                new UnitConverter(UnitGroup.UnitGroups[6],"کلوین","K","K", 1)
            }
        };
    }
}
