using System.Collections.Generic;

namespace Demo.Entity
{
    /// <summary>
    /// 药店结算请求报文
    /// </summary>
    public class PharmacySettlementInput
    {

        /// <summary>
        /// 药品基本信息
        /// </summary>
        public DrugInfo druginfo { get; set; }

        /// <summary>
        /// 药品明细列表
        /// </summary>
        public List<DrugDetail> drugdetail { get; set; }

    }
}
