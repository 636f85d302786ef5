namespace 开发辅助工具.Manager
{
    /// <summary>
    /// Plain container for file version fields; every field starts as an empty string, never null.
    /// </summary>
    public class VerInfo
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; } = "";
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; } = "";
        /// <summary>
        /// 公司名
        /// </summary>
        public string Company { get; set; } = "";
        /// <summary>
        /// 产品名
        /// </summary>
        public string Product { get; set; } = "";
        /// <summary>
        /// 版权
        /// </summary>
        public string Copyright { get; set; } = "";
        /// <summary>
        /// 版本
        /// </summary>
        public string Version { get; set; } = "";
        /// <summary>
        /// 文件版本
        /// </summary>
        public string FileVersion { get; set; } = "";
    }
}
