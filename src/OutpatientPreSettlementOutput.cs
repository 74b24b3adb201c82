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
        public SettleInfo settleInfo { get; set; }

        /// <summary>
        /// 结算详情
        /// </summary>
        public List<SettleDetail> settleDetail { get; set; }
    }
}
