CREATE TABLE Admins (Id INTEGER PRIMARY KEY, Name TEXT, Password TEXT);
CREATE TABLE Customers (Id INTEGER PRIMARY KEY, UserName TEXT, Email TEXT, Password TEXT, Ans1 TEXT, Ans2 TEXT);
CREATE TABLE Posts (Id INTEGER PRIMARY KEY, Model TEXT, Make TEXT, Year INTEGER, Engine TEXT, Registration TEXT,
  Price INTEGER, Location TEXT, Type TEXT, Status TEXT, CID INTEGER, Post1_Id INTEGER);
INSERT INTO Admins (Name, Password) VALUES ('admin', 'admin');
