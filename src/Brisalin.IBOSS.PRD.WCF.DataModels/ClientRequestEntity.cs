using System.Collections.Generic;

namespace Brisalin.IBOSS.PRD.WCF.DataModels
{
    /// <summary>
    /// 客户端请求实体
    /// </summary>
    public class ClientRequestEntity
    {
        /// <summary>
        /// 请求参数：字段名 → 值
        /// </summary>
        public Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();
    }
}
