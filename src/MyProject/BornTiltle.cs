/*
 * Builds SQL text and parameter sets for drawing questions and copying them into 题库. BornSqlstr
 * turns each 试卷题型设置 into one query from a caller-supplied format string. The first BornByo takes
 * the resulting tables, one per setting in the same order, and makes one insert per row.
 * BornInsertstr pairs one key with each list item, and the single-table BornByo takes every value
 * from the row itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataClass;
namespace MyProject
{
	public class BornTiltle
	{
		/// <summary>
		/// 生成查询题目原始数据的sql语句集合、参数集合
		/// </summary>
		public static List<string> BornSqlstr(string sqlstr, List<试卷题型设置> setList)
		{
			List<string> str = new List<string>();
			// One query is produced per setting, in setList order, which the first BornByo relies
			// on to match tables to settings.
			foreach (var item in setList)
			{
				string te = "";
				// A filter is added only when its value is non-empty and not the matching "any"
				// value; single quotes are doubled first, so 章节 O'Neil becomes 'O''Neil'.
				if (!string.IsNullOrEmpty(item.题型) && item.题型 != "任意类型")
				{
					te = te + "  and 题目类型='" + item.题型.Replace("'", "''") + "'";
				}
				if (!string.IsNullOrEmpty(item.章节) && item.章节 != "任意章节")
				{
					te = te + " and  章节='" + item.章节.Replace("'", "''") + "'";
				}
				if (!string.IsNullOrEmpty(item.知识点) && item.知识点 != "任意知识点")
				{
					te = te + " and  知识点= '" + item.知识点.Replace("'", "''") + "'";
				}
				if (!string.IsNullOrEmpty(item.难易程度) && item.难易程度 != "任意难度")
				{
					te = te + " and  难易程度='" + item.难易程度.Replace("'", "''") + "'";
				}
				// sqlstr must hold {0} for the count, {1} for the subject and {2} for the added
				// filters; a null 科目 leaves {1} empty.
				str.Add(string.Format(sqlstr, item.个数, item.科目?.Replace("'", "''"), te));
			}
			return str;
		}

		/// <summary>
		/// 按照每一种类型查询的表数据，存储到列表中
		/// </summary>
		public static List<SqlStrParameter> BornByo(List<试卷题型设置> setList, List<DataTable> listdataTable)
		{
			List<SqlStrParameter> listByo = new List<SqlStrParameter>();
			for (int i = 0; i < setList.Count; i++)
			{
				var item = setList[i];
				// A null table list or table skips the setting, but a list shorter than setList
				// throws on the index.
				var dataTable = listdataTable?[i];
				for (int j = 0; j < dataTable?.Rows.Count; j++)
				{
					var row = dataTable.Rows[j];
					// An "any" setting takes each row's own type, chapter, difficulty and topic; the
					// setting itself is left as it is for the rows after it.
					string 题型 = item.题型 == "任意类型" ? row["题目类型"]?.ToString() : item.题型;
					string 章节 = item.章节 == "任意章节" ? row["章节"]?.ToString() : item.章节;
					string 难易程度 = item.难易程度 == "任意难度" ? row["难易程度"]?.ToString() : item.难易程度;
					string 知识点 = item.知识点 == "任意知识点" ? row["知识点"]?.ToString() : item.知识点;
					// 序号 restarts at 1 for each table, so numbering is per setting, not global.
					string sqlstr = "insert into 题库 (序号,科目,题目类型,章节,难易程度,知识点,题目,答案) values(@0,@1,@2,@3,@4,@5,@6,@7)";
					var quesHtml = DataClass.DealHtml.DealHtml.DownImage(row["题目"].ToString(), item.科目);
					var ansHtml = DataClass.DealHtml.DealHtml.DownImage(row["答案"].ToString(), item.科目);
					listByo.Add(new SqlStrParameter()
					{
						strsql = sqlstr,
						pram = new string[] { (j + 1).ToString(), item.科目, 题型, 章节, 难易程度, 知识点, quesHtml, ansHtml }
					});
				}
			}
			return listByo;
      	}
		/// <summary>
		/// 生成名单存储数据的sql语句和参数
		/// </summary>
		public static List<SqlStrParameter> BornInsertstr<T>(string strsql, string binhao,List<T> listint)
		{
			List<SqlStrParameter> list = new List<SqlStrParameter>();
			// A null or empty list yields an empty result.
			if (listint!=null&&listint.Count>0)
			{
				for (int i = 0; i < listint.Count; i++)
				{
					// Every entry shares strsql, with @0 as binhao and @1 as the item's ToString
					// text.
					list.Add(new SqlStrParameter()
					{

						strsql = strsql,
						pram = new string[] { binhao, listint[i].ToString() }
					});
				}
            }
			return list;
        }

        /// <summary>
        /// Reads the type from a 题型 column, not 题目类型; a null table yields an empty list.
        /// </summary>
        public static List<SqlStrParameter> BornByo(DataTable dataTable)
        {
            List<SqlStrParameter> listByo = new List<SqlStrParameter>();
            for (int j = 0; j < dataTable?.Rows.Count; j++)
            {
                var row = dataTable.Rows[j];
               string sqlstr = "insert into 题库 (序号,科目,题目类型,章节,难易程度,知识点,题目,答案) values(@0,@1,@2,@3,@4,@5,@6,@7)";
                var quesHtml = DataClass.DealHtml.DealHtml.DownImage(row["题目"].ToString(), row["科目"].ToString());
                var ansHtml = DataClass.DealHtml.DealHtml.DownImage(row["答案"].ToString(), row["科目"].ToString());
                listByo.Add(new SqlStrParameter()
                {
                    strsql = sqlstr,
                    pram = new string[] { (j + 1).ToString(), row["科目"].ToString(), row["题型"].ToString(), row["章节"].ToString(), row["难易程度"].ToString(), row["知识点"].ToString(), quesHtml, ansHtml }
                });
            }
            return listByo;
        }
    }
}
