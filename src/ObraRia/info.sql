-- The question bank info.exe, made by the build when the output folder has none.
-- 系统设置.标识: 2 characters a subject, 4 a chapter, 6 a knowledge point, each child's code
-- starting with its parent's. 题型设置.科目 is the subject's 标识; 试卷.备注 is a 题库 ID.
-- 用户管理 and 错题汇总 are made by the program itself at its first start (Main_Load).
create table 系统设置 (id integer primary key autoincrement, 标识 varchar(50), 内容 varchar(255));
create table 难易度设置 (id integer primary key autoincrement, 难易度 varchar(50));
create table 题型设置 (id integer primary key autoincrement, 科目 varchar(50), 题型 varchar(50), 描述 varchar(255), 空行 int);
create table 题库 (ID integer primary key autoincrement, 序号 int, 科目 varchar(255), 题目类型 varchar(50), 章节 varchar(255),
  难易程度 varchar(50), 知识点 varchar(255), 题目 text, 答案 text);
create table 试卷 (ID integer primary key autoincrement, 试卷编号 varchar(50), 备注 varchar(50));
create table 试卷管理 (ID integer primary key autoincrement, 试卷编号 varchar(50), 科目 varchar(255), 生成时间 varchar(50),
  操作员 varchar(50), 生成方式 varchar(50), 备注 varchar(255), 版式 varchar(50), 标题 varchar(255), 题库类型 varchar(50));
-- The login: user admin, password 123456 (kept as its MD5, as MD5Helper.EncryptString gives it).
create table 用户设置 (ID integer primary key autoincrement, 用户名 varchar(50), 密码 varchar(50));
insert into 用户设置 (用户名, 密码) values ('admin', 'e10adc3949ba59abbe56e057f20f883e');
