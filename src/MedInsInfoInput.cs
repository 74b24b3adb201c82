namespace Demo.Entity
{
    /// <summary>
    /// 医院信息请求报文
    /// </summary>
    public class MedInsInfoInput
    {

        /// <summary>
        /// 定点医药机构类型
        /// </summary>
        public string fixmedins_type { get; set; }

        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }

        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }

    }
}
