using System.Data;

namespace Brisalin.IBOSS.PRD.Client.DataModels
{
    /// <summary>
    /// 登录用户信息
    /// </summary>
    public class LogInUserInfo
    {
        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static LogInUserInfo CurrentUser { get; set; }

        /// <summary>
        /// 当前用户实体
        /// </summary>
        public UserEntity CurrentUserEntity { get; set; }
    }

    /// <summary>
    /// 用户实体
    /// </summary>
    public class UserEntity
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        public int UserID { get; set; }

        /// <summary>
        /// 账套编号
        /// </summary>
        public int AccountID { get; set; }

        /// <summary>
        /// 用户权限（FORMNAME, FUNCTIONNAME）
        /// </summary>
        public DataTable UserRightData { get; set; }

        /// <summary>
        /// 窗体功能（FORMNAME, FUNCTIONNAME）
        /// </summary>
        public DataTable FunctionData { get; set; }
    }
}
