/*
 * Checks the settings pages against the database: the subject tree form, the difficulty level
 * form, the question type page and the question bank page. Each test drives a form through its
 * private click handlers and then reads the tables back with Query. Static fields on
 * MyProject.MyProjectPublicVar choose the table, subject or row a form works on, so they are set
 * before the form is created or hosted.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObraRia.Tests
{
    /// <summary>科目管理, 难易度设置, 题型设置 and 编辑题目.</summary>
    public class SettingsTests : ProgramTest
    {
        private static string[] Codes()
        {
            // Joins each code to its name with '=', so a row becomes "01=数学". Ordering by code
            // keeps the array comparable.
            return Query("select 标识 || '=' || 内容 from 系统设置 order by 标识").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        [Fact]
        public void SubjectsChaptersAndPointsTakeTheNextFreeCodeAndGoWithTheirChildren()
        {
            var form = new Frm_kemu();
            // Each level adds two digits to its parent's code: subject "01", chapter "0101", point
            // "010101".
            Assert.Equal("01", form.Add("", "数学"));
            Assert.Equal("0101", form.Add("01", "函数"));
            Assert.Equal("010101", form.Add("0101", "定义域"));
            Assert.Equal("010102", form.Add("0101", "值域"));
            Assert.Equal("02", form.Add("", "语文"));
            // Deleting chapter "0101" also removes points "010101" and "010102", as the next
            // assertion shows.
            form.Delete("0101");
            Assert.Equal(new[] { "01=数学", "02=语文" }, Codes());
            // A freed code is taken again.
            Assert.Equal("0101", form.Add("01", "数列"));
            // "0301" has no parent "03", and it does not take the top-level code "03", so "03" is
            // still the next free one.
            Assert.Equal("03", Frm_kemu.NextCode(new List<string> { "01", "02", "0301" }, ""));

            Main main = NewMain();
            // The main window's subject box lists the names in code order.
            Assert.Equal(new[] { "数学", "语文" }, Items(Get<Control>(main, "cmb_kemu")).Cast<object>().Select(o => o.ToString()));
        }

        [Fact]
        public void LevelsAreAddedAndAnEmptyOneIsRefused()
        {
            Subject();
            // These three values choose the table, its query and its field, so they are set before
            // new project().
            MyProject.MyProjectPublicVar.Mean_SQL = "select * from 难易度设置";
            MyProject.MyProjectPublicVar.Mean_Table = "难易度设置";
            MyProject.MyProjectPublicVar.Mean_Field = "难易度";
            var form = new project();
            form.Show();
            var value = Get<TextBox>(form, "txt_value");
            var add = Get<Button>(form, "bt_add");
            value.Text = "中等";
            Call(form, "bt_Click", add, System.EventArgs.Empty);
            // Text that is only a space counts as empty: it is refused with the prompt and no row
            // is inserted.
            value.Text = " ";
            Call(form, "bt_Click", add, System.EventArgs.Empty);
            Assert.Equal(new[] { "请输入难易度！" }, Messages);
            // 容易 and 困难 are already in the table, so the new level comes after them by id.
            Assert.Equal(new[] { "容易", "困难", "中等" }, Query("select 难易度 from 难易度设置 order by id").Rows.Cast<DataRow>().Select(r => r[0]));
            form.Dispose();

            // The composition pages offer the levels.
            var page = Host(new RanFrm());
            // The level box adds one more choice, 任意难度, after the stored levels.
            Assert.Equal(new[] { "容易", "困难", "中等", "任意难度" }, Items(Get<Control>(page, "cmb_Level")).Cast<object>().Select(o => o.ToString()));
        }

        [Fact]
        public void QuestionTypesOfTheChosenSubjectAreAddedChangedAndDeleted()
        {
            Sql("insert into 系统设置 (标识,内容) values ('01','数学'),('02','语文')");
            MyProject.MyProjectPublicVar.dtable = Query("select * from 系统设置 where length(标识)=2 order by 标识");
            // Index 1 picks the second row of dtable, "02", which is the subject the saved type
            // rows carry.
            MyProject.MyProjectPublicVar.selectindex = 1;
            var page = Host(new Frm_kuangjia());
            // Each pair is a type name and its blank line count.
            foreach (var type in new[] { new object[] { "单选题", 2 }, new object[] { "简答题", 0 } })
            {
                Click(page, "bt_add_Click");
                Get<Control>(page, "cmb_tixing").Text = (string)type[0];
                Get<NumericUpDown>(page, "num_konghang").Value = (int)type[1];
                Click(page, "bt_save_Click");
            }
            Set(page, "rowIndex", 1);
            // rowIndex and cellenter load that row into the fields before edit or delete. Row 1 is
            // 简答题 and row 0 is 单选题.
            Call(page, "cellenter");
            Click(page, "bt_edit_Click");
            Get<TextBox>(page, "txt_miaoshu").Text = "写出步骤";
            Click(page, "bt_save_Click");
            Set(page, "rowIndex", 0);
            Call(page, "cellenter");
            Click(page, "bt_delete_Click");
            Assert.Equal(new object[] { "02", "简答题", "写出步骤", 0 }, Query("select 科目,题型,描述,空行 from 题型设置").Rows.Cast<DataRow>().Single().ItemArray);
        }

        [Fact]
        public void QuestionsOfTheChosenSubjectAreEditedAndAnEmptyOneIsRefused()
        {
            Subject();
            MyProject.MyProjectPublicVar.dtable = Query("select * from 系统设置 where length(标识)=2 order by 标识");
            MyProject.MyProjectPublicVar.kemu = "数学";
            var page = Host(new timu());
            page.ini();
            Click(page, "bt_add_Click");
            Choose(page, "cmb_tixing", "简答题");
            Choose(page, "cmb_zhangjie", "函数");
            Choose(page, "cmb_zhishidian", "定义域");
            Get<TextBox>(page, "txt_timu").Text = "求函数的定义域。";
            Get<TextBox>(page, "txt_daan").Text = "x>0";
            Click(page, "bt_save_Click");
            Click(page, "bt_add_Click");
            Choose(page, "cmb_tixing", "简答题");
            // The second question has no text, so it is refused and only the first is saved.
            Click(page, "bt_save_Click");
            Assert.Equal(new[] { "添加成功！", "请输入题目" }, Messages);
            Set(page, "rowIndex", 0);
            Call(page, "cellenter");
            Click(page, "bt_edit_Click");
            Get<TextBox>(page, "txt_daan").Text = "x≥0";
            Click(page, "bt_save_Click");
            // A single row numbered 1 carries the new answer, so the edit updated the row in
            // place.
            Assert.Equal(new object[] { 1, "数学", "简答题", "函数", "定义域", "求函数的定义域。", "x≥0" },
                Query("select 序号,科目,题目类型,章节,知识点,题目,答案 from 题库").Rows.Cast<DataRow>().Single().ItemArray);
            Click(page, "bt_delete_Click");
            Assert.Equal(0, Count("select count(*) from 题库"));
        }
    }
}
