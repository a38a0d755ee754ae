/*
 * Covers guanli, which writes a recorded paper again from its 试卷 rows and 试卷管理 record and then
 * deletes both. It also covers ParseSettings and DealAsposeWord.Make. The 备注 of 试卷管理 holds the
 * type settings as type,score pairs joined by colons. ParseSettings turns these into TxSetting
 * entries, taking each type's description and blank lines from a separate table.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataClass.DealAsposeWord;
using Xunit;

namespace ObraRia.Tests
{
    /// <summary>试卷管理 (guanli): a recorded paper written again, and deleted with its questions.</summary>
    public class PaperManagementTests : ProgramTest
    {
        [Fact]
        public void RecordedPaperIsWrittenAgainAsAnswersThenDeleted()
        {
            Subject();
            var ids = Questions("单选题", 3).Concat(Questions("简答题", 1)).ToList();
            foreach (long id in ids)
            {
                // Each question is tied to paper 00001 by 试卷.备注 holding its question ID.
                Sql("insert into 试卷 (试卷编号,备注) values ('00001',@0)", id);
            }
            // 备注 gives 单选题 2 points and 简答题 5, and the headings below must use these scores.
            Sql("insert into 试卷管理 (试卷编号,科目,生成时间,操作员,生成方式,备注,版式,标题,题库类型) values ('00001','数学','2026/12/1','admin','随机生成','单选题,2:简答题,5','A3横版','期末考试','自建题库')");
            MyProject.MyProjectPublicVar.kemu = "数学";
            var page = Host(new guanli());
            page.ini();
            Answer = TrialPrompt("继续试用");
            FileName = Temp("再次生成.docx");
            Get<ListControl>(page, "cmb_style").SelectedIndex = 1;
            // Style index 1 writes answers only: four answer lines and no question stem.
            Click(page, "bt_make_Click");
            var paper = Paper(FileName);
            // Three questions at 2 points give 6, and one at 5 gives 5.
            Assert.Contains("一、单选题（共3题，每题2分，共6分）", paper);
            Assert.Contains("二、简答题（共1题，每题5分，共5分）", paper);
            Assert.Equal(4, paper.Count(p => p.Contains("题答案")));
            Assert.DoesNotContain(paper, p => p.Contains("题干"));
            Assert.Equal("试卷生成成功！", Messages.Last());

            // Deleting removes the 试卷管理 record along with every 试卷 row of its paper.
            Click(page, "bt_delete_Click");
            Assert.Equal(0, Count("select count(*) from 试卷"));
            Assert.Equal(0, Count("select count(*) from 试卷管理"));
        }

        [Fact]
        public void TypeSettingsAreReadBackFromTheRecord()
        {
            var types = new DataTable();
            types.Columns.Add("题型");
            types.Columns.Add("描述");
            types.Columns.Add("空行");
            types.Rows.Add("简答题", "写出步骤", "3");
            // 单选题 is not in the table, so it gets an empty description and 0 blank lines. 简答题
            // takes 写出步骤 and 3 from its row, and 2.5 keeps its decimal.
            var settings = guanli.ParseSettings("单选题,2.5:简答题,10", types);
            Assert.Equal(new[] { "单选题|2.5||0", "简答题|10|写出步骤|3" },
                settings.Select(s => s.Tx + "|" + s.Score + "|" + s.MiaoShu + "|" + s.konghang));
            // An empty string yields no settings at all.
            Assert.Empty(guanli.ParseSettings("", types));
        }

        [Fact]
        public void AllQuestionsThenAllAnswersSkipTypesWithoutQuestions()
        {
            Subject();
            var ids = Questions("简答题", 2);
            foreach (long id in ids)
            {
                Sql("insert into 试卷 (试卷编号,备注) values ('00007',@0)", id);
            }
            var settings = new System.Collections.Generic.List<TxSetting>
            {
                new TxSetting { Tx = "单选题", Score = 2 },
                new TxSetting { Tx = "简答题", Score = 5, MiaoShu = "写出步骤", konghang = 1 }
            };
            string file = Temp("全部.docx");
            // Paper 00007 holds only 简答题 questions, so the 单选题 setting must leave no heading.
            DealAsposeWord.Make(true, settings, "3", "00007", "A3横版", "期末考试", "数学", file, false);
            var paper = Paper(file);
            Assert.DoesNotContain(paper, p => p.Contains("试用版") || p.Contains("单选题"));
            // Skip(3) passes the lines before the first heading. Each question is followed by
            // konghang blank lines, here 1, while the answers under 参考答案 have none; 2 questions at
            // 5 points give 10.
            Assert.Equal(new[] { "一、简答题（共2题，每题5分，共10分）", "写出步骤", "1．简答题题干1", "", "2．简答题题干2", "", "参考答案",
                "一、简答题（共2题，每题5分，共10分）", "写出步骤", "1．简答题答案1", "2．简答题答案2" }, paper.Skip(3));
        }
    }
}
