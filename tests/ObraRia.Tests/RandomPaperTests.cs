/*
 * Drives RanFrm, which draws questions at random. AddRow picks a type and count and clicks
 * btnAdd_Click, adding a row to setList. Write sets the title, layout and style, then clicks
 * btnBorn_Click to write the Word file. The tests check the written text, the 试卷 rows linking a
 * paper to its question IDs, and the 试卷管理 record whose 备注 keeps the type settings. They also cover
 * the refusals, the count cap, and drawing from the wrong-question and system banks.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObraRia.Tests
{
    /// <summary>随机组卷 (RanFrm) on each bank, through the page's own handlers.</summary>
    public class RandomPaperTests : ProgramTest
    {
        private RanFrm Page()
        {
            var page = Host(new RanFrm());
            // Every test opens the page through here, so each one starts with 单选题 chosen in the
            // type box.
            Assert.Equal("单选题", Get<Control>(page, "cmbType").Text);
            return page;
        }

        private void AddRow(RanFrm page, string type, int count)
        {
            Choose(page, "cmbType", type);
            Get<NumericUpDown>(page, "num_geshu").Value = count;
            Click(page, "btnAdd_Click");
        }

        /// <summary>
        /// style picks what gets written: 0 writes the questions and 1 writes the answers, as the
        /// first test shows.
        /// </summary>
        private void Write(RanFrm page, string file, int style)
        {
            Get<TextBox>(page, "txt_biaoti").Text = "期中考试";
            Choose(page, "cmb_banshi", "A4竖版");
            Get<ListControl>(page, "cmb_style").SelectedIndex = style;
            // The trial prompt is answered 继续试用 so writing goes ahead; the cancel test answers 取消
            // instead.
            Answer = TrialPrompt("继续试用");
            FileName = file;
            Click(page, "btnBorn_Click");
        }

        [Fact]
        public void TwoTypeRowsWriteQuestionsThenAnswersOfOneRecordedPaper()
        {
            Subject();
            Questions("单选题", 5);
            Questions("简答题", 3);
            RanFrm page = Page();
            AddRow(page, "单选题", 2);
            AddRow(page, "简答题", 1);
            string questions = Temp("数学题目.doc"), answers = Temp("数学答案.docx");
            Write(page, questions, 0);
            // The same page writes twice, first questions and then answers, and the checks below
            // expect only one set of 试卷 rows.
            Write(page, answers, 1);

            List<string> paper = Paper(questions);
            Assert.Equal("【试用版】本试卷由试用版软件生成", paper[1]);
            Assert.Equal("期中考试", paper[2]);
            // Both headings use 1 point each, so two single-choice questions give 2 points.
            int single = paper.IndexOf("一、单选题（共2题，每题1分，共2分）"), essay = paper.IndexOf("二、简答题（共1题，每题1分，共1分）");
            Assert.True(single > 0 && essay > single);
            Assert.Equal(2, paper.Skip(single).Take(essay - single).Count(p => p.Contains("单选题题干")));
            // Numbering runs on across headings, so the 简答题 question is numbered 3．.
            Assert.Single(paper.Skip(essay), p => p.StartsWith("3．") && p.Contains("简答题题干"));
            // 简答题 leaves its two blank lines after the question.
            int last = paper.FindIndex(p => p.StartsWith("3．"));
            Assert.Equal(new[] { "", "" }, paper.Skip(last + 1).Take(2));
            Assert.DoesNotContain(paper, p => p.Contains("题答案"));

            List<string> key = Paper(answers);
            Assert.Equal(3, key.Count(p => p.Contains("题答案")));
            Assert.DoesNotContain(key, p => p.Contains("题干"));
            // 2 + 1 = 3 rows, so the second write did not record the questions again.
            Assert.Equal(3, Count("select count(*) from 试卷"));
            // The settings are stored as type,score pairs joined by colons, the form that
            // guanli.ParseSettings reads back.
            Assert.Equal("单选题,1:简答题,1", Query("select 备注 from 试卷管理").Rows.Cast<System.Data.DataRow>().Single()["备注"]);
        }

        [Fact]
        public void AskingMoreThanTheBankHoldsOffersToLowerTheCount()
        {
            Subject();
            Questions("单选题", 5);
            RanFrm page = Page();
            AddRow(page, "单选题", 10);
            // Asking for 10 from a bank of 5 prompts exactly once, and going on leaves the row at
            // 5.
            Assert.Equal("您选中的题目类型数量不足，题库中满足条件的题目只有5条，是否继续？", Messages.Single());
            Assert.Equal(5, Get<List<MyProject.试卷题型设置>>(page, "setList").Single().个数);
        }

        [Fact]
        public void NoTitleOrNoRowsIsRefusedAndCancelWritesNothing()
        {
            Subject();
            Questions("单选题", 5);
            RanFrm page = Page();
            string file = Temp("数学试卷.doc");
            Answer = TrialPrompt("继续试用");
            FileName = file;
            // With no rows yet, this click is refused with 请设置题型; the next click, with a row but
            // an empty title, is refused with 请填写试卷大标题.
            Click(page, "btnBorn_Click");
            AddRow(page, "单选题", 1);
            Get<TextBox>(page, "txt_biaoti").Text = "";
            Click(page, "btnBorn_Click");
            Assert.Equal(new[] { "请设置题型", "请填写试卷大标题" }, Messages);
            Answer = TrialPrompt("取消");
            Get<TextBox>(page, "txt_biaoti").Text = "期中考试";
            // With the trial prompt answered 取消, no file and no 试卷管理 record may be left.
            Click(page, "btnBorn_Click");
            Assert.False(File.Exists(file));
            Assert.Equal(0, Count("select count(*) from 试卷管理"));
        }

        [Fact]
        public void WrongQuestionBankDrawsOnlyThePersonsWrongQuestions()
        {
            Subject();
            List<long> ids = Questions("单选题", 6);
            Sql("insert into 用户管理 (姓名) values ('张三'),('李四')");
            // 张三 is user 1, with ids[1] and ids[4]; ids[5] belongs to 李四 and must not be drawn.
            Sql("insert into 错题汇总 (用户ID,题目ID) values (1,@0),(1,@1),(2,@2)", ids[1], ids[4], ids[5]);
            RanFrm page = Page();
            Choose(page, "comboBox1", "错题库");
            Choose(page, "cmb_name", "张三");
            AddRow(page, "单选题", 2);
            Write(page, Temp("错题.docx"), 0);
            // Asking for 2 from a pool of exactly 2 makes the random draw certain, so the IDs can
            // be compared directly.
            Assert.Equal(new[] { ids[1], ids[4] }, Query("select 备注 from 试卷 order by 备注").Rows.Cast<System.Data.DataRow>().Select(r => long.Parse(r[0].ToString())));
        }

        [Fact]
        public void SystemBankQuestionsAreCopiedIntoTheLocalBank()
        {
            Subject();
            SystemBank();
            Questions("单选题", 4, "server/DbZujuansystem.db");
            // ID % 2 = 0 marks the even IDs as hard, so the four questions split into two easy and
            // two hard.
            Run(Path.Combine(Dir, "server/DbZujuansystem.db"), "update 题库 set 难易程度='困难' where ID % 2 = 0");
            RanFrm page = Page();
            Assert.Equal("系统自带题库", Get<Control>(page, "comboBox1").Text);
            // Three of two easy and two hard questions, drawn at any level, keep their own levels.
            Choose(page, "cmb_Level", "任意难度");
            AddRow(page, "单选题", 3);
            string file = Temp("系统题库.docx");
            Write(page, file, 0);
            // The 3 drawn questions are copied into the local bank and keep their levels, so both
            // levels turn up there.
            Assert.Equal(3, Count("select count(*) from 题库"));
            Assert.Equal(2, Count("select count(distinct 难易程度) from 题库"));
            // The join shows that 试卷.备注 holds the new local IDs.
            Assert.Equal(3, Count("select count(*) from 试卷 a inner join 题库 b on a.备注=b.ID"));
            Assert.Equal(3, Paper(file).Count(p => p.Contains("单选题题干")));
        }
    }
}
