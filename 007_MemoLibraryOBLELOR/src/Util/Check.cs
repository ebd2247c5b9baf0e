/*
 * Static helpers that test and convert loosely typed values (null, DBNull, strings, boxed numbers
 * and dates) and manage files and folders. The value helpers build on each other:
 * IsNullOrWhiteSpace guards ToDecimal, ToDecimal backs ToInt32 and ToBool, and ToDateTime hands
 * strings to TryToDateTime. The file helpers create folders, test names, pick unused copy names,
 * test that a folder's files can be opened exclusively, and merge one folder into another.
 * Conversions fall back to 0, false, "" or null instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace MemoLibrary_OBLELOR.Util
{
    /// <summary>
    /// 値の判定と変換、ファイルとフォルダの確認
    /// </summary>
    [Description("値の判定と変換、ファイルとフォルダの確認")]
    public static class Check
    {
        #region 値の判定

        /// <summary>null、DBNull、空白だけの文字列ならtrue</summary>
        public static bool IsNullOrWhiteSpace(object value)
        {
            // DBNull is tested before ToString because its text is empty; any value whose ToString
            // is blank also counts as empty.
            return value == null || value == DBNull.Value || string.IsNullOrWhiteSpace(value.ToString());
        }

        /// <summary>数値として解釈できるならtrue</summary>
        public static bool IsNumeric(object value)
        {
            if (IsNullOrWhiteSpace(value)) return false;
            decimal d;
            // NumberStyles.Any in the current culture also accepts currency symbols, group
            // separators, exponents and parenthesised negatives.
            return decimal.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out d);
        }

        /// <summary>日付として解釈できるならtrue</summary>
        public static bool IsDateTime(object value)
        {
            // This goes through ToDateTime, so Japanese era strings also count as dates.
            return ToDateTime(value) != null;
        }

        #endregion

        #region 値の変換

        /// <summary>文字列に変換します(nullとDBNullは"")</summary>
        public static string ToString(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            return value.ToString();
        }

        /// <summary>整数に変換します(変換できない値は0)</summary>
        public static int ToInt32(this object value)
        {
            // Away-from-zero rounding turns 2.5 into 3 and -2.5 into -3. Unparsable input becomes
            // 0. A decimal outside the int range makes the cast throw OverflowException.
            return (int)Math.Round(ToDecimal(value), MidpointRounding.AwayFromZero);
        }

        /// <summary>数値に変換します(変換できない値は0)</summary>
        public static decimal ToDecimal(this object value)
        {
            if (IsNullOrWhiteSpace(value)) return 0;
            // Boxed numbers and bools go through Convert with the invariant culture, so true gives
            // 1. If that throws, the code falls through and parses the value's text instead.
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
                catch (Exception) { }
            }
            decimal d;
            // Strings are parsed only here, in the current culture.
            if (decimal.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
            return 0;
        }

        /// <summary>真偽に変換します(true/"true"/0以外の数値がtrue)</summary>
        public static bool ToBool(object value)
        {
            if (value is bool) return (bool)value;
            if (IsNullOrWhiteSpace(value)) return false;
            bool b;
            // bool.TryParse accepts "True" or "false" in any case. Any other text is treated as a
            // number, so "abc" gives 0 and returns false.
            if (bool.TryParse(value.ToString(), out b)) return b;
            return ToDecimal(value) != 0;
        }

        /// <summary>日付に変換します(日付はそのまま、文字列はTryToDateTimeで解釈、解釈できなければnull)</summary>
        public static DateTime? ToDateTime(object value)
        {
            // A boxed DateTime comes back unchanged. Everything else is turned into text first,
            // and null or DBNull becomes "", which yields null.
            if (value is DateTime) return (DateTime)value;
            DateTime? d;
            TryToDateTime(ToString(value), out d);
            return d;
        }

        /// <summary>日付に変換します(和暦の「平成5年4月1日」「令和元年5月1日」「令和 7/1/20」も解釈します)</summary>
        public static bool TryToDateTime(string value, out DateTime? result)
        {
            result = null;
            if (string.IsNullOrWhiteSpace(value)) return false;
            // "元年" becomes "1年" so that "令和元年5月1日" fits the "ggy年M月d日" pattern below.
            string s = value.Trim().Replace("元年", "1年");
            DateTime d;
            // Text that starts with a non-digit is read as a Japanese era date, using the ja-JP
            // culture with JapaneseCalendar. The era name is gg and y is the year within that era.
            if (Regex.IsMatch(s, @"^\D"))
            {
                var jp = new CultureInfo("ja-JP");
                jp.DateTimeFormat.Calendar = new JapaneseCalendar();
                if (!DateTime.TryParseExact(s, new[] { "ggy年M月d日", "gg y年M月d日", "gg y/M/d" }, jp, DateTimeStyles.AllowWhiteSpaces, out d))
                    return false;
            }
            else if (!DateTime.TryParse(s, Const.Cultur, DateTimeStyles.None, out d))
            {
                return false;
            }
            result = d;
            return true;
        }

        #endregion

        #region ファイルとフォルダ

        /// <summary>フォルダが無ければ作成します</summary>
        public static void CheckAndMakePath(string path)
        {
            // CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
        }

        /// <summary>ファイル名として使える文字だけならtrue</summary>
        public static bool IsProperFileName(string path)
        {
            // Only the last path segment is checked. Null becomes "" and returns false, and so
            // does a blank name.
            string name = Path.GetFileName(path ?? "");
            return name.Trim() != "" && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>空いている「名前 (n).拡張子」のパスを返します(元の名前が空いていればそのまま)</summary>
        public static string MakeCopyFileName(string path)
        {
            return MakeCopyFileName(path, 1);
        }

        /// <summary>空いている「名前 (n).拡張子」のパスを返します(nはstartから。startが2以上なら必ず番号を付けます)</summary>
        public static string MakeCopyFileName(string path, int start)
        {
            // With start below 2, a free path comes back as it is. Otherwise numbering starts at
            // max(start, 2). For example, if "a.xlsx" and "a (2).xlsx" both exist, the result is
            // "a (3).xlsx". The loop has no upper bound.
            if (start < 2 && !File.Exists(path)) return path;
            string dir = Path.GetDirectoryName(path) ?? "";
            string name = Path.GetFileNameWithoutExtension(path);
            string ext = Path.GetExtension(path);
            for (int n = Math.Max(start, 2); ; n++)
            {
                string candidate = Path.Combine(dir, string.Format("{0} ({1}){2}", name, n, ext));
                if (!File.Exists(candidate)) return candidate;
            }
        }

        /// <summary>candidateがoriginalそのものか、MakeCopyFileNameで作ったその複写名ならtrue</summary>
        public static bool IsCopiedFile(string original, string candidate)
        {
            string o = Path.GetFileName(original ?? "");
            string c = Path.GetFileName(candidate ?? "");
            // Only file names are compared, ignoring case, so the folders may differ.
            if (string.Equals(o, c, StringComparison.OrdinalIgnoreCase)) return true;
            // For an original "a.xlsx" the pattern accepts "A (12).XLSX" as well as "a (2).xlsx",
            // since any digit run matches.
            string pattern = "^" + Regex.Escape(Path.GetFileNameWithoutExtension(o)) + @" \(\d+\)" + Regex.Escape(Path.GetExtension(o)) + "$";
            return Regex.IsMatch(c, pattern, RegexOptions.IgnoreCase);
        }

        /// <summary>フォルダ内のファイルがどれも開けるならtrue(フォルダが無いときもtrue)</summary>
        public static bool CanAccessFileDirectory(string path)
        {
            // A missing folder returns true. Each file in the tree is opened read-write with
            // FileShare.None and closed at once, so any lock or permission failure returns false.
            if (!Directory.Exists(path)) return true;
            try
            {
                foreach (var f in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                {
                    using (File.Open(f, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>フォルダを移動します(移動先があればファイルを上書きで移します)</summary>
        public static void MoveDirectory(string source, string dest)
        {
            if (!Directory.Exists(source)) return;
            // The same folder, ignoring case and trailing separators, is left alone.
            if (string.Equals(Path.GetFullPath(source).TrimEnd('/', '\\'), Path.GetFullPath(dest).TrimEnd('/', '\\'), StringComparison.OrdinalIgnoreCase)) return;
            if (!Directory.Exists(dest))
            {
                // When the destination is new, its parent is created and the whole tree is moved
                // in one Directory.Move.
                CheckAndMakePath(Path.GetDirectoryName(Path.GetFullPath(dest).TrimEnd('/', '\\')));
                Directory.Move(source, dest);
                return;
            }
            // When the destination exists, the folders are merged. Files with the same name are
            // deleted and replaced, subfolders merge recursively, and the source tree is deleted
            // last.
            foreach (var f in Directory.GetFiles(source))
            {
                string to = Path.Combine(dest, Path.GetFileName(f));
                if (File.Exists(to)) File.Delete(to);
                File.Move(f, to);
            }
            foreach (var d in Directory.GetDirectories(source))
                MoveDirectory(d, Path.Combine(dest, Path.GetFileName(d)));
            Directory.Delete(source, true);
        }

        #endregion
    }
}
