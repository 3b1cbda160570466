/*
 * Holds one stock position's buy and sell data as a plain serializable record, where every
 * property passes straight through to a private field with no checks or conversion. Prices, cost,
 * times and share text are kept as strings that callers must parse, while Number alone is a float.
 * Because the class is marked Serializable, its private fields are what gets serialized, so
 * renaming them can stop data saved under the old field names from loading.
 */
using System;

namespace dalroTix.Model
{
    /// <summary>
    /// 进出货
    /// </summary>
    [Serializable]
    public class Stock
    {
        /// <summary>
        /// Like most string fields here it starts null, so readers must handle null until the value
        /// is set.
        /// </summary>
        private string time = null;
        /// <summary>
        /// 进货时间
        /// </summary>
        public string Time    //进货时间
        {
            get { return time; }
            set { time = value; }
        }
        private string outTime = null;
        /// <summary>
        /// 出货时间
        /// </summary>
        public string OutTime // 出货时间
        {
            get { return outTime; }
            set { outTime = value; }
        }
        private string code = null;
        /// <summary>
        /// 股票代码
        /// </summary>
        public string Code   //股票代码
        {
            get { return code; }
            set { code = value; }
        }
        private string price = null;
        /// <summary>
        /// 进货价格
        /// </summary>
        public string Price   //进货价格
        {
            get { return price; }
            set { price = value; }
        }
        private string outPrice = null;
        /// <summary>
        /// 出货价格
        /// </summary>
        public string OutPrice   //出货价格
        {
            get { return outPrice; }
            set { outPrice = value; }
        }
        private string tipid = null;
        /// <summary>
        /// 到底板价格
        /// </summary>
        public string Tipid    //期望的到底板价格
        {
            get { return tipid; }
            set { tipid = value; }
        }
        private string yingkui = null;
        /// <summary>
        /// 期望点数
        /// </summary>
        public string Yingkui
        {
            get { return yingkui; }
            set { yingkui = value; }
        }
        /// <summary>
        /// A float keeps about seven significant digits, so large counts round: 16777217 is stored
        /// as 16777216.
        /// </summary>
        private float number = 0;
        /// <summary>
        /// 股票数量
        /// </summary>
        public float Number    //股票数量
        {
            get { return number; }
            set { number = value; }
        }
        private string storemoeny = null;
        /// <summary>
        /// 成本费
        /// </summary>
        public string Storemoeny    //成本费
        {
            get { return storemoeny; }
            set { storemoeny = value; }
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
        /// <summary>
        /// This is stored separately from the float Number, and nothing in this class keeps the two
        /// consistent.
        /// </summary>
        private string gushu = null;
        /// <summary>
        /// 真实股数
        /// </summary>
        public string Gushu    //真实股数
        {
            get { return gushu; }
            set { gushu = value; }
        }
        /// <summary>
        /// Unlike the other strings, this starts as six asterisks rather than null, so a record
        /// that never sets it still returns that text.
        /// </summary>
        private string tidai = "******";
        /// <summary>
        /// 体待
        /// </summary>
        public string Tidai
        {
            get { return tidai; }
            set { tidai = value; }
        }
        // 记录卖出点
        private string sellcangwei;

        /// <summary>
        /// Its field has no initializer, so it is null until assigned, the same as the
        /// null-initialized fields.
        /// </summary>
        public string Sellcangwei
        {
            get { return sellcangwei; }
            set { sellcangwei = value; }
        }
    }
}
