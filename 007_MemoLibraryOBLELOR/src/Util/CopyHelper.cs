/*
 * Copies and reads or writes properties and fields by name through reflection, with member lookups
 * cached per type. Keys are lower-cased names, so every by-name call must pass a lower-case name.
 * All writes go through convert, which adapts the value to the target member's type. CopyList
 * builds new T objects from a list, copying same-named properties and then applying an optional
 * mapping of target names to source names.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MemoLibrary_OBLELOR.Util
{
    /// <summary>
    /// 名前によるプロパティ(フィールド)の値の取得・設定とコピー(型ごとのメンバー情報を保持します)
    /// </summary>
    public class CopyHelper
    {
        /// <summary>
        /// Caches are keyed by type and map lower-case member names. Because they are
        /// ConcurrentDictionary instances, one CopyHelper can be shared across threads.
        /// </summary>
        private readonly ConcurrentDictionary<Type, Dictionary<string, PropertyInfo>> _Props = new ConcurrentDictionary<Type, Dictionary<string, PropertyInfo>>();
        private readonly ConcurrentDictionary<Type, Dictionary<string, FieldInfo>> _Fields = new ConcurrentDictionary<Type, Dictionary<string, FieldInfo>>();

        /// <summary>同じ名前のプロパティの値をコピーします</summary>
        public void CopyPublicProperties_One(object from, object to)
        {
            copy(from, to, false);
        }

        /// <summary>同じ名前のプロパティの値をコピーします(nullの値はコピーしません)</summary>
        public void CopyPublicProperties_One_AtNotNull(object from, object to)
        {
            copy(from, to, true);
        }

        /// <summary>fromをリストの要素の型にコピーしてリストに追加します</summary>
        public void CopyPublicProperties(object from, IList tolist)
        {
            // Items are created as the list's first generic argument. A non-generic list gets a
            // copy of the source's own type. Either type needs a parameterless constructor.
            Type t = tolist.GetType().IsGenericType ? tolist.GetType().GetGenericArguments()[0] : from.GetType();
            object to = Activator.CreateInstance(t);
            copy(from, to, false);
            tolist.Add(to);
        }

        /// <summary>リストの各要素をTにコピーしたリストを作成します</summary>
        /// <param name="list">元のリスト</param>
        /// <param name="command">名前の対応("コピー先=コピー元"をカンマ区切り。空白は対応なし)</param>
        /// <param name="isOnlyCommand">trueなら対応を指定した項目だけをコピーします</param>
        public List<T> CopyList<T>(IList list, string command, bool isOnlyCommand) where T : new()
        {
            // Entries are split on ',' or ';', and any entry without exactly one '=' is dropped.
            // For example, "Name=名称; Code = コード" maps to Name from 名称 and to Code from コード.
            var map = (command ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Split('='))
                .Where(s => s.Length == 2)
                .Select(s => new { To = s[0].Trim(), From = s[1].Trim() }).ToList();
            var ret = new List<T>();
            foreach (var item in list)
            {
                // A null source item still adds a default T, so the result always has as many
                // items as the input.
                T to = new T();
                if (item != null)
                {
                    if (!isOnlyCommand) copy(item, to, false);
                    // Mapped values are set after the plain copy, so they override it. A missing
                    // source name reads as null, and convert passes that null on to the target
                    // property.
                    foreach (var m in map) SetValue(to, m.To.ToLower(), GetValue(item, m.From.ToLower()));
                }
                ret.Add(to);
            }
            return ret;
        }

        /// <summary>プロパティの値を取得します(名前は小文字で指定。無ければnull)</summary>
        public object GetValue(object target, string lowerName)
        {
            PropertyInfo p;
            // The cache keys are lower-case, so "Name" never matches; the caller must pass "name".
            if (target == null || !props(target.GetType()).TryGetValue(lowerName, out p)) return null;
            return p.GetValue(target, null);
        }

        /// <summary>プロパティに値を設定します(名前は小文字で指定。型は変換します)</summary>
        public void SetValue(object target, string lowerName, object value)
        {
            PropertyInfo p;
            if (target == null || !props(target.GetType()).TryGetValue(lowerName, out p) || !p.CanWrite) return;
            p.SetValue(target, convert(value, p.PropertyType), null);
        }

        /// <summary>フィールドの値を取得します(名前は小文字で指定。無ければnull)</summary>
        public object GetValueF(object target, string lowerName)
        {
            FieldInfo f;
            // Non-public instance fields are included, so private fields can be read and written
            // by name.
            if (target == null || !fields(target.GetType()).TryGetValue(lowerName, out f)) return null;
            return f.GetValue(target);
        }

        /// <summary>フィールドに値を設定します(名前は小文字で指定。型は変換します)</summary>
        public void SetValueF(object target, string lowerName, object value)
        {
            FieldInfo f;
            if (target == null || !fields(target.GetType()).TryGetValue(lowerName, out f)) return;
            f.SetValue(target, convert(value, f.FieldType));
        }

        private void copy(object from, object to, bool isNotNull)
        {
            var toProps = props(to.GetType());
            foreach (var p in props(from.GetType()).Values)
            {
                PropertyInfo tp;
                // Unreadable properties, indexers, and names with no writable target property of
                // the same lower-case name are skipped.
                if (!p.CanRead || p.GetIndexParameters().Length > 0 || !toProps.TryGetValue(p.Name.ToLower(), out tp) || !tp.CanWrite) continue;
                object value = p.GetValue(from, null);
                if (isNotNull && value == null) continue;
                // A value that cannot be converted, such as "abc" for an int property, throws from
                // Convert.ChangeType and stops the copy partway through.
                tp.SetValue(to, convert(value, tp.PropertyType), null);
            }
        }

        private Dictionary<string, PropertyInfo> props(Type t)
        {
            // Properties whose names differ only in case collapse to the first one returned.
            return _Props.GetOrAdd(t, x => x.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0)
                .GroupBy(p => p.Name.ToLower()).ToDictionary(g => g.Key, g => g.First()));
        }

        private Dictionary<string, FieldInfo> fields(Type t)
        {
            return _Fields.GetOrAdd(t, x => x.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .GroupBy(f => f.Name.ToLower()).ToDictionary(g => g.Key, g => g.First()));
        }

        /// <summary>値を型に合わせて変換します(null・DBNullはnull)</summary>
        private static object convert(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return null;
            // A value already assignable to the target type is returned as it is, with no copy.
            if (type.IsInstanceOfType(value)) return value;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsEnum) return Enum.ToObject(t, value);
            if (t == typeof(string)) return value.ToString();
            // A blank string aimed at a value type becomes null instead of failing in ChangeType.
            if (value is string && ((string)value).Trim() == "" && t.IsValueType) return null;
            // Nullable targets convert to their underlying type, so "12" for an int? becomes 12.
            return Convert.ChangeType(value, t);
        }
    }
}
