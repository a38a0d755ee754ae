-- Stand-in for the vendor server's database DbNetExamSytem_new, as SQLite for the OleDb stand-in:
--   sqlite3 server/DbNetExamSytem_new.db < DbNetExamSytem_new.sql   (server/ beside the program)
-- Only the tables the program reads and writes through Myclass.
create table LogFile (id integer primary key autoincrement, orderid varchar(50), softname varchar(255), detail text, time varchar(50));
create table 软件版本管理 (id integer primary key autoincrement, 软件名称 varchar(255), 版本号 varchar(50));
create table info_management (id integer primary key autoincrement, openid varchar(255), 组别 varchar(50));
create table AccessToken (id integer primary key autoincrement, AccessToken varchar(512));
