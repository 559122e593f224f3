-- Sample payroll rows for the example: two provinces, two organs, three people paid in month 8906.
INSERT INTO Ostans (ID, Title, Code, Type, OrderBy) VALUES (1, N'تهران', '21', 1, 1), (2, N'فارس', '71', 1, 2)
INSERT INTO Organs (ID, Type, Code, Title, TitleNoSpace, OrderBy) VALUES (101, 1, '1234', N'اداره آب', N'ادارهآب', 1), (102, 1, '2345', N'اداره برق', N'ادارهبرق', 2)
INSERT INTO Ashkhas (ID, OrganID, OstanID, Flags, CodeMelli, Name, Family, NoeEstekhdam)
    VALUES (1, 101, 1, 0, '0011111111', N'علی', N'احمدی', 5), (2, 101, 1, 0, '0022222222', N'سارا', N'رضایی', 6), (3, 102, 2, 0, '0033333333', N'رضا', N'کریمی', 5)
EXEC CreateDaryaftMahianehTable '8906'
INSERT INTO DaryaftMahianeh8906 (AshkasID, OrganID, OstanID, Flags, Mabna, Sanavati, Maliat)
    VALUES (1, 101, 1, 0, 1000, 200, 100), (2, 101, 1, 0, 2000, 0, 200), (3, 102, 2, 0, 3000, 300, 300)
