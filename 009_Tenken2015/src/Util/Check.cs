using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Tenken2015.Util
{
    /// <summary>
    /// 値の変換と比較
    /// </summary>
    public static class Check
    {
        /// <summary>フォルダがなければ作る</summary>
        public static void CheckAndMakePath(string dir)
        {
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
        }

        /// <summary>整数に変換する。変換できない値と null は 0</summary>
        public static int ToInt32(object value)
        {
            if (value == null || value is DBNull) return 0;
            int result;
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToInt32(value); } catch { return 0; }
            }
            int.TryParse(value.ToString(), out result);
            return result;
        }

        /// <summary>文字列に変換する。null は ""</summary>
        public static string ToString(object value)
        {
            if (value == null || value is DBNull) return "";
            return value.ToString();
        }

        /// <summary>真偽値に変換する。null は false</summary>
        public static bool ToBool(object value)
        {
            if (value == null || value is DBNull) return false;
            if (value is bool) return (bool)value;
            bool result;
            bool.TryParse(value.ToString(), out result);
            return result;
        }

        /// <summary>
        /// 公開の読み書きできるプロパティに違いがあるか（null と "" は同じとみなす）
        /// </summary>
        public static bool CkeckChangedPublicProperty(object old, object now)
        {
            if (old == null || now == null) return old != now;
            foreach (PropertyInfo p in old.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0) continue;
                object a = p.GetValue(old, null);
                object b = p.GetValue(now, null);
                if (a is string || b is string)
                {
                    if (ToString(a) != ToString(b)) return true;
                }
                else if (!Equals(a, b)) return true;
            }
            return false;
        }

        /// <summary>
        /// 一覧の件数か、いずれかの要素のプロパティに違いがあるか（null の一覧は空とみなす）
        /// </summary>
        public static bool CheckChangedPublicProperty_Collection(IList old, IList now)
        {
            int oldCount = old == null ? 0 : old.Count;
            int nowCount = now == null ? 0 : now.Count;
            if (oldCount != nowCount) return true;
            for (int i = 0; i < oldCount; i++)
            {
                if (CkeckChangedPublicProperty(old[i], now[i])) return true;
            }
            return false;
        }
    }
}
