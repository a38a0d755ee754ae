-- Stand-in for the vendor server's question bank DbZujuansystem (the 系统自带题库), as SQLite:
--   sqlite3 server/DbZujuansystem.db < DbZujuansystem.sql   (server/ beside the program)
-- The same question-bank tables as the local info.exe; fill them with the bank to offer.
create table 系统设置 (id integer primary key autoincrement, 标识 varchar(50), 内容 varchar(255));
create table 难易度设置 (id integer primary key autoincrement, 难易度 varchar(50));
create table 题型设置 (id integer primary key autoincrement, 科目 varchar(50), 题型 varchar(50), 描述 varchar(255), 空行 int);
create table 题库 (ID integer primary key autoincrement, 序号 int, 科目 varchar(255), 题目类型 varchar(50), 章节 varchar(255),
  难易程度 varchar(50), 知识点 varchar(255), 题目 text, 答案 text);
