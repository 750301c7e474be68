namespace 售后系统
{
    /// <summary>
    /// 当前登录用户，由登录（此处为 Program 的参数）设置。
    /// </summary>
    public static class Variable
    {
        public static string userid;
        public static int User_Power;
    }
}
