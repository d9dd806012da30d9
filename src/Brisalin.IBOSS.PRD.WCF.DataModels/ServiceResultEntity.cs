using System.Data;

namespace Brisalin.IBOSS.PRD.WCF.DataModels
{
    /// <summary>
    /// 服务返回实体
    /// </summary>
    public class ServiceResultEntity
    {
        /// <summary>
        /// 返回数据：结果行在 Data.Tables[0]
        /// </summary>
        public DataSet Data { get; set; }
    }
}
