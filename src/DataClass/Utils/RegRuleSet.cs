/*
 * Describes one import rule: a name, a regular expression tried against each HTML block's text,
 * and flags that choose which value is kept.
 */
namespace DataClass.Utils
{
    public class RegRuleSet
    {
        /// <summary>
        /// Both flags stay false, so a match keeps the whole block's HTML with the matched text
        /// removed.
        /// </summary>
        public RegRuleSet(string name,string rule) {
            this.Name = name;
            this.RegRule = rule;
        }
        public RegRuleSet(string name,string rule,bool returemachdata,bool isText)
        {
            this.Name = name;
            this.RegRule = rule;
            this.RetureMachData = returemachdata;
            this.IsOnlyGetText = isText;
        }
        public RegRuleSet(string name, string rule, bool returemachdata, bool isText,string imgDir ) {
            this.RetureMachData = returemachdata;
            this.Name = name;
            this.RegRule = rule;
            this.IsOnlyGetText = isText;
            this.ImgSaveDir = imgDir;
        }

        /// <summary>
        /// Name becomes RegModal.Name, and GetQuesFromWordTohtml compares it with the property
        /// names of the row type.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Regex pattern matched against a node's InnerText.
        /// </summary>
        public string RegRule { get; set; }
        /// <summary>
        /// 是否只取文本(去除标签的值)
        /// </summary>
        public bool IsOnlyGetText { get; set; }

        //图片保存文件夹
        public string ImgSaveDir { get; set; }

        //是否返匹配出来的内容
        public bool RetureMachData { get; set; }
    }
}
