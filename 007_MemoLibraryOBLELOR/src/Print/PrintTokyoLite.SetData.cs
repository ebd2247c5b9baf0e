/*
 * Fills the Tokyo information sheet as one value per row in column B, from row 3 to row 25. Values
 * come from the sign ledger and its Tokyo ledger row. Coded fields are written as names looked up
 * in code masters, and missing codes or names become empty strings. A sign without a Tokyo row
 * gets an empty entity, so its Tokyo-only fields come out blank.
 */
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using OfficeOpenXml;

namespace MemoLibrary_OBLELOR.Print
{
    public partial class PrintTokyoLite
    {
        /// <summary>
        /// 東京情報収集項目のセット（B 列に 3 行目から一項目一行）。東京台帳の行が無い標識は
        /// 東京の項目を空欄にする。
        /// </summary>
        private void SetData(ExcelWorksheet ws, T_標識台帳 ent)
        {
            // The empty fallback lets every Tokyo field below be read without null checks.
            var ent東京データ = new T_東京台帳Dap().GetByKey(ent.コード) ?? new T_東京台帳();
            var daoコード = new M_コードDap();
            // 区分と値からコード名称を引く（無ければ空文字）
            string コード名称(int kbn, decimal? code)
            {
                // A null code skips the lookup, and a code with no master entry also yields an
                // empty string.
                var gen = code.HasValue ? daoコード.GetByKey(kbn, code.Value) : null;
                return gen != null ? gen.名称 : "";
            }

            ws.Cells["B3"].Value = ent.整理番号;
            ws.Cells["B4"].Value = コード名称(9001, ent東京データ.事務所コード);
            ws.Cells["B5"].Value = コード名称(9002, ent東京データ.工区コード);
            ws.Cells["B6"].Value = コード名称(9003, ent東京データ.路線コード);
            ws.Cells["B7"].Value = ent東京データ.路線名補足;
            ws.Cells["B8"].Value = ent東京データ.旧管理番号路線名;
            ws.Cells["B9"].Value = ent東京データ.旧管理番号整理番号;
            ws.Cells["B10"].Value = ent.住所;
            ws.Cells["B11"].Value = ToIdokedo(ent.緯度);
            ws.Cells["B12"].Value = ToIdokedo(ent.経度);
            // With no road type, B13 is not written and keeps whatever the template holds; B15
            // follows the same rule for sign type.
            if (ent.道路種別.HasValue)
            {
                var data = new M_道路種別Dap().GetByKey(ent.道路種別.Value);
                ws.Cells["B13"].Value = (data != null ? data.道路種別名称 : "");
            }
            ws.Cells["B14"].Value = ent.道路番号;
            if (ent.標識種別.HasValue)
            {
                var data = new M_標識種別Dap().GetByKey(ent.標識種別.Value);
                ws.Cells["B15"].Value = (data != null ? data.標識種別名称 : "");
            }
            ws.Cells["B16"].Value = ent.標識番号;
            ws.Cells["B17"].Value = コード名称(9005, ent東京データ.設置パターンコード);
            ws.Cells["B18"].Value = ent東京データ.添架;
            ws.Cells["B19"].Value = ent.地点票;
            ws.Cells["B20"].Value = ent.車道幅員;
            ws.Cells["B21"].Value = ent.歩道幅員;
            ws.Cells["B22"].Value = ent.板下高;
            ws.Cells["B23"].Value = ent.他の添架物;
            ws.Cells["B24"].Value = this.ToWareki(ent.設置年月日);
            ws.Cells["B25"].Value = ent.備考;
        }
    }
}
