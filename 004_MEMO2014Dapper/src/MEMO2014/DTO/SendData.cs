/*
 * Bundles a ledger record and its related rows for transfer, together with file contents. ST_写真
 * and ST_添付資料 extend their table entities with a Data byte array. ST_DATA pairs a name with bytes
 * for I_DATA and DATA. S_HSK, T_HSK and I_HSK sit beside the main HSK.
 */
using System.Collections.Generic;
using MEMO2014.Dapper.Entities;

namespace MEMO2014.DTO
{
    public class SendData
    {
        public T_標識台帳 HSK;
        public IEnumerable<ST_写真> PHOTO;
        public IEnumerable<ST_添付資料> FILE;
        public IEnumerable<T_施工履歴> SEKOU_HIS;
        public IEnumerable<T_点検履歴> TNKEN_HIS;
        public IEnumerable<T_高速道路番号> HIGHWAY_NO;
        public T_埼玉台帳 S_HSK;
        public IEnumerable<T_点検記録> TENKEN;
        public IEnumerable<T_点検記録測定> TENKEN_SOKUTEI;
        public T_東京台帳 T_HSK;
        public IEnumerable<T_東京点検調査> TOKYO_TENKEN;
        public T_岩手台帳 I_HSK;
        public IEnumerable<ST_DATA> I_DATA;
        public IEnumerable<T_版数管理> HANSU;
        public IEnumerable<ST_DATA> DATA;
        public string LOG;
    }

    public class ST_DATA
    {
        public string Name { get; set; }
        public byte[] Data { get; set; }
    }
    /// <summary>
    /// Inherits every T_写真 column, so it can be filled from a T_写真 row plus the file bytes.
    /// </summary>
    public class ST_写真 : T_写真
    {
        /// <summary>
        /// 画像ファイルバイナリ
        /// </summary>
        public byte[] Data { get; set; }
    }
    public class ST_添付資料 : T_添付資料
    {
        /// <summary>
        /// 添付ファイルバイナリ
        /// </summary>
        public byte[] Data { get; set; }
    }
}
