using System;

namespace dalroTix.Model
{
    /// <summary>
    /// 当前提示记录
    /// </summary>
    [Serializable]
    public class StockRecordInfo
    {
        private string stockcode = null;
        /// <summary>
        /// 股票代码
        /// </summary>
        public string Stockcode    //股票代码
        {
            get { return stockcode; }
            set { stockcode = value; }
        }
        private string codename = null;
        /// <summary>
        /// 股票名称
        /// </summary>
        public string Codename    //股票名称
        {
            get { return codename; }
            set { codename = value; }
        }
        private string buytime = null;
        /// <summary>
        /// 提示时间
        /// </summary>
        public string Buytime    //提示时间
        {
            get { return buytime; }
            set { buytime = value; }
        }
        private string buyprice = null;
        /// <summary>
        /// 成本价格
        /// </summary>
        public string Buyprice    //成本价格
        {
            get { return buyprice; }
            set { buyprice = value; }
        }
        private string funds = null;
        /// <summary>
        /// 资金
        /// </summary>
        public string Funds    //资金
        {
            get { return funds; }
            set { funds = value; }
        }
        private string realprice = null;
        /// <summary>
        /// 买入价格
        /// </summary>
        public string Realprice    //买入价格
        {
            get { return realprice; }
            set { realprice = value; }
        }
        private string percentcangwei = null;
        /// <summary>
        /// 仓位
        /// </summary>
        public string Percentcangwei    //仓位
        {
            get { return percentcangwei; }
            set { percentcangwei = value; }
        }
        private int gushu = 0;
        /// <summary>
        /// 真实股数
        /// </summary>
        public int Gushu    //真实股数
        {
            get { return gushu; }
            set { gushu = value; }
        }
        private int tipid = 0;
        /// <summary>
        /// 提示类型，1 为当前持仓
        /// </summary>
        public int Tipid    //提示类型
        {
            get { return tipid; }
            set { tipid = value; }
        }
        private string tidai = "******";
        /// <summary>
        /// 体待
        /// </summary>
        public string Tidai
        {
            get { return tidai; }
            set { tidai = value; }
        }
    }
}
