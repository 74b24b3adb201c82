using System.Collections.Generic;

namespace Demo.Entity
{
    /// <summary>
    /// 药店结算返回报文
    /// </summary>
    public class PharmacySettlementOutput
    {

        /// <summary>
        /// 结算信息
        /// </summary>
        public SettlementInfo setlinfo { get; set; }

        /// <summary>
        /// 结算明细
        /// </summary>
        public SettlementFundItem setldetail { get; set; }

        /// <summary>
        /// 结算分割信息
        /// </summary>
        public List<DetailCutInfo> detlcutinfo { get; set; }


    }
}
