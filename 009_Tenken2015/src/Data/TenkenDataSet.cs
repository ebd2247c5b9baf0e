/*
 * Holds one dataset's header and detail rows together with its master rows, choice lists and input
 * settings. CopyTo fills another instance with copied lists and objects and clears its IsEdited
 * flag. CheckEdited compares such an instance with this one member by member, and ClearData resets
 * everything to null.
 */
using DrawComponentLibrary;
using System.Collections.Generic;
using Tenken2015.Dapper.Entities;
using Tenken2015.Util;
using UtilConvert = MemoLibrary_OBLELOR.Util.UtilConvert;

namespace Tenken2015.Data
{
    /// <summary>
    /// 点検データのデータセットクラス
    /// </summary>
    public class TenkenDataSet
    {
        public T_点検表ヘッダ T_Header;
        public List<T_点検表詳細> T_Detail;


        public M_点検表 M_Tenken;
        public List<M_点検部位> M_Bui;
        public List<M_点検項目> M_Field;
        /// <summary>
        /// Each key maps to its own list of choices; CopyTo copies the lists key by key.
        /// </summary>
        public Dictionary<int, List<M_選択肢>> M_Choices;


        public List<M_点検表設定> M_InputSet;

        public bool IsEdited;

        /// <summary>
        /// Lists are emptied before their references are dropped, so any other holder of the same
        /// list objects also sees them become empty.
        /// </summary>
        public void ClearData()
        {
            T_Header = null;
            if(T_Detail!= null)
            T_Detail.Clear();
            T_Detail = null;

            M_Tenken = null;
            if (M_Bui != null)
                M_Bui.Clear();
            M_Bui = null;

            if (M_Field != null)
                M_Field.Clear();
            M_Field = null;

            if (M_Choices != null)
            {
                foreach (var c in M_Choices.Values)
                {
                    c.Clear();
                }
                M_Choices.Clear();
            }

            M_Choices = null;
            if (M_InputSet != null)
                M_InputSet.Clear();

            M_InputSet = null;
            IsEdited = false;
            
        }

        /// <summary>
        /// なるべくお金をかけない方法でディープコピーを作る。プライベート変数には効果なし
        /// </summary>
        /// <param name="target"></param>
        public void CopyTo(TenkenDataSet target)
        {
            // The header is copied into the target's existing object when it has one, and into a
            // new object otherwise.
            if (target.T_Header == null)
                target.T_Header = new T_点検表ヘッダ();
            UtilConvert.CopyPublicProperties(T_Header, target.T_Header);

            // Every other member is assigned only when the source value is not null, so where this
            // dataset holds null the target keeps its previous value.
            if (T_Detail != null)
                target.T_Detail = UtilConvert.CopyList<T_点検表詳細>(T_Detail, "", false);

            if (M_Tenken != null)
            {
                target.M_Tenken = new M_点検表();
                UtilConvert.CopyPublicProperties(M_Tenken, target.M_Tenken);
            }

            if (M_Bui != null)
                target.M_Bui = UtilConvert.CopyList<M_点検部位>(M_Bui, "", false);

            if (M_Field != null)
                target.M_Field = UtilConvert.CopyList<M_点検項目>(M_Field, "", false);

            if (M_InputSet != null)
                target.M_InputSet = UtilConvert.CopyList<M_点検表設定>(M_InputSet, "", false);

            if (M_Choices != null)
            {
                // A new dictionary is built with a copied list for every key, so later changes to
                // the target's choices do not reach this dataset's dictionary.
                target.M_Choices = new Dictionary<int, List<M_選択肢>>();
                foreach (var k in M_Choices.Keys)
                {
                    target.M_Choices.Add(k, UtilConvert.CopyList<M_選択肢>(M_Choices[k], "", false));
                }
            }

            // The copy always starts out unedited, whatever this dataset's own IsEdited flag is.
            target.IsEdited = false;
        }

        /// <summary>
        /// 比較対象のデータセットとこのデータセットを比較して、編集がされているかチェックする
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public bool CheckEdited(TenkenDataSet target)
        {
            // Checks run in a fixed order and return true at the first difference found; M_Choices
            // and IsEdited are never compared, so changes made only to choices are not reported.
            if (Check.CkeckChangedPublicProperty(target.T_Header, T_Header))
                return true;

            if (Check.CheckChangedPublicProperty_Collection(target.T_Detail, T_Detail))
                return true;

            if (Check.CkeckChangedPublicProperty(target.M_Tenken, M_Tenken))
                return true;

            if (Check.CheckChangedPublicProperty_Collection(target.M_Bui, M_Bui))
                return true;

            if (Check.CheckChangedPublicProperty_Collection(target.M_Field, M_Field))
                return true;

            if (Check.CheckChangedPublicProperty_Collection(target.M_InputSet, M_InputSet))
                return true;
            return false;
        }


    }
}
