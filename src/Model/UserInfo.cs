using System;

namespace dalroTix.Model
{
    /// <summary>
    /// 登录用户信息
    /// </summary>
    [Serializable]
    public class UserInfo
    {
        private DateTime outdate;
        /// <summary>
        /// 到期时间
        /// </summary>
        public DateTime Outdate    //到期时间
        {
            get { return outdate; }
            set { outdate = value; }
        }
    }
}
