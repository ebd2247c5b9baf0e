/*
 * String helpers written as extension methods. They convert width and kana through the Win32
 * LCMapStringW call or VB StrConv, and remove spaces, line breaks and characters not allowed in
 * file names. They also wrap Deflate compression in Base64 and apply Rijndael encryption. The
 * compression pair and the encryption pair are each other's inverses and must keep matching
 * settings. Encrypt and Decrypt both depend on GenerateKeyFromPassword producing the same key and
 * IV every time.
 */
using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.IO;
using System.Globalization;
using System.Text;
using System.IO.Compression;
using System.Security.Cryptography;

namespace MemoLibrary_OBLELOR.Util
{
    /// <summary>
    /// 文字列操作ユーティリティー
    /// </summary>
    public static class StringUtil
    {
        /// <summary>
        /// The Unicode version of LCMapString, called twice by StringConvert with the current
        /// culture's locale id.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int LCMapStringW(int Locale, uint dwMapFlags, [MarshalAs(UnmanagedType.LPWStr)] string lpSrcStr, int cchSrc, [MarshalAs(UnmanagedType.LPWStr)] string lpDestStr, int cchDest);

        /// <summary>
        /// The values equal the Win32 mapping flags for LCMapStringW and can be combined with |, as
        /// in LCMAP_HALFWIDTH | LCMAP_KATAKANA; StringConvert passes the combined value through as
        /// a uint.
        /// </summary>
        public enum dwMapFlags : uint
        {
            NORM_IGNORECASE = 0x00000001,                    // 大文字と小文字の区別を禁止します
            NORM_IGNORENONSPACE = 0x00000002,           // セル単位のギャップを制御せずに破棄します
            NORM_IGNORESYMBOLS = 0x00000004,               // 非文字、記号、句読点を制御しません
            LCMAP_LOWERCASE = 0x00000100,                     // 指定された文字列を小文字に変換します（ANSI版ではサポートされません）
            LCMAP_UPPERCASE = 0x00000200,                    // 指定された文字列を大文字に変換します（ANSI版ではサポートされません）
            LCMAP_SORTKEY = 0x00000400,                            // ソートキーを作成します（ANSI版ではサポートされません）
            LCMAP_BYTEREV = 0x00000800,                            // byte reverse
            SORT_STRINGSORT = 0x00001000,                     // 記号と句読点を使います
            NORM_IGNOREKANATYPE = 0x00010000,             // 日本語のかなに対して、非文字との区別を無視します。たとえば、ひらがなのらとカタカナのラ
            NORM_IGNOREWIDTH = 0x00020000,                   // 二次当たり先決の文字が区別されないように禁止します。 例: A と A
            LCMAP_HIRAGANA = 0x00100000,                         // 指定された文字列を平仮名に変換します。（ANSI版ではサポートされません）
            LCMAP_KATAKANA = 0x00200000,                          // 指定された文字列を片仮名に変換します。（ANSI版ではサポートされません）
            LCMAP_HALFWIDTH = 0x00400000,                        // 指定された文字列を半角に変換します。（ANSI版ではサポートされません）
            LCMAP_FULLWIDTH = 0x00800000,                         // 指定された文字列を全角に変換します。（ANSI版ではサポートされません）
            LCMAP_LINGUISTIC_CASING = 0x01000000,          // 伝統的な大文字/小文字のルールよりも言語的ルールを使用してください。
            LCMAP_SIMPLIFIED_CHINESE = 0x02000000,     // 繁体字中国語を簡体字中国語に変換します。
            LCMAP_TRADITIONAL_CHINESE = 0x04000000   // 簡体字中国語を繁体字中国語に変換します。
        }

        /// <summary>
        /// 指定したフラグで文字列を変換する
        /// </summary>
        /// <param name="str">変換対象文字列</param>
        /// <returns>変換後文字列</returns>
        public static string StringConvert(this string str, dwMapFlags flags)
        {
            // The locale comes from the current thread's culture, so mappings such as case
            // conversion follow whatever culture the caller runs under.
            CultureInfo culture = CultureInfo.CurrentCulture;

            // The first call passes no buffer and a length of 0, which makes LCMapStringW return
            // the number of characters the result needs.
            int size = LCMapStringW(culture.LCID, (uint)flags, str, str.Length, null, 0);
            string result = new string(' ', size);
            // The second call fills a buffer sized from the first and returns the count actually
            // written; a failing call returns 0, which makes the result empty.
            int length = LCMapStringW(culture.LCID, (uint)flags, str, str.Length, result, result.Length);

            return result.Substring(0, length);
        }

        /// <summary>
        /// 半角英数を全角英数に変換する
        /// </summary>
        /// <param name="str">変換対象文字列</param>
        /// <returns>全角英数文字列</returns>
        public static string Han2Zen(this string str)
        {
            // kernel32 の LCMapString は Mono に無いので VB の StrConv（日本語ロケール）で変換する
            return Microsoft.VisualBasic.Strings.StrConv(str, Microsoft.VisualBasic.VbStrConv.Wide, 0x411);
        }

        /// <summary>
        /// 全角英数を半角英数に変換する
        /// </summary>
        /// <param name="str">変換対象文字列</param>
        /// <returns>半角英数文字列</returns>
        public static string Zen2Han(this string str)
        {
            // Inverse of Han2Zen: VbStrConv.Narrow with the same locale argument.
            return Microsoft.VisualBasic.Strings.StrConv(str, Microsoft.VisualBasic.VbStrConv.Narrow, 0x411);
        }

        /// <summary>
        /// 半角スペース、全角スペースを削除する
        /// </summary>
        /// <param name="str">対象文字列</param>
        /// <returns>削除後文字列</returns>
        public static string TrimWhitespace(this string str)
        {
            // Null and empty input both give an empty string, so callers never get null back.
            if (string.IsNullOrEmpty(str)) { return ""; }
            return str.Replace(" ", "").Replace("　", "");
        }

        /// <summary>
        /// 改行を削除する
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string TrimNewLine(this string str)
        {
            if (string.IsNullOrEmpty(str)) { return ""; }
            // CR and LF are removed separately, so both "a\r\nb" and "a\nb" become "ab".
            return str.Replace("\r", "").Replace("\n", "");
        }

        /// <summary>
        /// Built once: the platform's invalid file-name characters are escaped and wrapped in a
        /// character class, so any single one of them matches.
        /// </summary>
        private static string NO_VALID_FAILNAME_PATTERN = string.Format("[{0}]", Regex.Escape(new string(System.IO.Path.GetInvalidFileNameChars())));

        /// <summary>
        /// ファイル名として無効な文字を削除する
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string ValidFileName(this string name)
        {
            // Each match is deleted rather than replaced, so on Windows "a:b?.txt" becomes
            // "ab.txt"; the result is empty if every character was invalid.
            return Regex.Replace(name, NO_VALID_FAILNAME_PATTERN, "");
        }

        /// <summary>
        /// 半角スペース、全角スペースを置換する
        /// </summary>
        /// <param name="str">対象文字列</param>
        /// <returns>置換後文字列</returns>
        public static string ReplaceWhitespace(this string str, string newValue)
        {
            // Each space character is replaced on its own, so two adjacent spaces with newValue
            // "_" give "__".
            return str.Replace(" ", newValue).Replace("　", newValue);
        }

        #region 文字列を圧縮/解凍する
        /// <summary>
        /// 文字列を圧縮しBase64エンコードした文字列を返す
        /// </summary>
        /// <param name="st">圧縮対象の文字列</param>
        /// <returns>Base64エンコードされた圧縮後の文字列</returns>
        public static string String2Base64(this string st)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // leaveOpen is true, so closing the DeflateStream flushes the final compressed
                // block without closing ms, which is read right after.
                using (DeflateStream ds = new DeflateStream(ms, CompressionMode.Compress, true))
                {
                    //UTF-8形式の文字配列にして圧縮ストリームに書き込む
                    byte[] bdoc = Encoding.UTF8.GetBytes(st);
                    ds.Write(bdoc, 0, bdoc.Length);
                    // Close has to come before ms.ToArray(), or the array would miss the last
                    // compressed bytes; the Base64 output is then split into 76-character lines,
                    // which FromBase64String in Base642String ignores.
                    ds.Close();
                    //圧縮された配列をbase64エンコードで文字列化する
                    return Convert.ToBase64String(ms.ToArray(), Base64FormattingOptions.InsertLineBreaks);
                }
            }
        }

        /// <summary>
        /// Base64エンコードされた文字列をデコードして解凍し返す
        /// </summary>
        /// <param name="st">解凍対象のBase64エンコードされた文字列</param>
        /// <returns>解凍した文字列</returns>
        public static string Base642String(this string st)
        {
            //base64エンコードされているので、デコード
            byte[] bdoc = Convert.FromBase64String(st);
            //解凍しデコードする
            using (var ms = new MemoryStream())
            {
                using (MemoryStream msSrc = new MemoryStream(bdoc))
                {
                    // The whole Deflate stream is inflated into ms; input not produced by
                    // String2Base64 throws FormatException while decoding or InvalidDataException
                    // here.
                    using (System.IO.Compression.DeflateStream gzips = new System.IO.Compression.DeflateStream(msSrc, CompressionMode.Decompress))
                    {
                        gzips.CopyTo(ms);
                        gzips.Close();
                        ms.Position = 0;
                        return UTF8Encoding.UTF8.GetString(ms.ToArray());
                    }
                }
            }
        }

        /// <summary>
        /// パスワードからキーバイト列を作成します
        /// </summary>
        /// <param name="key"></param>
        /// <param name="iv"></param>
        private static void GenerateKeyFromPassword(out byte[] key, out byte[] iv)
        {
            // 本来Saltは秘密とすべき値
            byte[] salt = System.Text.Encoding.UTF8.GetBytes("YOUR_SALT_HERE");

            // PBKDF2 over fixed inputs, so every call yields the same bytes, and that is what lets
            // Encrypt and Decrypt agree; changing the password, salt or iteration count makes
            // earlier ciphertext undecryptable.
            var rfc2898 = new Rfc2898DeriveBytes("YOUR_PASSWORD_HERE", salt);
            rfc2898.IterationCount = 1000; // ループを千回として指定
            // Created only to read its default KeySize and BlockSize of 256 and 128 bits, which
            // give a 32-byte key and a 16-byte IV.
            RijndaelManaged rijndael = new RijndaelManaged();

            key = rfc2898.GetBytes(rijndael.KeySize / 8);
            // GetBytes continues from where the previous call stopped, so the IV is the 16 bytes
            // that follow the key, not a repeat of its start.
            iv = rfc2898.GetBytes(rijndael.BlockSize / 8);
        }

        /// <summary>
        /// 文字列を暗号化した文字列を返す
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string Encrypt(this string source)
        {
            byte[] key;
            byte[] iv;
            GenerateKeyFromPassword(out key, out iv);

            // RijndaelManaged defaults to CBC with PKCS7 padding, so the output is whole 16-byte
            // blocks: a 5-byte UTF-8 input gives 16 bytes, or 24 Base64 characters.
            var symmetricAlgorithm = new RijndaelManaged();
            symmetricAlgorithm.Key = key;
            symmetricAlgorithm.IV = iv;

            byte[] originalByte = System.Text.Encoding.UTF8.GetBytes(source);

            using (var transform = symmetricAlgorithm.CreateEncryptor())
            {
                byte[] destByte = transform.TransformFinalBlock(originalByte, 0, originalByte.Length);
                return Convert.ToBase64String(destByte);
            }
        }

        /// <summary>
        /// 暗号化された文字列を復号して返す
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string Decrypt(this string source)
        {
            byte[] key;
            byte[] iv;
            GenerateKeyFromPassword(out key, out iv);

            var symmetricAlgorithm = new RijndaelManaged();
            symmetricAlgorithm.Key = key;
            symmetricAlgorithm.IV = iv;

            // Input has to be Base64 from Encrypt: other text throws FormatException here, and
            // bytes that fail the padding check throw CryptographicException at
            // TransformFinalBlock.
            byte[] encryptedByte = Convert.FromBase64String(source);

            using (var transform = symmetricAlgorithm.CreateDecryptor())
            {
                var destByte = transform.TransformFinalBlock(encryptedByte, 0, encryptedByte.Length);
                return System.Text.Encoding.UTF8.GetString(destByte);
            }
        }
        #endregion
    }
}
