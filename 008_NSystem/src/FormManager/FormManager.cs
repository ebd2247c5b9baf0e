/*
 * Keeps at most one cached instance of each form class, keyed by the type's full name, and hands
 * it out or builds a new one with Activator when none is alive. A disposed cached form counts as
 * absent and is replaced on the next request. The by-name lookup loads the assembly named by the
 * first dot segment of the type name. KillForms closes and disposes every cached form except the
 * one passed in.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using N_System.Form;

namespace N_System.FormManager
{
    public static class FormManager
    {
        private static Dictionary<string, frmBase> _forms = new Dictionary<string, frmBase>();

        /// <summary>
        /// 指定フォームを新規インスタンスとしてキャッシュする。
        /// </summary>
        /// <param name="form"></param>
        internal static void SetForm(frmBase form)
        {
            // Overwrites any earlier entry, so the newest instance of a type wins.
            string formName =  form.GetType().FullName;
           
            if (!_forms.ContainsKey(formName)) 
                _forms.Add(formName, form); 
            else                                
                _forms[formName] = form;
        }

        /// <summary>
        /// 指定フォームのインスタンスを返す。
        /// キャッシュデータがあれば、その値を返す。
        /// キャッシュデータがなければ、新規フォームを返す。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T GetForm<T>(params object[] args) where T : frmBase
        {
            string formName =  typeof(T).FullName;

            // A cached but disposed form fails this test, so a fresh one is built and replaces it.
            if (HasInstance(formName))
                //キャッシュデータからフォームを復元。
                return (T)_forms[formName];
            else
            {
                //新規インスタンス生成
                T form = (T)Activator.CreateInstance(typeof(T), args);
                // Caches the new form so the next call with the same type returns it.
                SetForm(form);
                return form;
            }
        }

        /// <summary>
        /// 指定フォームのインスタンスを返す。
        /// キャッシュデータがあれば、その値を返す。
        /// キャッシュデータがなければ、新規フォームを返す。
        /// </summary>
        /// <param name="formFullName"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static frmBase GetForm(string formFullName, params object[] args)
        {
            //キャッシュデータがあれば、その値を返す。
            //キャッシュデータがなければ、新規フォームを返す。

            Assembly myAssem =  Assembly.Load(GetAssemblyName(formFullName));

            //キャッシュデータからフォームを復元。
            if (HasInstance(formFullName)) return _forms[formFullName];

            //新規インスタンス生成
            frmBase form = (frmBase)Activator.CreateInstance(myAssem.GetType(formFullName, false), args);
            // The type must exist in the loaded assembly.
            SetForm(form);
            return form;
        }

        /// <summary>
        /// 指定フォームのキャッシュデータがあるか判定する。
        /// </summary>
        /// <param name="formFullName"></param>
        /// <returns></returns>
        internal static bool HasInstance(string formFullName)
        {
            // Disposed forms are treated as missing, so callers never receive a dead form.
            return (_forms.ContainsKey(formFullName) && !_forms[formFullName].IsDisposed);
        }

        /// <summary>
        /// 指定フォームのキャッシュデータがあるか判定する。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static bool HasInstance<T>() where T:frmBase
        {
            return HasInstance(typeof(T).FullName);
        }

        /// <summary>
        /// アセンブリ名を取得する。
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private static string GetAssemblyName(string typeName)
        {
            // For example, "Sales.Forms.frmOrder" gives assembly name "Sales".
            return typeName.Split('.')[0];
        }


        /// <summary>
        /// Disposed entries stay in the cache but report no instance through HasInstance.
        /// </summary>
        public static void KillForms(frmBase form)
        {
            //指定フォーム以外で起動してるフォーム破棄
            foreach (KeyValuePair<string, frmBase> formDef in _forms)
            {
                // The object casts make this a reference comparison, so only that exact instance
                // is spared.
                if ((object)formDef.Value != (object)form && formDef.Value != null && !formDef.Value.IsDisposed)
                {
                    formDef.Value.Close();
                    formDef.Value.Dispose();
                }
            }

            
        }
    }
}
