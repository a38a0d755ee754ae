/*
 * Tests ControlUser and ControlWQ together. Save clicks add, fills the named text boxes from
 * field/value pairs and clicks save. Choosing a person in ControlUser sets
 * MyProjectPublicVar.userid, and the wrong question saved in ControlWQ is then stored under user
 * 1.
 */
using System.Windows.Forms;
using MyProject;
using Xunit;

namespace ObraRia.Tests
{
    /// <summary>人员管理: people (ControlUser) and each person's wrong questions (ControlWQ).</summary>
    public class PeopleTests : ProgramTest
    {
        private void Save(Control page, params string[] fields)
        {
            Click(page, "bt_add_Click");
            // The fields alternate box name and value, so the loop steps by two and needs an even
            // count.
            for (int i = 0; i < fields.Length; i += 2)
            {
                Get<TextBox>(page, fields[i]).Text = fields[i + 1];
            }
            Click(page, "bt_save_Click");
        }

        [Fact]
        public void PeopleAreAddedOnceByNameAndTheirWrongQuestionsByKnownIds()
        {
            Subject();
            var ids = Questions("单选题", 2);
            var people = Host(new ControlUser());
            Save(people, "txt_name", "张三", "txt_xuehao", "001", "txt_sfzh", "110101");
            // The same name with a different 学号 and 身份证号 is still refused.
            Save(people, "txt_name", "张三", "txt_xuehao", "002", "txt_sfzh", "110102");
            Assert.Equal(new[] { "添加成功！", "已存在相同姓名的人员信息，请重新输入！" }, Messages);
            Assert.Equal(1, Count("select count(*) from 用户管理"));

            // Choosing the person sets the one whose wrong questions are kept.
            Set(people, "rowIndex", 0);
            // cellenter runs with rowIndex at 0, the first and only person.
            Call(people, "cellenter");
            Assert.Equal("1", MyProjectPublicVar.userid);
            var wrong = Host(new ControlWQ());
            wrong.ini();
            Messages.Clear();
            Save(wrong, "txt_id", ids[1].ToString());
            Save(wrong, "txt_id", "999");
            Save(wrong, "txt_id", ids[1].ToString());
            Assert.Equal(new[] { "添加成功！", "题库中不存在该ID的题目！", "错题库中已存在该题目！" }, Messages);
            // 题目ID comes back as an int, so it is cast before being compared with the long ID.
            Assert.Equal(ids[1], (long)(int)Query("select 题目ID from 错题汇总 where 用户ID=1").Rows[0][0]);
        }
    }
}
