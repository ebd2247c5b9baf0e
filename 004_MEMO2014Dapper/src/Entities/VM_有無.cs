namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// コードマスタテーブルに対するエンティティ
    /// </summary>
    public class VM_有無
    {
    /// <summary>
    /// コード
    /// </summary>
public decimal コード {get;set;}
/// <summary>
/// 名称
/// </summary>
public string 名称 {get;set;}
/// <summary>
/// 略称
/// </summary>
public string 略称 {get;set;}
/// <summary>
/// コード区分
/// </summary>
public decimal コード区分 {get;set;}
    }
}
