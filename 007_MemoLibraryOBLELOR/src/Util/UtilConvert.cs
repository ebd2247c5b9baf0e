/*
 * Static conversion helpers. Property copying and lookup by name are delegated to one shared
 * CopyHelper. Other members build SQL INSERT/UPDATE text from a type's property names, serialize
 * to XML and MessagePack, map properties by name between model types, and find a form's ToolTip.
 * Every copy and get/set method goes through the static copyHlp, so whatever that object keeps is
 * shared by all callers until ClearCopyDictionary replaces it. The SQL builders emit @name
 * placeholders that line up with the parameters PropertyHelper.MakeParameters makes from the same
 * type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using MsgPack.Serialization;
using System.IO.Compression;
using System.Collections.Concurrent;
using System.Linq;
using MemoLibrary_OBLELOR.Controls;

namespace MemoLibrary_OBLELOR.Util
{
    public static class UtilConvert
    {
        /// <summary>
        /// One instance serves every call in the process, and within this class only
        /// ClearCopyDictionary swaps it out.
        /// </summary>
        static CopyHelper copyHlp = new CopyHelper();

        static public void ClearCopyDictionary()
        {
            // A fresh CopyHelper replaces the old one, so anything the previous instance held is
            // dropped for all later calls.
            copyHlp = null;
            copyHlp = new CopyHelper();
        }

        /// <summary>
        /// プロパティの値をコピー
        /// </summary>
        static public void CopyPublicProperties(this object From, object To)
        {
            try
            {
                // Any exception from the copy is caught and discarded, so this returns normally
                // whether or not the copy completed.
                copyHlp.CopyPublicProperties_One(From, To);
            }
            catch { }
        }

        /// <summary>
        /// プロパティの値をコピー（ターゲット側はnull禁止）
        /// </summary>
        static public void CopyPublicProperties_AtNotNull(object From, object To)
        {
            try
            {
                // Exceptions are swallowed here as well, so the caller gets no signal of failure.
                copyHlp.CopyPublicProperties_One_AtNotNull(From, To);
            }
            catch { }
        }

        /// <summary>
        /// list内をコピーしたインスタンスリストを取得
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        static public List<T> CopyList<T>(IList list, string command,bool isOnlyCommand) where T : new()
        {
            // Unlike the two copy methods above, exceptions from CopyList reach the caller.
            return copyHlp.CopyList<T>(list,command,isOnlyCommand);
        }

        /// <summary>
        /// リストにfromをリスト型として登録
        /// </summary>
        /// <param name="from"></param>
        /// <param name="tolist"></param>
        static public void CopyPublicProperties(object from, IList tolist)
        {
            copyHlp.CopyPublicProperties(from, tolist);
        }

        /// <summary>
        /// downcastable list(元データ)からcombobox用dtoを作成する
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        static public List<ComboboxItemDto> MakeComboDto(IList list, string command)
        {
            // Same as CopyList with ComboboxItemDto as the element type and isOnlyCommand fixed to
            // true.
            return copyHlp.CopyList<ComboboxItemDto>(list, command, true);
        }
    
        /// <summary>
        /// プロパティ名を元に、プロパティの値を取得する
        /// </summary>
        static public Object GetValue(this object target, string name)
        {
            // The name is lower-cased before the lookup, so "Name" and "NAME" reach the same
            // entry; a null name throws NullReferenceException here.
            return copyHlp.GetValue(target, name.ToLower());
        }

        /// <summary>
        /// プロパティ名を元に、プロパティに値を設定する
        /// </summary>
        static public void SetValue(this object target, string name, object value)
        {
            copyHlp.SetValue(target, name.ToLower(), value);
        }


        /// <summary>
        /// プロパティ名を元に、プロパティの値を取得する
        /// </summary>
        static public Object GetValueF(object target, string name)
        {
            return copyHlp.GetValueF(target, name.ToLower());
        }

        /// <summary>
        /// プロパティ名を元に、プロパティに値を設定する
        /// </summary>
        static public void SetValueF(object target, string name, object value)
        {
            // Same lower-casing as SetValue, then the F variant of the CopyHelper setter.
            copyHlp.SetValueF(target, name.ToLower(), value);
        }

        static public string MakeSqlInsertCommand(string tableName,Type modelType)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder nameSb = new StringBuilder();
            StringBuilder valueSb = new StringBuilder();

            // Every public non-indexer property of modelType becomes a column, in GetPropertyNames
            // order.
            List<string> names = PropertyHelper.GetPropertyNames(modelType);

            bool isFirst = true;

            // isFirst places the " , " separator only between items, never before the first.
            foreach (string name in names)
            {
                if (!isFirst)
                {
                    nameSb.Append(" , ");
                    valueSb.Append(" , ");
                }
                else
                {
                    isFirst = false;
                }

                nameSb.Append(name);
                valueSb.Append("@");
                valueSb.Append(name);

            }

            // For table T and a type with Id and Name, the result is "INSERT INTO T (Id , Name)
            // VALUES (@Id , @Name)"; a type with no properties gives empty lists.
            sb.Append("INSERT INTO ");
            sb.Append(tableName);
            sb.Append(" (");
            sb.Append(nameSb.ToString());
            sb.Append(") VALUES (");
            sb.Append(valueSb.ToString());
            sb.Append(")");

            return sb.ToString();
        }

        static public string MakeSqlUpdateCommand(string tableName, Type modelType,string where)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder nameSb = new StringBuilder();

            List<string> names = PropertyHelper.GetPropertyNames(modelType);

            bool isFirst = true;

            foreach (string name in names)
            {
                if (!isFirst)
                {
                    nameSb.Append(" , ");
                }
                else
                {
                    isFirst = false;
                }

                // Every property is assigned, key columns included, giving for example "UPDATE T
                // SET Id=@Id , Name=@Name WHERE " followed by where.
                nameSb.Append(name);
                nameSb.Append("=");
                nameSb.Append("@");
                nameSb.Append(name);

            }

            sb.Append("UPDATE ");
            sb.Append(tableName);
            sb.Append(" SET ");
            sb.Append(nameSb.ToString());
            sb.Append(" WHERE ");
            // where is appended exactly as given, so any @ parameters it uses have to be supplied
            // alongside the property parameters.
            sb.Append(where);

            return sb.ToString();
        }

        /// <summary>
        /// オブジェクトをXML形式の文字列に変換する
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="toSerialize"></param>
        /// <returns></returns>
        static public string SerializeObject<T>(this T toSerialize)
        {
            // The serializer is built for the compile-time T, so the XML layout follows T, and
            // DeserializeObject has to be called with the same T to read it back.
            XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(T));
            StringWriter textWriter = new StringWriter();
            xs.Serialize(textWriter, toSerialize);
            return textWriter.ToString();
        }
        
        /// <summary>
        /// XML形式の文字列から、オブジェクトに復元する
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="toDeserialize"></param>
        /// <returns></returns>
        static public T DeserializeObject<T>(string toDeserialize)
        {
            XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(T));
            StringReader textReader = new StringReader(toDeserialize);
            // Throws InvalidOperationException if the text is not XML that XmlSerializer can map
            // to T.
            return (T)xs.Deserialize(textReader);
        }


        /// <summary>
        /// 転送用のバイナリ化
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        static public byte[] Object2MessagePack<T>(this T obj)
        {
            using (MemoryStream resultStream = new MemoryStream())
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    // leaveOpen is true, so closing zip flushes the compressed data while stream
                    // stays usable for the return.
                    using (DeflateStream zip = new System.IO.Compression.DeflateStream(stream, CompressionMode.Compress, true))
                    {

                        // Pipeline: obj is MessagePack-packed into resultStream, then those bytes
                        // are Deflate-compressed into stream; MessagePack2Object undoes the two
                        // steps in reverse order.
                        MessagePackSerializer<T> ser = MessagePackSerializer.Get<T>();

                        // serialize the object into the buffer stream
                        ser.Pack(resultStream, obj);

                        // compress the serialized data
                        resultStream.Position = 0;
                        byte[] buf = resultStream.GetBuffer();
                        zip.Write(buf, 0, buf.Length);
                        zip.Close();
                        resultStream.Close();

                        return stream.GetBuffer();

                    }
                }
            }
        }

        /// <summary>
        /// 転送用のデシリアライズ化
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        static public T MessagePack2Object<T>(this byte[] bytes)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (MemoryStream resultStream = new MemoryStream(bytes))
                {

                    // Inflates the Deflate data written by Object2MessagePack into stream before
                    // MessagePack reads it.
                    using (System.IO.Compression.DeflateStream gzips = new System.IO.Compression.DeflateStream(resultStream, CompressionMode.Decompress))
                    {
                        gzips.CopyTo(stream);
                        gzips.Close();
                        
                        resultStream.Close();

                        // Rewound after CopyTo, because Unpack reads from the current position.
                        stream.Position = 0;
                        MessagePackSerializer<T> ser = MessagePackSerializer.Get<T>();

                        return ser.Unpack(stream);
                    }
                }
            }
        }

        /// <summary>
        /// ユーザー共通モデル「T」を指定した「U」データへ変換する
        /// クラスのプロパティの数は同じ、形も同じ前提。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="U"></typeparam>
        /// <returns></returns>
        static public U GetConvert<T,U>(this T t) where U :new()
        {
            //例外が発生したら呼び出しもとで処理する。

            U convert = new U();

            // 変換元の定義
            var froms = t.GetType().GetProperties
                (BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            // 変換先の定義
            var converttype = convert.GetType();

            // DeclaredOnly limits the source to properties declared on t's runtime type itself, so
            // inherited ones are not copied; each is matched by exact name on U, and names U lacks
            // are skipped.
            foreach (var feild in froms)
            {
                var property = converttype.GetProperty(feild.Name);
                if (!(property == null))
                {
                    //fromから値を取得し変換先に設定
                    var value = feild.GetValue(t, null);
                    // The value is assigned without conversion, so a type mismatch such as int to
                    // string throws ArgumentException to the caller, and a property without a
                    // setter throws too.
                    property.SetValue(convert, value, null);
                }
            }

            return convert;
        }

        /// <summary>
        /// ユーザー共通モデル「T」を指定した「U」データへ変換する
        /// クラスのプロパティの数は同じ、形も同じ前提。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="U"></typeparam>
        /// <returns></returns>
        static public List<U> GetConvert<T, U>(this IEnumerable<T> tList) where U : new()
        {
            //例外が発生したら呼び出しもとで処理する。

            List<U> convertList = new List<U>();

            // 変換元の定義
            var convertListType = typeof(T);
            // Unlike the single-object overload, this reads typeof(T) rather than each element's
            // runtime type and includes inherited properties, since DeclaredOnly is not set.
            var froms = convertListType.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            // 変換先の定義
            var convertType = convertList.GetType().GetGenericArguments()[0];

            // An empty tList gives an empty list, while a null element throws once its properties
            // are read.
            foreach (T t in tList)
            {
                U convert = new U();

                foreach (var feild in froms)
                {
                    var property = convertType.GetProperty(feild.Name);
                    if (!(property == null))
                    {
                        //fromから値を取得し変換先に設定
                        var value = feild.GetValue(t);
                        property.SetValue(convert, value);
                    }
                }

                convertList.Add(convert);
            }

            return convertList;
        }
        
        //--------------------------------
        //
        // コントロールの最上位の親とツールチップを取得する
        //
        //--------------------------------
        static public Control GetAncestor(Control c)
        {
            // Recurses up Parent links until it reaches a control with no parent, which is the
            // top-level Form when c sits on one.
            if (c.Parent == null)
            {
                return c;
            }
            else
            {
                return GetAncestor(c.Parent);
            }
        }

        static public ToolTip GetToolTip(Control c)
        {

            // Null when c is not on a form.
            if (c.FindForm() == null){ return null; }
            Form f = c.FindForm();
            // Starts from c.Parent, and the check below requires the topmost control to be the
            // form itself, compared by Name; any other arrangement returns null.
            Control ancestor = GetAncestor(c.Parent);
            if (ancestor.Name != f.Name)
            {
                return null;
            }

            Type t = ancestor.GetType();
            System.ComponentModel.IContainer container = null;

            // Takes the first non-public instance field whose type is named IContainer, such as
            // the components field the Windows Forms designer generates; GetFields does not return
            // private fields of base classes, so that field has to be declared on the form's own
            // class.
            foreach (FieldInfo finfo in t.GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (finfo.FieldType.Name == "IContainer")
                {
                    container = (System.ComponentModel.IContainer)finfo.GetValue(ancestor);
                    break;
                }
            }

            if (container == null)
            {
                return null;
            }

            // The first ToolTip in the container is returned, so a form with several ToolTips
            // always yields the same first one.
            foreach (object item in container.Components)
            {
                if (item is System.Windows.Forms.ToolTip)
                {
                    return (System.Windows.Forms.ToolTip)item;
                }
            }

            return null;

        }

    }


}
