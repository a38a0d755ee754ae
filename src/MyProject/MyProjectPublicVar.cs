using System.Data;

namespace MyProject
{
    /// <summary>
    /// Values the main window and its pages share.
    /// </summary>
    public static class MyProjectPublicVar
    {
        //系统设置中的科目（标识两位），与主窗体科目下拉框同序
        public static DataTable dtable;
        //当前科目名称
        public static string kemu = "";
        //当前科目在dtable中的行号
        public static int selectindex;
        //project窗体的查询语句、表名和字段名
        public static string Mean_SQL = "";
        public static string Mean_Table = "";
        public static string Mean_Field = "";
        //为true时关闭主窗体不再确认
        public static bool exit;
        //人员管理中选中的人员ID
        public static string userid = "0";
        //登录的操作员
        public static string Names = "";
        //题目图片所在的路径或网址
        public static string imagepath = "";
    }

    /// <summary>
    /// One type row of the random paper: how many questions of a type, chapter, knowledge point
    /// and level to draw.
    /// </summary>
    public class 试卷题型设置
    {
        public int ID { get; set; }
        public string 科目 { get; set; }
        public string 题型 { get; set; }
        public string 章节 { get; set; }
        public string 知识点 { get; set; }
        public string 难易程度 { get; set; }
        public int 个数 { get; set; }
    }
}
