-- Stand-in for the maker's account and membership server database: the tables and views that
-- Client.UserInfo and dal.ServerSql query. A new server holds no users and no paid orders.
create table if not exists Userinfo(Userid integer primary key, Username text, Password text, Gjpassword text,
  Wenti text, Daan text, zsname text, Xingbie text, Hangye text, Diqu text, Shouruqingkuang text, Email text,
  zhuceriqi text, Shouji text, qudao text, AlterDate text, Nianling text, Qqmsn text, Xueli text,
  hyjb text, shiyongdate text);
create table if not exists Orderlist(olID integer primary key, oldOver text default '0', vipid integer,
  olprice numeric, olxlh text default '', oljhm text default '', olday integer, oldate text);
create table if not exists YQDate(orderid integer, jhDate text, vipid integer);
create view if not exists View_OrderEndDate as
  select olday as jhday, oldate as jhDate, date(oldate, '+' || olday || ' days', '-1 day') as endDate, vipid
  from Orderlist where oldOver = '1';
create view if not exists View_AllInfo as
  select u.Username, u.Password, u.Userid, u.zsname, u.Wenti, u.Daan, u.Shouruqingkuang, u.Diqu, u.Xingbie,
    u.Hangye, u.qudao, u.hyjb, u.shiyongdate, o.olprice, o.olID, u.Email, u.Gjpassword, u.Shouji, u.Qqmsn,
    u.Xueli, o.oljhm, o.olxlh, u.zhuceriqi
  from Userinfo u left join Orderlist o
    on o.olID = (select max(olID) from Orderlist where vipid = u.Userid and oldOver = '1');
