namespace Demo.Entity
{
    /// <summary>
    /// 药店结算撤销请求报文
    /// </summary>
    public class PharmacySettlementCancelInput
    {

        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }

        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
    }
}
