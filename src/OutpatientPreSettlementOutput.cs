using System.Collections.Generic;

namespace Demo.Entity
{
    /// <summary>
    /// 门诊预结算业务返回报文
    /// </summary>
    public class OutpatientPreSettlementOutput
    {

        /// <summary>
        /// 结算信息
        /// </summary>
        public SettlementInfo settleInfo { get; set; }

        /// <summary>
        /// 结算详情
        /// </summary>
        public List<SettlementFundItem> settleDetail { get; set; }
    }
}
