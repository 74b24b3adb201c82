namespace Demo.Entity
{
    /// <summary>
    /// 门诊结算撤销业务请求报文
    /// </summary>
    public class OutpatientSettlementCancellationInput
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
