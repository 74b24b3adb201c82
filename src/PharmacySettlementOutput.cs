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
        public SetlInfo setlinfo { get; set; }

        /// <summary>
        /// 结算明细
        /// </summary>
        public SetlDetail setldetail { get; set; }

        /// <summary>
        /// 结算分割信息
        /// </summary>
        public List<DetlCutInfo> detlcutinfo { get; set; }


    }
}
