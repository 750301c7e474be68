-- 通讯录与充值账户所用的表; 由 SQLite 代替 SQL Server 执行
create table Users(id integer primary key, UserName text, creatuserid integer, deleteif integer default 0);
create table [Group](id integer primary key, userid integer, GroupName text, deleteif integer default 0);
create table MessageList(id integer primary key, userid integer, Name text, Telephone text, GroupID integer, deleteif integer default 0);
create table BankInfo(id integer primary key, name text, Context text);
insert into Users(UserName, creatuserid) values('admin', 0);
