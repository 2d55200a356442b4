// Stand-in for DevExpress (not the real library): barcode symbologies. EAN-13, EAN-8 and Code 128 make
// their real bar patterns (drawn in previews, prints and PDFs); the other symbologies print their text.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraPrinting.BarCode
{
    public enum Code128Charset { CharsetA, CharsetB, CharsetC, CharsetAuto }

    public enum QRCodeCompactionMode { Numeric, AlphaNumeric, Byte }

    public enum QRCodeErrorCorrectionLevel { L, M, Q, H }

    /// <summary>
    /// DevExpress lists explicit QR versions (Version1 to Version40) alongside AutoVersion, but
    /// this stub offers only AutoVersion.
    /// </summary>
    public enum QRCodeVersion { AutoVersion }

    public abstract class BarCodeGeneratorBase
    {
        internal abstract string Name { get; }

        /// <summary>Modules (true = bar) for the text, or null when the text cannot be encoded.</summary>
        internal virtual bool[] Encode(string text) => null;

        /// <summary>The human-readable text printed under the bars.</summary>
        internal virtual string DisplayText(string text) => text;

        internal static bool[] Modules(IEnumerable<string> widths)
        {
            var modules = new List<bool>();
            foreach (var w in widths)
            {
                for (var i = 0; i < w.Length; i++) modules.AddRange(Enumerable.Repeat(i % 2 == 0, w[i] - '0'));
            }
            return modules.ToArray();
        }
    }

    public class EAN13Generator : BarCodeGeneratorBase
    {
        static readonly string[] L = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        static readonly string[] Parity = { "LLLLLL", "LLGLGG", "LLGGLG", "LLGGGL", "LGLLGG", "LGGLLG", "LGGGLL", "LGLGLG", "LGLGGL", "LGGLGL" };

        internal override string Name => "EAN-13";

        /// <summary>12 digits, or 13 whose last is replaced by the computed check digit.</summary>
        internal override bool[] Encode(string text)
        {
            var digits = Digits(text, 12);
            if (digits == null) return null;
            var s = new System.Text.StringBuilder("101");
            for (var i = 1; i < 7; i++) s.Append(Parity[digits[0]][i - 1] == 'L' ? L[digits[i]] : Reverse(Complement(L[digits[i]])));
            s.Append("01010");
            for (var i = 7; i < 13; i++) s.Append(Complement(L[digits[i]]));
            s.Append("101");
            return s.ToString().Select(c => c == '1').ToArray();
        }

        internal override string DisplayText(string text)
        {
            var digits = Digits(text, 12);
            return digits == null ? text : string.Concat(digits);
        }

        /// <summary>The first n digits of the text plus their EAN check digit; null when the text is not n or n+1 digits.</summary>
        internal static int[] Digits(string text, int n)
        {
            text = (text ?? "").Trim();
            if ((text.Length != n && text.Length != n + 1) || text.Any(c => c < '0' || c > '9')) return null;
            var digits = text.Take(n).Select(c => c - '0').ToList();
            var sum = digits.Select((d, i) => d * ((n - i) % 2 == 1 ? 3 : 1)).Sum();
            digits.Add((10 - sum % 10) % 10);
            return digits.ToArray();
        }

        internal static string Complement(string s) => new string(s.Select(c => c == '1' ? '0' : '1').ToArray());

        internal static string Reverse(string s) => new string(s.Reverse().ToArray());

        internal static string LCode(int digit) => L[digit];
    }

    public class EAN8Generator : BarCodeGeneratorBase
    {
        internal override string Name => "EAN-8";

        internal override bool[] Encode(string text)
        {
            var digits = EAN13Generator.Digits(text, 7);
            if (digits == null) return null;
            var s = "101" + string.Concat(digits.Take(4).Select(EAN13Generator.LCode)) + "01010"
                + string.Concat(digits.Skip(4).Select(d => EAN13Generator.Complement(EAN13Generator.LCode(d)))) + "101";
            return s.Select(c => c == '1').ToArray();
        }

        internal override string DisplayText(string text)
        {
            var digits = EAN13Generator.Digits(text, 7);
            return digits == null ? text : string.Concat(digits);
        }
    }

    public class Code128Generator : BarCodeGeneratorBase
    {
        static readonly string[] Patterns =
        {
            "212222", "222122", "222221", "121223", "121322", "131222", "122213", "122312", "132212", "221213",
            "221312", "231212", "112232", "122132", "122231", "113222", "123122", "123221", "223211", "221132",
            "221231", "213212", "223112", "312131", "311222", "321122", "321221", "312212", "322112", "322211",
            "212123", "212321", "232121", "111323", "131123", "131321", "112313", "132113", "132311", "211313",
            "231113", "231311", "112133", "112331", "132131", "113123", "113321", "133121", "313121", "211331",
            "231131", "213113", "213311", "213131", "311123", "311321", "331121", "312113", "312311", "332111",
            "314111", "221411", "431111", "111224", "111422", "121124", "121421", "141122", "141221", "112214",
            "112412", "122114", "122411", "142112", "142211", "241211", "221114", "413111", "241112", "134111",
            "111242", "121142", "121241", "114212", "124112", "124211", "411212", "421112", "421211", "212141",
            "214121", "412121", "111143", "111341", "131141", "114113", "114311", "411113", "411311", "113141",
            "114131", "311141", "411131", "211412", "211214", "211232", "2331112",
        };

        public Code128Charset CharacterSet { get; set; } = Code128Charset.CharsetAuto;

        internal override string Name => "Code 128";

        /// <summary>Code C for an even run of digits (charset C or auto), otherwise code B (printable ASCII).</summary>
        internal override bool[] Encode(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            var values = new List<int>();
            var digitsOnly = text.Length % 2 == 0 && text.All(c => c >= '0' && c <= '9');
            // Code set A is never used. Any text that does not go to code C is encoded wholly in
            // code B, even with CharsetA set. Control characters below 32, which DevExpress
            // encodes in set A, therefore make Encode return null.
            if (digitsOnly && (CharacterSet == Code128Charset.CharsetC || CharacterSet == Code128Charset.CharsetAuto && text.Length >= 4))
            {
                values.Add(105);
                for (var i = 0; i < text.Length; i += 2) values.Add(int.Parse(text.Substring(i, 2)));
            }
            else
            {
                if (text.Any(c => c < 32 || c > 127)) return null;
                values.Add(104);
                values.AddRange(text.Select(c => c - 32));
            }
            var check = values[0];
            for (var i = 1; i < values.Count; i++) check += values[i] * i;
            values.Add(check % 103);
            values.Add(106);
            return Modules(values.Select(v => Patterns[v]));
        }
    }

    public class QRCodeGenerator : BarCodeGeneratorBase
    {
        internal override string Name => "QR";
        /// <summary>
        /// These three settings are only stored. QRCodeGenerator does not override Encode, so it
        /// prints its text instead of the matrix DevExpress draws.
        /// </summary>
        public QRCodeCompactionMode CompactionMode { get; set; } = QRCodeCompactionMode.AlphaNumeric;
        public QRCodeErrorCorrectionLevel ErrorCorrectionLevel { get; set; } = QRCodeErrorCorrectionLevel.L;
        public QRCodeVersion Version { get; set; }
    }
}
