/*
 * Groups one ledger record (HSK) with its photo, attachment, history, inspection and 版数管理 rows in
 * public fields. Unlike SendData, it carries no file bytes.
 */
using MEMO2014.Dapper.Entities;
using System.Collections.Generic;

namespace MEMO2014.DTO
{
    public class LocalData
    {
        public T_標識台帳 HSK;
        public IEnumerable<T_写真> PHOTO;
        public IEnumerable<T_添付資料> FILE;
        public IEnumerable<T_施工履歴> SEKOU_HIS;
        public IEnumerable<T_点検履歴> TNKEN_HIS;
        public T_埼玉台帳 S_HSK;
        public IEnumerable<T_点検記録> TENKEN;
        public IEnumerable<T_点検記録測定> TENKEN_SOKUTEI;
        public IEnumerable<T_版数管理> HANSU;
    }
}
