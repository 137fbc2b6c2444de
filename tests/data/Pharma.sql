CREATE TABLE Mst_City (City_Code int, City_Name varchar(50))
GO
INSERT INTO Mst_City VALUES (1, 'Kolkata')
INSERT INTO Mst_City VALUES (2, 'Howrah')
GO
