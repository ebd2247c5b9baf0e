namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// ユーザーマスタテーブルに対するエンティティ
    /// </summary>
    public class VM_ユーザー
    {
    /// <summary>
    ///コード
    /// </summary>
public decimal コード {get;set;}
/// <summary>
/// 名前
/// </summary>
public string 名前 {get;set;}
/// <summary>
/// 所属
/// </summary>
public string 所属 {get;set;}
/// <summary>
/// 権限区分
/// </summary>
public decimal 権限区分 {get;set;}
/// <summary>
/// 権限区分名称
/// </summary>
public string 権限区分名称 {get;set;}
/// <summary>
/// 支部
/// </summary>
public string 支部 {get;set;}
/// <summary>
/// 連絡先TEL
/// </summary>
public string 連絡先TEL {get;set;}
/// <summary>
/// アドレス
/// </summary>
public string アドレス {get;set;}
/// <summary>
/// パスワード
/// </summary>
public string パスワード {get;set;}
/// <summary>
/// コード区分
/// </summary>
public decimal? コード区分 {get;set;}
    }
}
