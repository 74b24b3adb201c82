namespace Demo.Entity
{
    /// <summary>
    /// 文件上传请求实体
    /// </summary>
    public class FileUploadInput
    {

        /// <summary>
        /// 文件数据
        /// </summary>
        public byte[] file_data { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        public string filename { get; set; }

        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
    }
}
