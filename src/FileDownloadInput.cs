namespace Demo.Entity
{
    /// <summary>
    /// 文件下载请求实体
    /// </summary>
    public class FileDownloadInput
    {

        /// <summary>
        /// 文件查询编号
        /// </summary>
        public string file_query_no { get; set; }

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
