using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Tenken2015.Util
{
    /// <summary>
    /// 値の写し
    /// </summary>
    public static class UtilConvert
    {
        /// <summary>公開の読み書きできるプロパティを from から to へ写す</summary>
        public static void CopyPublicProperties(object from, object to)
        {
            if (from == null || to == null) return;
            foreach (PropertyInfo p in from.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0) continue;
                PropertyInfo q = to.GetType().GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance);
                if (q == null || !q.CanWrite || !q.PropertyType.IsAssignableFrom(p.PropertyType)) continue;
                q.SetValue(to, p.GetValue(from, null), null);
            }
        }

        /// <summary>一覧の各要素を新しい T に写す（command、isOnlyCommand は使わない）</summary>
        public static List<T> CopyList<T>(IList list, string command, bool isOnlyCommand) where T : new()
        {
            var result = new List<T>();
            if (list == null) return result;
            foreach (object item in list)
            {
                var t = new T();
                CopyPublicProperties(item, t);
                result.Add(t);
            }
            return result;
        }

        /// <summary>true は 1、false は 0</summary>
        public static int BoolToInt32(bool value)
        {
            return value ? 1 : 0;
        }
    }
}
