using DataClass.Utils;

namespace MyProject.Model
{
    /// <summary>
    /// A question of the bank: its text and its answer, both HTML.
    /// </summary>
    public class 题库
    {
        public string 题目 { get; set; }
        public string 答案 { get; set; }
    }

    /// <summary>
    /// A question as the import page's script sends it back through window.external.SaveSet.
    /// </summary>
    public class QuestionInfo
    {
        public int ID { get; set; }
        public string QuesContent { get; set; }
        public string Answer { get; set; }
    }

    /// <summary>
    /// A question found in an imported document; its properties are the detected table's columns.
    /// </summary>
    public class PaperTitle : InterfaceTitle
    {
        public int 序号 { get; set; }
        public string 题目类型 { get; set; }
        public string 题目 { get; set; }
        public string 答案 { get; set; }
    }
}
