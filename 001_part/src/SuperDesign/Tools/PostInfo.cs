/*
 * Plain data holder for one POST parameter. Every string property starts empty rather than null.
 */
namespace SuperDesign.Tools
{
    /// <summary>
    /// 一个POST参数:参数名、参数值,以及保存在api表里的标题和备注
    /// </summary>
    public class PostInfo
    {
        public string ParamName { get; set; } = "";
        public string ParamValue { get; set; } = "";
        public string Title { get; set; } = "";
        public string Desc { get; set; } = "";
    }
}
