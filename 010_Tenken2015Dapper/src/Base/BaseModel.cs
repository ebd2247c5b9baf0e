namespace Tenken2015.Dapper.Base
{
    /// <summary>
    /// エンティティの基底クラス
    /// </summary>
    public class BaseModel
    {
    }
}
