namespace Demo.Entity
{
    /// <summary>
    /// 门诊挂号撤销业务请求报文
    /// </summary>
    public class OutpatientRegistrationCancellationInput
    {

        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }

        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 门诊号
        /// </summary>
        public string ipt_otp_no { get; set; }
    }
}
