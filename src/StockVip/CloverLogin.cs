// Stand-in for the sign-in: the sign-in service is not rebuilt, so nothing fills info.
// Its Outdate stays unset, and the program runs as a user whose paid term has ended.
using dalroTix.Model;

namespace StockVip
{
    public class CloverLogin
    {
        /// <summary>
        /// 登录用户信息
        /// </summary>
        public static UserInfo info = new UserInfo();
        /// <summary>
        /// 主窗体
        /// </summary>
        public static MainFrame main;
    }
}
