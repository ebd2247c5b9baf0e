/*
 * Fills one printed ledger sheet from a sign record and its Tokyo ledger row, cell by cell. Code
 * values are turned into names through the code master, the sign-type master and the
 * installation-method master. A sign with no Tokyo row gets an empty entity, so every
 * Tokyo-sourced cell comes out blank or null.
 */
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using OfficeOpenXml;

namespace MemoLibrary_OBLELOR.Print
{
    public partial class PrintTokyoNew
    {
        /// <summary>
        /// 標識台帳データのセット（新様式）。東京台帳の行が無い標識は東京の項目を空欄にする。
        /// </summary>
        private void SetData(ExcelWorksheet ws, T_標識台帳 ent)
        {
            // The fallback entity has all fields unset, so the lookups below take their no-code
            // path instead of failing on null.
            var ent東京データ = new T_東京台帳Dap().GetByKey(ent.コード) ?? new T_東京台帳();
            var daoコード = new M_コードDap();
            // 区分と値からコード名称を引く（無ければ空文字）
            string コード名称(int kbn, decimal? code)
            {
                // A null code returns "" without querying the master; an unknown code also gives
                // "".
                var gen = code.HasValue ? daoコード.GetByKey(kbn, code.Value) : null;
                return gen != null ? gen.名称 : "";
            }

            ws.Cells["I2"].Value = this.ToWareki(ent.作成日);
            ws.Cells["B3"].Value = ent.整理番号;
            ws.Cells["B4"].Value = コード名称(9001, ent東京データ.事務所コード);
            ws.Cells["D4"].Value = コード名称(9002, ent東京データ.工区コード);
            ws.Cells["B5"].Value = コード名称(9003, ent東京データ.路線コード);
            ws.Cells["D5"].Value = ent東京データ.路線名補足;
            ws.Cells["B6"].Value = ent.住所;
            ws.Cells["B7"].Value = ToIdokedo(ent.緯度);
            ws.Cells["D7"].Value = ToIdokedo(ent.経度);
            // With no sign type, B8 is left as the template has it rather than being set to "".
            if (ent.標識種別.HasValue)
            {
                var data = new M_標識種別Dap().GetByKey(ent.標識種別.Value);
                ws.Cells["B8"].Value = (data != null ? data.標識種別名称 : "");
            }
            ws.Cells["D8"].Value = ent.標識番号;

            // 設置方法は 1 と 2 の名称を並べる。2 が 90 のときは設置方法他の文字列
            var dap = new M_設置方法Dap();
            string name1 = "", name2 = "";
            if (ent.設置方法1.HasValue)
            {
                var data = dap.GetBy設置方法コード(1, ent.設置方法1.Value);
                name1 = (data != null ? data.設置方法名称 : "");
            }
            if (ent.設置方法2.HasValue)
            {
                // Code 90 skips the master lookup because its name is the free text in 設置方法他.
                var data = ent.設置方法2.Value != 90 ? dap.GetBy設置方法コード(2, ent.設置方法2.Value) : null;
                name2 = (ent.設置方法2.Value == 90 ? ent.設置方法他 : (data != null ? data.設置方法名称 : ""));
            }
            // Two spaces join the names and Trim drops them when one side is empty: ("A", "")
            // gives "A", ("", "B") gives "B", ("A", "B") gives "A  B".
            ws.Cells["B9"].Value = string.Format("{0}  {1}", name1, name2).Trim();
            ws.Cells["D9"].Value = コード名称(9005, ent東京データ.設置パターンコード);
            ws.Cells["B10"].Value = ent東京データ.添架;
            ws.Cells["B11"].Value = ent.板下高;
            ws.Cells["D11"].Value = ent.標識板寸法;
            ws.Cells["B12"].Value = this.ToWareki(ent.設置年月日);
            ws.Cells["B13"].Value = ent東京データ.旧管理番号路線名;
            ws.Cells["D13"].Value = ent東京データ.旧管理番号整理番号;
            ws.Cells["B14"].Value = ent.備考;
        }
    }
}
