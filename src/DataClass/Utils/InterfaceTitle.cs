/*
 * Contract for a record with an int 序号 and three string properties.
 */
using System.Data.SqlClient;

namespace DataClass.Utils
{
    public interface InterfaceTitle
    {

        int 序号 { get; set; }
        string 题目类型 { get; set; }

        string 题目 { get; set; }

        string 答案 { get; set; }
    }
}
