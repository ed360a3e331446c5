CREATE TABLE Author (AuthorID INTEGER PRIMARY KEY, AuthorName nvarchar, Status bit, AuthDescription nvarchar);
CREATE TABLE Book (BookID INTEGER PRIMARY KEY, BookName nvarchar, AuthorID int, DateRelease datetime, Price float, Description nvarchar, Img nvarchar, CategoryID int NOT NULL, Status bit, NewArrival bit, BestSeller bit);
CREATE TABLE Category (CategoryID INTEGER PRIMARY KEY, CategoryName nvarchar, Status bit);
CREATE TABLE "Order" (OrderID INTEGER PRIMARY KEY, UserID int, DateOrder datetime, ShipDateOrder datetime, StatusOrder int, Total float);
CREATE TABLE OrderDetail (OrderDetailID INTEGER PRIMARY KEY, OrderID int, BookID int, Quantity int);
CREATE TABLE Roll (RollID INTEGER PRIMARY KEY, RollName nvarchar, Description nvarchar);
CREATE TABLE StatusOrder (StatusOrderID INTEGER PRIMARY KEY, StatusOrderName nvarchar);
CREATE TABLE "User" (UserID INTEGER PRIMARY KEY, FullName nvarchar, Phone nvarchar, Username nvarchar, Password nvarchar, RollID int NOT NULL, Email nvarchar, Address nvarchar, Sex bit);

INSERT INTO Category VALUES (1, 'Novels', 1), (2, 'Science', 1), (3, 'Old Stock', 0);
INSERT INTO Author VALUES (1, 'Lan Tran', 1, 'Writes novels of the river towns.'), (2, 'Minh Le', 1, 'Teaches astronomy.');
INSERT INTO Book VALUES
(1, 'River Song', 1, '2024-05-01', 12.5, 'A family on the river.', 'blank.png', 1, 1, 1, 0),
(2, 'Star Maps', 2, '2019-03-10', 20, 'A guide to the night sky for beginners, with maps of every season and notes on the planets and moon. END-OF-LONG', 'blank.png', 2, 1, 0, 1),
(3, 'Hidden Draft', 1, '2025-01-01', 9, 'Not for sale yet.', 'blank.png', 1, 0, 1, 1),
(4, 'Old Atlas', 2, '2001-07-07', 5, 'Maps of another age.', 'blank.png', 3, 1, 0, 0),
(5, 'Folk Tales', NULL, '1990-01-01', 7, 'Tales of unknown origin.', 'blank.png', 1, 1, 1, 1);
INSERT INTO Roll VALUES (1, 'Customer', 'Buys books');
INSERT INTO "User" VALUES (1, 'An Nguyen', '0900000000', 'customer', 'secret', 1, 'an@example.com', '1 Main Street', 1);
INSERT INTO StatusOrder VALUES (1, 'New'), (2, 'Shipped');
