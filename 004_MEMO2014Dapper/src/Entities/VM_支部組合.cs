namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 支部マスタテーブルに対するエンティティ
    /// </summary>
    public class VM_支部組合
    {
    /// <summary>
    /// 支部コード
    /// </summary>
public string 支部コード {get;set;}
/// <summary>
/// 支部名称
/// </summary>
public string 支部名称 {get;set;}
/// <summary>
/// 都道府県コード
/// </summary>
public decimal 都道府県コード {get;set;}
/// <summary>
/// 都道府県名称
/// </summary>
public string 都道府県名称 {get;set;}
/// <summary>
/// 表示順
/// </summary>
public decimal 表示順 {get;set;}
    }
}
