namespace Brisalin.IBOSS.PRD.Basics.BaseResources
{
    /// <summary>
    /// 按钮文字
    /// </summary>
    public static class ButtonText
    {
        /// <summary>
        /// 自适应列宽
        /// </summary>
        public const string TSBTN_ADAPTIVE = "自适应列宽(&A)";

        /// <summary>
        /// 关闭
        /// </summary>
        public const string TSBTN_CLOSE = "关闭(&X)";
    }
}
