/*
 * Shared static helpers for screens. SetCboSetHousiki2 limits a second-stage combo box to the
 * codes that M_設置組合 pairs with the chosen first-stage code, and takes each code's name from
 * M_設置方法. It binds an empty list when there is nothing to show. SettingFieldValueHattusha reads
 * one 発注者 record by key and returns its display name or a space-joined classification path. It
 * also writes the most specific classification into the event's DispValue.
 */
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MEMO2014Client
{
    /// <summary>
    /// 共通での業務系処理を集めたクラスです。
    /// 必ずstaticで実装してください。
    /// </summary>
    static class CommonBusinessProcessing
    {
        /// <summary>
        /// （2）設置方法の第一段階のコードを基に、（3）設置方法の第二段階のコードを取得する
        /// 対象テーブル：M_設置組合（設置方法区分1が（1）で選択された内容の設置方法コード
        /// </summary>
        private static IEnumerable<decimal> GetSetHKbn2BySetHKbn1(decimal setHKbn1)
        {
            M_設置組合Dap dao = new M_設置組合Dap();
            // Only the 設置方法区分2 column is selected, so only that property of each mapped row is
            // filled.
            return dao.Query<M_設置組合>("select 設置方法区分2 from M_設置組合 where 設置方法区分1=@setHKbn1", new { setHKbn1 }).Select(t => t.設置方法区分2);
        }


        /// <summary>
        /// 設置方法の二段階目ComboBox取得
        /// </summary>
        /// <param name="cboSetHousiki2"></param>
        /// <param name="value"></param>
        public static void SetCboSetHousiki2(MemoComboBox cboSetHousiki2, object value)
        {
            var list = new List<ComboboxItemDto>();

            // A null or zero first-stage value means nothing is chosen, so the combo is bound to
            // the empty list and no old entries stay visible.
            if (value == null || Check.ToDecimal(value) == decimal.Zero)
            {
                cboSetHousiki2.SetDataSource(list);
                return;
            }

            var housiki2 = GetSetHKbn2BySetHKbn1(Check.ToDecimal(value));
            // With no paired codes the IN query below is skipped and the combo is cleared the same
            // way.
            if (housiki2.Count() == 0)
            {
                cboSetHousiki2.SetDataSource(list);
                return;
            }

            M_設置方法Dap dao = new M_設置方法Dap();
            // The code list expands into the IN clause, and 設置方法区分=2 keeps only second-stage rows.
            var items = dao.Query<M_設置方法>("select * from M_設置方法 where 設置方法区分=2 and 設置方法コード in @codes", new { codes = housiki2.ToList() })
                        .Select(e => new ComboboxItemDto(e.設置方法コード, e.設置方法名称));

            // A blank item with a null Id goes first so the user can clear the choice; this is why
            // the accessibility category below treats a count of 1 as empty.
            var itemBlank = new ComboboxItemDto((string)null, "");
            list.Add(itemBlank);
            list.AddRange(items);

            //システム判定
            if (Setting.SysKind == Systems.N_System || Setting.SysKind == Systems.N_System)
            {
                //Ｎ災と免許は下請け水道（コード60）だけ最後の89に変更
                list = list.OrderBy(t => t.Id == 60 ? 89 : t.Id).ToList();
            }

            // Any reordering must finish before binding so the shown order matches.
            cboSetHousiki2.SetDataSource(list);

            //アクセシビリティを表示設定
            cboSetHousiki2.AccCommonProperty.Category = list.Count <= 1 ? 1 : 3;
        }

        /// <summary>
        /// 発注者取得時、画面表示項目の値を取得（208：発注者１）
        /// </summary>
        /// <returns>表示名称</returns>
        public static string SettingFieldValueHattusha(FieldValueEventArgs e)
        {
            string ret = "";
            // A null key returns an empty string and leaves DispValue untouched.
            if (e.Value == null)
            {
                return ret;
            }

            M_発注者Dap dao = new M_発注者Dap();
            M_発注者 data = dao.GetByKey(e.Value.ToString());
            //表示名称が未設定の場合は大中小細分類
            if (Check.IsNullOrWhiteSpace(data.表示名称))
            {
                // 大分類 is always appended, and blank lower levels are skipped. For example, 大分類
                // "A", an empty 中分類 and 小分類 "C" give "A C" with no doubled spaces.
                StringBuilder builder = new StringBuilder();
                builder.Append(data.大分類);
                if (!Check.IsNullOrWhiteSpace(data.中分類))
                {
                    builder.Append(" ");
                    builder.Append(data.中分類);
                }
                if (!Check.IsNullOrWhiteSpace(data.小分類))
                {
                    builder.Append(" ");
                    builder.Append(data.小分類);
                }
                if (!Check.IsNullOrWhiteSpace(data.細分類))
                {
                    builder.Append(" ");
                    builder.Append(data.細分類);
                }
                ret = builder.ToString();
            }
            else
            {
                ret = data.表示名称;
            }

            //部署自動設定（※細分類が入力されていれば細分類、
            //                小分類が入力されていれば小分類、
            //                中分類が入力されていれば中分類、
            //                大分類を設定）
            if (!Check.IsNullOrWhiteSpace(data.細分類))
            {
                // DispValue takes the deepest non-blank level whether or not 表示名称 is set; if all
                // four are blank, it keeps whatever it held before.
                e.DispValue = data.細分類;
            }
            else if (!Check.IsNullOrWhiteSpace(data.小分類))
            {
                e.DispValue = data.小分類;
            }
            else if (!Check.IsNullOrWhiteSpace(data.中分類))
            {
                e.DispValue = data.中分類;
            }
            else if (!Check.IsNullOrWhiteSpace(data.大分類))
            {
                e.DispValue = data.大分類;
            }

            return ret;
        }
    }
}
