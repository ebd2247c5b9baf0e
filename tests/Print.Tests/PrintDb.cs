/*
 * Base class for the print and import tests. The constructor gives Const a uniquely named
 * construction folder, copies the template database into it, points ConnectionManager at the copy,
 * makes an "out" folder and sets ja-JP with the Japanese era calendar. Dispose restores the
 * culture and deletes the whole construction folder. xUnit constructs the derived class for every
 * test, so each test starts from an empty copy. NewRecord and NewPhoto supply the sample record
 * and photo files.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using MEMO2014.Dapper;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Util;

namespace Print.Tests
{
    /// <summary>
    /// 工事フォルダ（kojdata/&lt;一時名&gt;）に、ビルドが shipped schema から作った memo2014.sdf を写して使う。
    /// </summary>
    public abstract class PrintDb : IDisposable
    {
        /// <summary>
        /// The template database is taken from the "bin" folder next to the test assembly folder.
        /// </summary>
        static readonly string BinDir = Path.Combine(Path.GetDirectoryName(typeof(PrintDb).Assembly.Location), "..", "bin");
        readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// OutDir lies inside the construction folder, so Dispose removes the output workbooks as
        /// well.
        /// </summary>
        protected readonly string OutDir;

        protected PrintDb()
        {
            // This must run first. ConstructionPath and ConstructionDBFilePath, used on the next
            // lines, depend on the name set here.
            Const.SetConstructionPath("test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Const.ConstructionPath);
            File.Copy(Path.Combine(BinDir, "memo2014.sdf"), Const.ConstructionDBFilePath);
            // The connection string comes from Setting, as in the program. Only the path is
            // specific to the test.
            ConnectionManager.ConnectionStrings = Setting.ConnectionString;
            ConnectionManager.DBPath = Const.ConstructionDBFilePath;
            OutDir = Path.Combine(Const.ConstructionPath, "out");
            Directory.CreateDirectory(OutDir);
            // The program runs with the Japanese era calendar (003 Program.Main).
            var ci = new CultureInfo("ja-JP");
            ci.DateTimeFormat.Calendar = new JapaneseCalendar();
            Thread.CurrentThread.CurrentCulture = ci;
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _culture;
            Directory.Delete(Const.ConstructionPath, true);
        }

        /// <summary>東京都の標識一件（マスタにある値で）</summary>
        protected static T_標識台帳 NewRecord()
        {
            var day = new DateTime(2016, 4, 1);
            // Fills nearly every column with a value present in the masters, so the printers and
            // importers can turn the codes into names. For example, 設置方法2 90 is paired with the
            // free text in 設置方法他.
            return new T_標識台帳
            {
                コード = T_標識台帳Dap.MakeNewCode(), 作成日 = day, 更新日 = day, 記入日 = day, 記入者 = "山田太郎", 会社名 = "サンプル建設",
                連絡先TEL = "000-000-0001", アドレス = "yamada@example.com", 全標協番号 = "Z-0001", 整理番号 = "T-12", 都道府県 = 13,
                道路管理者 = "02", 道路種別 = 2, 道路番号 = "20", 路線名_番号 = "甲州街道", 通称名 = "新宿通り", 設置年月日 = new DateTime(2010, 5, 6),
                上下種別 = 1, 緯度 = 35.6812362m, 経度 = 139.7671248m, 住所 = "千代田区丸の内1丁目", 標識種別 = 100, 標識番号 = "106-A",
                標識コード = "106-A", 設置区分 = 2, 設置内容 = "板面更新", 設置方法1 = 1, 設置方法2 = 90, 設置方法他 = "信号柱共架",
                標識板寸法 = "2400×1600", 反射材料 = 2, 支柱寸法 = "φ190.7", 梁寸法 = "-", 支柱材質1 = 1, 支柱材質2 = 2, 基礎種別 = 1,
                基礎寸法 = "1000×1000", 供用年月日 = new DateTime(2011, 3, 31), 管理番号 = "K-77", 設置情報1 = "交差点手前", 設置情報2 = "左側",
                進行方向に対する設置位置 = "左", 板下高 = 5.5m, 地点票 = 12.35m, 車道幅員 = 7.5m, 歩道幅員 = 2.5m, 他の添架物 = "なし", 備考 = "備考欄",
            };
        }

        /// <summary>写真ファイルを工事の写真フォルダに作り、T_写真 の行を返す</summary>
        protected static T_写真 NewPhoto(T_標識台帳 ent, int kind, string name)
        {
            // Photos go under the photo folder, then the prefecture, then the record code. For
            // prefecture 13 the middle folder is "13".
            var dir = Path.Combine(Const.ConstructionPath, Setting.PhotoFilePath, ent.都道府県.ToString(), ent.コード);
            Directory.CreateDirectory(dir);
            using (var bmp = new Bitmap(320, 240))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.SteelBlue);
                // The file is a plain 320×240 JPEG, enough for a printer to place one picture.
                bmp.Save(Path.Combine(dir, name), System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            // 連番 is always 1, so a record can hold only one photo of each kind made this way. The
            // caller still has to insert the row.
            return new T_写真 { コード = ent.コード, 写真区分 = kind, 連番 = 1, ファイル名 = name };
        }
    }
}
