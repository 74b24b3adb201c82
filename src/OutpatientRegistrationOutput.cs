namespace Demo.Entity
{
    /// <summary>
    /// 门诊挂号返回报文
    /// </summary>
    public class OutpatientRegistrationOutput
    {
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }

        /// <summary>
        /// 门诊号
        /// </summary>
        public string ipt_otp_no { get; set; }
    }
}
