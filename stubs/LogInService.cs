// 替身（stand-in）：登录服务。产品的登录服务不在本模块中重建；
// 这里直接以固定用户登录，该用户拥有各画面的全部功能权限。
using System.Data;
using Brisalin.IBOSS.PRD.Client.DataModels;

namespace Brisalin.IBOSS.PRD.Client
{
    /// <summary>
    /// 登录服务替身
    /// </summary>
    public static class LogInService
    {
        /// <summary>
        /// 以固定用户登录：填写 LogInUserInfo.CurrentUser
        /// </summary>
        public static void LogIn()
        {
            DataTable functionData = new DataTable("FUNCTION");
            functionData.Columns.Add("FORMNAME", typeof(string));
            functionData.Columns.Add("FUNCTIONNAME", typeof(string));
            foreach (string formName in new[] { "F_PP_0101", "F_PP_0201", "F_PP_0301" })
                foreach (string functionName in new[] { "tsbtnAdd", "tsbtnEdit", "tsbtnDelete", "tsbtnCopy", "tsbtnSame", "tsbtnVer" })
                    functionData.Rows.Add(formName, functionName);

            LogInUserInfo.CurrentUser = new LogInUserInfo
            {
                CurrentUserEntity = new UserEntity
                {
                    UserID = 1,
                    AccountID = 1,
                    FunctionData = functionData,
                    //全部权限
                    UserRightData = functionData.Copy()
                }
            };
        }
    }
}
