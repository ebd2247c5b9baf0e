/*
 * Exercises the Tenken2015 Dapper access classes on the database that TenkenDb.Use selects.
 * SaveNew writes a header and its details in one TransactionManager transaction. The tests then
 * read rows back by link code and header ID, replace the detail rows of one header, check that
 * logically deleted headers are filtered out, and check the order in which choices are read.
 */
using System.Collections.Generic;
using System.Linq;
using Tenken2015.Dapper;
using Tenken2015.Dapper.AccessPricipal;
using Tenken2015.Dapper.Entities;
using Xunit;

public class DapperTests
{
    /// <summary>
    /// Detail fixes 点検表ID and a score of 1. SaveNew fills in 点検表ヘッダID.
    /// </summary>
    static T_点検表詳細 Detail(int bui, int field, string result) =>
        new T_点検表詳細 { 点検表ID = 1, 点検部位ID = bui, 点検項目ID = field, 点検結果 = result, 点検点数 = 1 };

    /// <summary>Saves as 009's DT.Save does: header by @@IDENTITY, then details, in one transaction.</summary>
    static int SaveNew(T_点検表ヘッダ head, List<T_点検表詳細> details)
    {
        // Both Dap objects are given the same transaction, so the header and its details are
        // committed or rolled back together.
        TransactionManager.Transaction(trn =>
        {
            var con = trn.Connection;
            var h = new T_点検表ヘッダDap(con) { Transaction = trn };
            var d = new T_点検表詳細Dap(con) { Transaction = trn };
            // Insert_IDT returns the new identity. It is stored on the header before the details
            // are stamped, so every detail points at this header.
            head.ID = h.Insert_IDT(head);
            details.ForEach(x => x.点検表ヘッダID = head.ID);
            d.Insert(details);
        });
        return head.ID;
    }

    [Fact]
    public void HeaderWithDetailsIsSavedAndReadBack()
    {
        TenkenDb.Use();
        var id = SaveNew(new T_点検表ヘッダ { 点検表ID = 1, データリンクコード = "A0120160401", 管理番号1 = "K-1", 住所 = "埼玉県" },
            new List<T_点検表詳細> { Detail(2, 2, "a"), Detail(3, 3, "e") });

        using (var con = ConnectionManager.GetConnection())
        {
            con.Open();
            var head = new T_点検表ヘッダDap(con).GetByリンクデータ("A0120160401", 1).Single();
            Assert.Equal(id, head.ID);
            Assert.Equal("K-1", head.管理番号1);
            var details = new T_点検表詳細Dap(con).GetBy点検表ヘッダID(id);
            Assert.Equal(new[] { "a", "e" }, details.Select(x => x.点検結果));
            Assert.All(details, x => Assert.True(x.ID > 0));
            // ExistBy点検部位ID is true here because a detail with part 3 was just saved.
            Assert.True(new T_点検表詳細Dap(con).ExistBy点検部位ID(3));
        }
    }

    [Fact]
    public void DetailRowsOfAHeaderAreReplaced()
    {
        TenkenDb.Use();
        var id = SaveNew(new T_点検表ヘッダ { 点検表ID = 1 }, new List<T_点検表詳細> { Detail(2, 2, "a"), Detail(3, 3, "c") });
        var other = SaveNew(new T_点検表ヘッダ { 点検表ID = 1 }, new List<T_点検表詳細> { Detail(2, 2, "c") });

        TransactionManager.Transaction(trn =>
        {
            var d = new T_点検表詳細Dap(trn.Connection) { Transaction = trn };
            // The delete and the insert share one transaction, so the header never stays without
            // its replacement row.
            d.DeleteBy点検表ヘッダID(id);
            var n = Detail(5, 4, "e");
            n.点検表ヘッダID = id;
            d.Insert(new[] { n });
        });

        using (var con = ConnectionManager.GetConnection())
        {
            var dap = new T_点検表詳細Dap(con);
            Assert.Equal(new[] { "e" }, dap.GetBy点検表ヘッダID(id).Select(x => x.点検結果));
            // The other header's detail survives, which shows that DeleteBy点検表ヘッダID removes only
            // the rows of the given header.
            Assert.Equal(new[] { "c" }, dap.GetBy点検表ヘッダID(other).Select(x => x.点検結果));
        }
    }

    [Fact]
    public void LogicallyDeletedHeadersAreNotRead()
    {
        TenkenDb.Use();
        var id = SaveNew(new T_点検表ヘッダ { 点検表ID = 2, データリンクコード = "X" }, new List<T_点検表詳細>());
        SaveNew(new T_点検表ヘッダ { 点検表ID = 2, データリンクコード = "Y" }, new List<T_点検表詳細>());
        using (var con = ConnectionManager.GetConnection())
        {
            var dap = new T_点検表ヘッダDap(con);
            var head = dap.GetByリンクデータ("X", 2).Single();
            // Setting 削除フラグ to 1 is the logical delete. The row stays in the table, but both
            // GetByリンクデータ and GetAll skip it.
            head.削除フラグ = 1;
            dap.Update_IDT(head);
            Assert.Empty(dap.GetByリンクデータ("X", 2));
            // the master copy may already hold the form tests' records
            Assert.Equal(new[] { "Y" }, dap.GetAll().Select(x => x.データリンクコード).Intersect(new[] { "X", "Y" }));
        }
    }

    [Fact]
    public void ChoicesAreReadIn選択肢IDOrder()
    {
        TenkenDb.Use();
        using (var con = ConnectionManager.GetConnection())
        {
            var dap = new M_選択肢Dap(con);
            // The rows are inserted out of order on purpose. GetAll must return them sorted by
            // 選択肢ID, and within ID 9 by 表示順, so 有 (1) comes before 無 (2).
            dap.Insert(new[] {
                new M_選択肢 { 選択肢ID = 9, パターン名称 = "有無", 表示順 = 2, 選択項目名称 = "無" },
                new M_選択肢 { 選択肢ID = 1, パターン名称 = "損傷程度", 表示順 = 9, 選択項目名称 = "d" },
                new M_選択肢 { 選択肢ID = 9, パターン名称 = "有無", 表示順 = 1, 選択項目名称 = "有" } });
            var all = dap.GetAll();
            var ids = all.Select(x => x.選択肢ID.Value).ToList();
            Assert.Equal(ids.OrderBy(x => x), ids);
            Assert.Equal(new[] { "有", "無" }, all.Where(x => x.選択肢ID == 9).Select(x => x.選択項目名称));
            // "d" has 表示順 9, so it comes after the other rows of ID 1 that are already in the
            // master.
            Assert.Equal("d", all.Last(x => x.選択肢ID == 1).選択項目名称);
        }
    }
}
