/*
 * Runs the program's data classes against the SQLite files that the harness lays down fresh for
 * each test. It checks that inserts report their new ids, and that the Jet and SQL Server
 * statements the pages write still pick the right rows once rewritten for SQLite. It also checks
 * that the vendor's database is used only when its server files exist.
 */
using System.Collections.Generic;
using System.IO;
using DataClass;
using DataClass.Utils;
using Xunit;

namespace ObraRia.Tests
{
    /// <summary>The Jet and SQL Server forms the pages write, run through MyModule on the bank.</summary>
    public class DataTests : ProgramTest
    {
        [Fact]
        public void InsertsGiveBackTheirNewIds()
        {
            var my = new MyModule();
            int first = my.GetInsertId("insert into 题库 (科目,题目) values (@0,@1)", "数学", "一");
            List<int> ids = my.getsqlcom(new List<SqlStrParameter>
            {
                new SqlStrParameter { strsql = "insert into 题库 (科目,题目) values (@0,@1)", pram = new[] { "数学", "二" } },
                new SqlStrParameter { strsql = "insert into 题库 (科目,题目) values (@0,@1)", pram = new[] { "数学", "三" } }
            });
            // Whatever id the first insert gets, the two batched inserts must follow it: with
            // first = 7 the list is {8, 9}.
            Assert.Equal(new[] { first + 1, first + 2 }, ids);
            Assert.Equal("三", my.getDataRow("select 题目 from 题库 where id=" + ids[1])["题目"]);
        }

        [Fact]
        public void JetFormsOfTheCompositionPagesReturnTheRightRows()
        {
            Subject();
            List<long> ids = Questions("单选题", 6);
            var my = new MyModule();
            // Of the three codes Subject adds, only '01' has length 2, so len must leave one row.
            Assert.Equal(1, my.getDataTable("select * from 系统设置 where len(标识)=2 order by 标识").Rows.Count);
            // RanFrm's draw: top N with a random order, into 试卷.
            my.getsqlcom(new List<string> { " INSERT INTO 试卷 ( 试卷编号, 备注) select top 4 '00001',ID from 题库  where 科目='数学'  and 题目类型='单选题' ORDER BY Rnd(ID-timer()) " });
            // Of six questions, top 4 must put four distinct ids into 备注, whatever order Rnd
            // gives.
            Assert.Equal(4, Count("select count(distinct 备注) from 试卷 where 试卷编号='00001'"));
            // Frm_Sg1's second page: top inside a subquery inside a subquery.
            var page = my.getDataTable("SELECT TOP 2 id,序号,题目类型,题目,答案 FROM  题库 WHERE ID> (SELECT max(ID) FROM(SELECT TOP 3 ID FROM 题库 where 科目='数学' ORDER BY ID) AS TEMP1) ");
            // The inner top 3 by ID gives ids[0..2], whose max is ids[2], so the outer top 2 above
            // it must be ids[3] and ids[4].
            Assert.Equal(new[] { ids[3], ids[4] }, new[] { (long)page.Rows[0]["id"], (long)page.Rows[1]["id"] });
            Sql("insert into 试卷管理 (试卷编号) values ('00001')");
            Assert.Equal("00002", my.GetAutocoding("试卷管理", "试卷编号"));
        }

        [Fact]
        public void OfflineTheVendorDatabaseIsClosedAndErrorsGoToTheLocalLog()
        {
            // The constructor deleted both server files, so connecting fails and the query gives
            // an empty string.
            Assert.False(Myclass.boolConnect());
            Assert.Equal("", new Myclass().getsqldata("select 版本号 from 软件版本管理"));
            string debug = Path.Combine(Dir, "debug.txt");
            // Only the text written after this snapshot is checked, and the error must open no
            // message box.
            string before = File.ReadAllText(debug);
            new MyModule().getnumsql("select count(*) from 没有的表");
            Assert.Empty(Messages);
            Assert.Contains("没有的表", File.ReadAllText(debug).Substring(before.Length));
        }

        [Fact]
        public void OnlineTheVendorDatabaseTakesTheLogs()
        {
            SystemBank();
            // SystemBank has made the server files, so connecting now succeeds.
            Assert.True(Myclass.boolConnect());
            LogHelper.Append("随机组卷-自建题库");
            Assert.Equal("随机组卷-自建题库", new Myclass().getsqldata("select detail from LogFile"));
        }
    }
}
