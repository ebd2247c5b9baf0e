/*
 * Reflection helpers that turn an object's public instance properties into Dapper parameters,
 * name/value or name/type dictionaries, fresh-instance dictionaries and name lists. They also
 * clamp out-of-range DateTime properties. Every method walks GetProperties the same way and skips
 * indexers, so the same set of names appears in each result. UtilConvert's SQL builders take their
 * column names from GetPropertyNames, which keeps them aligned with the parameter names
 * MakeParameters produces.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace MemoLibrary_OBLELOR.Util
{
    /// <summary>
    /// プロパティーへの動的アクセス
    /// </summary>
    public class PropertyHelper
    {
        /// <summary>
        /// プロパティー名と値でdapperパタメーターを生成する
        /// </summary>
        /// <param name="target">パラメーター生成のベースとなるオブジェクト</param>
        /// <returns>プロパティー名=値のdapperパタメーター</returns>
        public static DynamicParameters MakeParameters(object target)
        {
            DynamicParameters result = new DynamicParameters();
            // Only public instance properties are read; a null target throws
            // NullReferenceException at GetType.
            PropertyInfo[] info = target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            

            foreach (PropertyInfo prop in info)
            {
                ParameterInfo[] indexes = prop.GetIndexParameters();
                // Indexers have index parameters and cannot be read with a null index argument, so
                // only ordinary properties become parameters.
                if (indexes == null || indexes.Length == 0)
                {
                    Type type = prop.PropertyType;
                    object value = prop.GetValue(target, null);
                    // Types not matched below, such as enums, Guid, double or byte[], keep
                    // DbType.Object and leave the conversion to the provider.
                    DbType dbType = DbType.Object;
                    if (type == typeof(byte) || type == typeof(byte?))
                    {
                        dbType = DbType.Byte;
                    }
                    else if (type == typeof(int) || type == typeof(int?))
                    {
                        dbType = DbType.Int32;
                    }
                    else if (type == typeof(Int64) || type == typeof(Int64?))
                    {
                        dbType = DbType.Int64;
                    }
                    else if (type == typeof(decimal) || type == typeof(decimal?))
                    {
                        dbType = DbType.Decimal;
                    }
                    else if (type == typeof(bool) || type == typeof(bool?))
                    {
                        dbType = DbType.Boolean;
                    }
                    else if (type == typeof(DateTime) || type == typeof(DateTime?))
                    {
                        dbType = DbType.DateTime;
                        //msec削除
                        if (value != null)
                        {
                            DateTime temp = (DateTime)value;
                            // Rebuilding from the parts drops fractional seconds and leaves Kind
                            // as Unspecified, so 12:34:56.789 is sent as 12:34:56; a null
                            // DateTime? skips this and stays null.
                            value = new DateTime(temp.Year, temp.Month, temp.Day, temp.Hour, temp.Minute, temp.Second);
                        }
                    }
                    else if (type == typeof(string))
                    {
                        dbType = DbType.String;
                    }

                    // The parameter name is the bare property name, matching the @name
                    // placeholders built by MakeSqlInsertCommand and MakeSqlUpdateCommand.
                    result.Add(prop.Name, value, dbType);

                }
            }

            return result;
        }

        /// <summary>
        /// オブジェクトのプロパティ名とその値をKEYVALUE化
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public static Dictionary<string, object> MakeValueDictionary(object target)
        {
            Dictionary<string, object> result = new Dictionary<string, object>();
            PropertyInfo[] info = target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo prop in info)
            {
                ParameterInfo[] indexes = prop.GetIndexParameters();
                if (indexes == null || indexes.Length == 0)
                {
                    // Values are stored as read, boxed for value types, and null values still get
                    // an entry.
                    result.Add(prop.Name, prop.GetValue(target, null));
                }
            }

            return result;

        }

        /// <summary>
        /// オブジェクトのプロパティ名とその型をKEYVALUE化
        /// </summary>
        /// <param name="targetType"></param>
        /// <returns></returns>
        public static Dictionary<string, Type> GetTypeDictionary(Type targetType)
        {
            // Same walk as MakeValueDictionary but on a Type, so no instance is needed and the
            // declared type is stored, such as DateTime? rather than the type of a current value.
            Dictionary<string, Type> result = new Dictionary<string, Type>();
            PropertyInfo[] info = targetType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo prop in info)
            {
                ParameterInfo[] indexes = prop.GetIndexParameters();
                if (indexes == null || indexes.Length == 0)
                {
                    result.Add(prop.Name, prop.PropertyType);
                }
            }

            return result;
        }

        /// <summary>
        /// オブジェクトのプロパティ名と新規インスタンスをKEYVALUE化
        /// </summary>
        /// <param name="targetType"></param>
        /// <returns></returns>
        public static Dictionary<string, T> MakeDictionary<T>(Type targetType) where T : new()
        {
            Dictionary<string, T> result = new Dictionary<string, T>();
            PropertyInfo[] info = targetType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo prop in info)
            {
                ParameterInfo[] indexes = prop.GetIndexParameters();
                if (indexes == null || indexes.Length == 0)
                {
                    // Each property gets its own new T, so no two entries share an instance.
                    result.Add(prop.Name, new T());
                }
            }

            return result;
        }

        /// <summary>
        /// Names come back in GetProperties order, and the SQL builders use this one list for both
        /// the column list and the parameter list, which keeps the two aligned.
        /// </summary>
        public static List<string> GetPropertyNames(Type targetType)
        {
            List<string> names = new List<string>();
            PropertyInfo[] info = targetType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo prop in info)
            {
                ParameterInfo[] indexes = prop.GetIndexParameters();
                if (indexes == null || indexes.Length == 0)
                {
                    names.Add(prop.Name);
                }
            }

            return names;
        }

        /// <summary>
        /// すべてのプロパティーからDateTime型のものに対して日付オーバーをチェックする
        /// </summary>
        /// <param name="target"></param>
        public static void CheckDateOverFlow(object target, int minYear, int maxYear)
        {
            PropertyInfo[] info = target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo prop in info)
            {
                ParameterInfo[] indexes = prop.GetIndexParameters();
                if (indexes == null || indexes.Length == 0)
                {
                    // Only DateTime and DateTime? properties are checked, and a null DateTime? is
                    // left alone.
                    if (prop.PropertyType == typeof(DateTime) || prop.PropertyType == typeof(DateTime?))
                    {
                        object value = prop.GetValue(target, null);
                        if (value != null)
                        {
                            DateTime temp = (DateTime)value;
                            // Clamping replaces the whole value and drops the time of day: with
                            // minYear 1900 and maxYear 2100, 1850-06-15 10:00 becomes 1900-01-01,
                            // 2150-03-01 becomes 2100-12-31, and 2000-05-05 10:00 is untouched.
                            if (temp.Year < minYear)
                            {
                                prop.SetValue(target, new DateTime(minYear, 1, 1), null);
                            }
                            if (temp.Year > maxYear)
                            {
                                prop.SetValue(target, new DateTime(maxYear, 12, 31), null);
                            }
                        }
                    }
                }
            }
        }

    }
}
