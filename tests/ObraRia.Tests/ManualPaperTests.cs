/*
 * Builds a paper by hand on Frm_Sg1. Clicking the 操作 cell of a row in the list table dtTemp
 * toggles that row's 状态 and fills the page's public datatable, and btn_Born_Click writes the paper
 * from that basket. The tests check the Word text, the 试卷 and 试卷管理 records, and the copying of
 * system-bank questions into the local bank. They also check that paging keeps to the subject in
 * both the local bank and the wrong-question bank.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObraRia.Tests
{
    /// <summary>手工组卷 (Frm_Sg1): the basket filled from the question list, then the paper.</summary>
    public class ManualPaperTests : ProgramTest
    {
        /// <summary>The user clicks 加入试卷 / 移出试卷 in the 操作 column of these rows, in turn.</summary>
        private static void ClickBasket(Frm_Sg1 page, params int[] rows)
        {
            // The column index is looked up by name, so each click lands on the Col_jiaru cell of
            // its row wherever that column sits.
            int state = Get<DataGridViewColumn>(page, "Col_jiaru").Index;
            foreach (int row in rows)
            {
                Call(page, "dataGridView1_CellClick", Get<Control>(page, "dataGridView1"), new DataGridViewCellEventArgs(state, row));
            }
        }

        [Fact]
        public void ThreeInTheBasketOneOutWritesTwoQuestions()
        {
            Subject();
            Questions("单选题", 4);
            var page = Host(new Frm_Sg1());
            var list = Get<DataTable>(page, "dtTemp");
            Assert.Equal(4, list.Rows.Count);
            // Rows 0, 1 and 2 go in and row 1 comes out again, which leaves rows 0 and 2 in the
            // basket: two rows, and only those two read 移出试卷.
            ClickBasket(page, 0, 1, 2, 1);
            Assert.Equal(2, page.datatable.Rows.Count);
            Assert.Equal(new[] { "移出试卷", "加入试卷", "移出试卷", "加入试卷" }, list.Rows.Cast<DataRow>().Select(r => r["状态"].ToString()));

            Get<TextBox>(page, "txt_biaoti").Text = "单元测验";
            Choose(page, "cmb_banshi", "B5竖版");
            // With style index 2, each answer follows its question, as the expected order 题干1,
            // 答案1, 题干3, 答案3 shows.
            Get<ListControl>(page, "cmb_style").SelectedIndex = 2;
            Answer = TrialPrompt("继续试用");
            FileName = Temp("手工.docx");
            Click(page, "btn_Born_Click");
            var paper = Paper(FileName);
            Assert.Equal(new[] { "单选题题干1", "单选题答案1", "单选题题干3", "单选题答案3" },
                paper.Where(p => p.Contains("单选题题干") || p.Contains("单选题答案")).Select(p => p.Substring(p.IndexOf("单选题"))));
            Assert.Equal(2, Count("select count(*) from 试卷"));
            Assert.Equal("手工生成", Query("select 生成方式 from 试卷管理").Rows[0][0]);
        }

        [Fact]
        public void SystemBankBasketIsCopiedIntoTheLocalBank()
        {
            Subject();
            SystemBank();
            // The questions go into the server database, so the local 题库 ends up holding only the
            // two basket questions, in basket order.
            Questions("单选题", 3, "server/DbZujuansystem.db");
            var page = Host(new Frm_Sg1());
            Assert.Equal("系统自带题库", Get<Control>(page, "comboBox1").Text);
            ClickBasket(page, 0, 2);
            Get<TextBox>(page, "txt_biaoti").Text = "单元测验";
            Choose(page, "cmb_banshi", "A4竖版");
            Get<ListControl>(page, "cmb_style").SelectedIndex = 0;
            Answer = TrialPrompt("继续试用");
            FileName = Temp("系统手工.docx");
            Click(page, "btn_Born_Click");
            // The <p> tags are removed before comparing, so only the text is checked.
            Assert.Equal(new[] { "单选题题干1", "单选题题干3" }, Query("select 题目 from 题库 order by id").Rows.Cast<DataRow>().Select(r => r[0].ToString().Replace("<p>", "").Replace("</p>", "")));
            // The join on 备注 = 题库.ID shows that the paper rows point at the new local copies.
            Assert.Equal(2, Count("select count(*) from 试卷 a inner join 题库 b on a.备注=b.ID"));
            Assert.Equal(2, Paper(FileName).Count(p => p.Contains("单选题题干")));
        }

        [Fact]
        public void TheSecondPageKeepsToTheSubjectAndToThePersonsWrongQuestions()
        {
            Subject();
            // 150 questions of 数学, then 20 of 语文 under the same chapter, type and level, all of
            // them wrong questions of 张三.
            Sql("with recursive n(i) as (select 1 union all select i+1 from n where i<170) insert into 题库 (科目,题目类型,章节,难易程度,知识点,题目,答案) "
                + "select case when i<=150 then '数学' else '语文' end,'单选题','函数','容易','定义域','题'||i,'答'||i from n");
            Sql("insert into 用户管理 (姓名) values ('张三')");
            // Every question becomes a wrong question of user 1, the single 张三 row just inserted.
            Sql("insert into 错题汇总 (用户ID,题目ID) select 1,ID from 题库");
            var page = Host(new Frm_Sg1());
            Func<IEnumerable<string>> listed = () => Get<DataTable>(page, "dtTemp").Rows.Cast<DataRow>().Select(r => r["题目"].ToString());
            // One click down is expected to show 题101 to 题150: the 数学 questions past the first
            // hundred, with the 20 语文 ones left out.
            IEnumerable<string> secondPage = Enumerable.Range(101, 50).Select(i => "题" + i);
            Click(page, "btn_down_Click");
            Assert.Equal(secondPage, listed());
            Choose(page, "comboBox1", "错题库");
            Choose(page, "cmb_name", "张三");
            Click(page, "btn_down_Click");
            // 张三's wrong bank holds all 170 questions, yet page two is the same 50, so the subject
            // filter still applies there.
            Assert.Equal(secondPage, listed());
            // Neither paging raises a message box.
            Assert.Empty(Messages);
        }
    }
}
