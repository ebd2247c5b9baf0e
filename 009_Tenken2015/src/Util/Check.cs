/*
 * Detects changes between two objects, or two lists of objects, by comparing their public,
 * readable, writable, non-indexed properties through reflection. Lists are compared position by
 * position, so the same items in a different order count as changed.
 */
using System.Collections;
using System.Reflection;

namespace Tenken2015.Util
{
    /// <summary>
    /// 変更の有無の判定（値の変換は MemoLibrary_OBLELOR.Util.Check）
    /// </summary>
    public static class Check
    {
        /// <summary>
        /// 公開の読み書きできるプロパティに違いがあるか（null と "" は同じとみなす）
        /// </summary>
        public static bool CkeckChangedPublicProperty(object old, object now)
        {
            // If exactly one side is null the result is changed; if both are null, old != now is
            // false and the result is unchanged.
            if (old == null || now == null) return old != now;
            // Properties are taken from old's type and read from both objects, so now must be of
            // that type or derived from it.
            foreach (PropertyInfo p in old.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0) continue;
                object a = p.GetValue(old, null);
                object b = p.GetValue(now, null);
                // If either side is a string, both go through ToString before comparing. Other
                // values use object.Equals, so a boxed int 1 equals int 1 but not long 1.
                if (a is string || b is string)
                {
                    if (MemoLibrary_OBLELOR.Util.Check.ToString(a) != MemoLibrary_OBLELOR.Util.Check.ToString(b)) return true;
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
            // For example, a null list against an empty list gives counts 0 and 0, so no change.
            if (oldCount != nowCount) return true;
            for (int i = 0; i < oldCount; i++)
            {
                if (CkeckChangedPublicProperty(old[i], now[i])) return true;
            }
            return false;
        }
    }
}
