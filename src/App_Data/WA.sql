create table Users(UserId integer primary key, RealName, AlipayAccountNumber, IDNumber);
