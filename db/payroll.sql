-- Payroll database schema (SQL Server), run by the database stand-in at start.
-- Only the tables, views and procedures the payroll adapters read, with the columns they read.

CREATE TABLE Ostans (ID INTEGER PRIMARY KEY, Title nvarchar(100), Code nvarchar(8), TitleNoSpace nvarchar(100), Type int,
    OrderBy int, Description nvarchar(1000), UpdateDate datetime, UpdateUserID bigint)

CREATE TABLE Bank (ID INTEGER PRIMARY KEY, Title nvarchar(100), TitleNoSpace nvarchar(100))

CREATE TABLE Shobeh (ID INTEGER PRIMARY KEY, BankID bigint, Code nvarchar(10), Title nvarchar(100), TitleNoSpace nvarchar(100))

CREATE TABLE TabagheBandi (ID INTEGER PRIMARY KEY, Title nvarchar(100), Description nvarchar(1000))

CREATE TABLE Organs (ID INTEGER PRIMARY KEY, Type int, Code nvarchar(8), Title nvarchar(100), TitleNoSpace nvarchar(100),
    OrderBy int, Description nvarchar(1000), UpdateDate datetime, UpdateUserID bigint, Ostani bit, Flags int,
    HoghooghHessab nvarchar(30), HoghooghShobehID bigint, KosorHessab nvarchar(30), KosorShobehID bigint, TabagheBandiID bigint)

CREATE TABLE OrganOstanCredit (ID INTEGER PRIMARY KEY, OstanID bigint, OrganID bigint, Credit decimal(18,0), UsedCredit decimal(18,0),
    Description nvarchar(1000), UpdateDate datetime, UpdateUserID bigint, Year int, Assign decimal(18,0), AssignPercent decimal(18,2))

CREATE TABLE Ashkhas (ID INTEGER PRIMARY KEY, OrganID bigint, OstanID bigint, Flags int, CodeMelli nvarchar(11), CodePersonel nvarchar(20),
    Tavallod int, Sanavat real, Name nvarchar(50), Family nvarchar(50), Jensiat bit, Tahol bit, Olad smallint, NoeEstekhdam smallint,
    Madrak smallint, Sandogh smallint, Bimeh smallint, Description nvarchar(1000), UpdateDate datetime, UpdateUserID bigint,
    ShomarehHesab nvarchar(30), ShobehID bigint, NameNoSpace nvarchar(50), FamilyNoSpace nvarchar(50), EnteghalBankID bigint,
    SalMahAkhar smallint, TaeedSabtAhval bit)

-- The month table DaryaftMahianehYYMM: one row per payment of a person (Ashkhas) in that month.
CREATE TABLE DaryaftMahianehTemplate (ID INTEGER PRIMARY KEY, AshkasID bigint NOT NULL, OrganID bigint, OstanID bigint, Flags int NOT NULL DEFAULT 0,
    Mabna decimal(18,0) NOT NULL DEFAULT 0, Sanavati decimal(18,0) NOT NULL DEFAULT 0, FogShoghl decimal(18,0) NOT NULL DEFAULT 0,
    TafavotTatbig decimal(18,0) NOT NULL DEFAULT 0, TafavotHamtarazi decimal(18,0) NOT NULL DEFAULT 0, SakhtiMohit decimal(18,0) NOT NULL DEFAULT 0,
    FoghBadiAboHava decimal(18,0) NOT NULL DEFAULT 0, FoghTashilat decimal(18,0) NOT NULL DEFAULT 0, FoghMahalKhedmat decimal(18,0) NOT NULL DEFAULT 0,
    NobatKari decimal(18,0) NOT NULL DEFAULT 0, FoghVijeh decimal(18,0) NOT NULL DEFAULT 0, HaghBarjesteghi decimal(18,0) NOT NULL DEFAULT 0,
    KomakAyeleh decimal(18,0) NOT NULL DEFAULT 0, KomakOlad decimal(18,0) NOT NULL DEFAULT 0, FoghJazb decimal(18,0) NOT NULL DEFAULT 0,
    TafavotHadaghal decimal(18,0) NOT NULL DEFAULT 0, FoghTadil decimal(18,0) NOT NULL DEFAULT 0, HaghMasoliat decimal(18,0) NOT NULL DEFAULT 0,
    FoghMahroom decimal(18,0) NOT NULL DEFAULT 0, FoghMakhsos decimal(18,0) NOT NULL DEFAULT 0, FoghKharej decimal(18,0) NOT NULL DEFAULT 0,
    HaghMatab decimal(18,0) NOT NULL DEFAULT 0, HaghNavarMarzi decimal(18,0) NOT NULL DEFAULT 0, TafavotGhoroh decimal(18,0) NOT NULL DEFAULT 0,
    HaghAshaeh decimal(18,0) NOT NULL DEFAULT 0, FoghKhas decimal(18,0) NOT NULL DEFAULT 0, FoghSarparasti decimal(18,0) NOT NULL DEFAULT 0,
    FoghModiriat decimal(18,0) NOT NULL DEFAULT 0, FoghIsarghari decimal(18,0) NOT NULL DEFAULT 0, BazDolat decimal(18,0) NOT NULL DEFAULT 0,
    BimeTaminDolat decimal(18,0) NOT NULL DEFAULT 0, BimeDarmaniDolat decimal(18,0) NOT NULL DEFAULT 0, BazDolatKeshavarzi decimal(18,0) NOT NULL DEFAULT 0,
    SayerPardakhti decimal(18,0) NOT NULL DEFAULT 0, Maliat decimal(18,0) NOT NULL DEFAULT 0, BazKarmand decimal(18,0) NOT NULL DEFAULT 0,
    BimeTaminKarmand decimal(18,0) NOT NULL DEFAULT 0, BimeDarmaniKarmand decimal(18,0) NOT NULL DEFAULT 0,
    BazKarmandKeshavarzi decimal(18,0) NOT NULL DEFAULT 0, MahAvvalVaSayer decimal(18,0) NOT NULL DEFAULT 0, SayerKosor decimal(18,0) NOT NULL DEFAULT 0,
    Description nvarchar(1000), UpdateDate datetime, UpdateUserID bigint, ShomarehFile smallint)
GO

-- NoeEstekhdam: 5 rasmi, 6 peymani, 7 other kinds of employment. Madrak, Sandogh and Bimeh show their codes (no code tables here).
CREATE VIEW ViwAshkhas AS
SELECT Ashkhas.*, CASE Ashkhas.Jensiat WHEN 1 THEN N'مرد' ELSE N'زن' END AS JensiatName,
    CASE Ashkhas.Tahol WHEN 1 THEN N'متاهل' ELSE N'مجرد' END AS TaholName,
    CASE Ashkhas.NoeEstekhdam WHEN 5 THEN N'رسمی' WHEN 6 THEN N'پیمانی' ELSE N'سایر' END AS NoeEstekhdamName,
    CAST(Ashkhas.Madrak AS nvarchar(16)) AS MadrakName, CAST(Ashkhas.Sandogh AS nvarchar(15)) AS SandoghName, CAST(Ashkhas.Bimeh AS nvarchar(13)) AS BimehName,
    Shobeh.Code AS ShobehCode, Shobeh.Title AS ShobehTitle, Shobeh.TitleNoSpace AS ShobehTitleNoSpace,
    Shobeh.BankID, Bank.Title AS BankTitle, Bank.TitleNoSpace AS BankTitleNoSpace
FROM Ashkhas LEFT OUTER JOIN Shobeh ON Ashkhas.ShobehID = Shobeh.ID LEFT OUTER JOIN Bank ON Shobeh.BankID = Bank.ID
GO

CREATE VIEW ViwAshkhasEstekhdamCount AS
SELECT ID, CASE NoeEstekhdam WHEN 5 THEN 1 ELSE 0 END AS RasmiCount, CASE NoeEstekhdam WHEN 6 THEN 1 ELSE 0 END AS PeymaniCount
FROM Ashkhas
GO

-- The month table, made from the template's definition (the stand-in's SQLite keeps it in sqlite_master); kept when it exists.
CREATE PROCEDURE CreateDaryaftMahianehTable @SalMah char(4) AS
BEGIN
    EXEC((SELECT REPLACE(sql, 'CREATE TABLE DaryaftMahianehTemplate', 'CREATE TABLE IF NOT EXISTS DaryaftMahianeh' + @SalMah)
        FROM sqlite_master WHERE name = 'DaryaftMahianehTemplate'))
END
GO

-- The month's totals by organ and by province, over all of its rows (Pardakht = Daryaft - Kosor).
CREATE PROCEDURE CreateViwDaryaftOrgan @SalMah char(4) AS
BEGIN
    EXEC('DROP VIEW IF EXISTS ViwDaryaftOrgan' + @SalMah)
    EXEC('CREATE VIEW ViwDaryaftOrgan' + @SalMah + ' AS
        SELECT Organs.ID, Organs.Title, Organs.Code, Organs.TitleNoSpace, Organs.Type, Organs.OrderBy, Organs.Description, Organs.UpdateDate, Organs.UpdateUserID,
        SUM(DM.Mabna) AS Mabna, SUM(DM.Sanavati) AS Sanavati, SUM(DM.FogShoghl) AS FogShoghl, SUM(DM.TafavotTatbig) AS TafavotTatbig,
        SUM(DM.TafavotHamtarazi) AS TafavotHamtarazi, SUM(DM.SakhtiMohit) AS SakhtiMohit, SUM(DM.FoghBadiAboHava) AS FoghBadiAboHava,
        SUM(DM.FoghTashilat) AS FoghTashilat, SUM(DM.FoghMahalKhedmat) AS FoghMahalKhedmat, SUM(DM.NobatKari) AS NobatKari,
        SUM(DM.FoghVijeh) AS FoghVijeh, SUM(DM.HaghBarjesteghi) AS HaghBarjesteghi, SUM(DM.KomakAyeleh) AS KomakAyeleh, SUM(DM.KomakOlad)
        AS KomakOlad, SUM(DM.FoghJazb) AS FoghJazb, SUM(DM.TafavotHadaghal) AS TafavotHadaghal, SUM(DM.FoghTadil) AS FoghTadil,
        SUM(DM.HaghMasoliat) AS HaghMasoliat, SUM(DM.FoghMahroom) AS FoghMahroom, SUM(DM.FoghMakhsos) AS FoghMakhsos, SUM(DM.FoghKharej)
        AS FoghKharej, SUM(DM.HaghMatab) AS HaghMatab, SUM(DM.HaghNavarMarzi) AS HaghNavarMarzi, SUM(DM.TafavotGhoroh) AS TafavotGhoroh,
        SUM(DM.HaghAshaeh) AS HaghAshaeh, SUM(DM.FoghKhas) AS FoghKhas, SUM(DM.FoghSarparasti) AS FoghSarparasti, SUM(DM.FoghModiriat) AS
        FoghModiriat, SUM(DM.FoghIsarghari) AS FoghIsarghari, SUM(DM.BazDolat) AS BazDolat, SUM(DM.BimeTaminDolat) AS BimeTaminDolat,
        SUM(DM.BimeDarmaniDolat) AS BimeDarmaniDolat, SUM(DM.BazDolatKeshavarzi) AS BazDolatKeshavarzi, SUM(DM.SayerPardakhti) AS
        SayerPardakhti, SUM(DM.Maliat) AS Maliat, SUM(DM.BazKarmand) AS BazKarmand, SUM(DM.BimeTaminKarmand) AS BimeTaminKarmand,
        SUM(DM.BimeDarmaniKarmand) AS BimeDarmaniKarmand, SUM(DM.BazKarmandKeshavarzi) AS BazKarmandKeshavarzi,
        SUM(CASE DM.BazKarmandKeshavarzi + DM.BazDolatKeshavarzi WHEN 0 THEN DM.MahAvvalVaSayer ELSE 0 END) AS MahAvvalVaSayerBaz,
        SUM(CASE DM.BazKarmandKeshavarzi + DM.BazDolatKeshavarzi WHEN 0 THEN 0 ELSE DM.MahAvvalVaSayer END) AS MahAvvalVaSayerKesh,
        SUM(DM.SayerKosor) AS SayerKosor, COUNT(DM.Mabna) AS totalCount, SUM(ViwAshkhasEstekhdamCount.RasmiCount) AS RasmiCount,
        SUM(ViwAshkhasEstekhdamCount.PeymaniCount) AS PeymaniCount, SUM(DM.Daryaft) AS Daryaft, SUM(DM.Kosor) AS Kosor, SUM(DM.Daryaft - DM.Kosor) AS Pardakht
        FROM (SELECT *, Mabna + Sanavati + FogShoghl + TafavotTatbig + TafavotHamtarazi + SakhtiMohit + FoghBadiAboHava + FoghTashilat +
        FoghMahalKhedmat + NobatKari + FoghVijeh + HaghBarjesteghi + KomakAyeleh + KomakOlad + FoghJazb + TafavotHadaghal + FoghTadil +
        HaghMasoliat + FoghMahroom + FoghMakhsos + FoghKharej + HaghNavarMarzi + TafavotGhoroh + HaghAshaeh + FoghKhas + FoghSarparasti +
        FoghModiriat + FoghIsarghari + BazDolat + BimeTaminDolat + BimeDarmaniDolat + HaghMatab + BazDolatKeshavarzi + SayerPardakhti AS
        Daryaft, BazDolat + BimeTaminDolat + BimeDarmaniDolat + HaghMatab + BazDolatKeshavarzi + Maliat + BazKarmand + BimeTaminKarmand +
        BimeDarmaniKarmand + BazKarmandKeshavarzi + MahAvvalVaSayer + SayerKosor AS Kosor FROM DaryaftMahianeh' + @SalMah + ') AS DM
        INNER JOIN Organs ON DM.OrganID = Organs.ID LEFT OUTER JOIN ViwAshkhasEstekhdamCount ON DM.AshkasID = ViwAshkhasEstekhdamCount.ID
        GROUP BY Organs.ID, Organs.Title, Organs.Code, Organs.TitleNoSpace, Organs.Type, Organs.OrderBy, Organs.Description, Organs.UpdateDate, Organs.UpdateUserID')
END
GO

CREATE PROCEDURE CreateViwDaryaftOstan @SalMah char(4) AS
BEGIN
    EXEC('DROP VIEW IF EXISTS ViwDaryaftOstan' + @SalMah)
    EXEC('CREATE VIEW ViwDaryaftOstan' + @SalMah + ' AS
        SELECT Ostans.ID, Ostans.Title, Ostans.Code, Ostans.TitleNoSpace, Ostans.Type, Ostans.OrderBy, Ostans.Description, Ostans.UpdateDate, Ostans.UpdateUserID,
        SUM(DM.Mabna) AS Mabna, SUM(DM.Sanavati) AS Sanavati, SUM(DM.FogShoghl) AS FogShoghl, SUM(DM.TafavotTatbig) AS TafavotTatbig,
        SUM(DM.TafavotHamtarazi) AS TafavotHamtarazi, SUM(DM.SakhtiMohit) AS SakhtiMohit, SUM(DM.FoghBadiAboHava) AS FoghBadiAboHava,
        SUM(DM.FoghTashilat) AS FoghTashilat, SUM(DM.FoghMahalKhedmat) AS FoghMahalKhedmat, SUM(DM.NobatKari) AS NobatKari,
        SUM(DM.FoghVijeh) AS FoghVijeh, SUM(DM.HaghBarjesteghi) AS HaghBarjesteghi, SUM(DM.KomakAyeleh) AS KomakAyeleh, SUM(DM.KomakOlad)
        AS KomakOlad, SUM(DM.FoghJazb) AS FoghJazb, SUM(DM.TafavotHadaghal) AS TafavotHadaghal, SUM(DM.FoghTadil) AS FoghTadil,
        SUM(DM.HaghMasoliat) AS HaghMasoliat, SUM(DM.FoghMahroom) AS FoghMahroom, SUM(DM.FoghMakhsos) AS FoghMakhsos, SUM(DM.FoghKharej)
        AS FoghKharej, SUM(DM.HaghMatab) AS HaghMatab, SUM(DM.HaghNavarMarzi) AS HaghNavarMarzi, SUM(DM.TafavotGhoroh) AS TafavotGhoroh,
        SUM(DM.HaghAshaeh) AS HaghAshaeh, SUM(DM.FoghKhas) AS FoghKhas, SUM(DM.FoghSarparasti) AS FoghSarparasti, SUM(DM.FoghModiriat) AS
        FoghModiriat, SUM(DM.FoghIsarghari) AS FoghIsarghari, SUM(DM.BazDolat) AS BazDolat, SUM(DM.BimeTaminDolat) AS BimeTaminDolat,
        SUM(DM.BimeDarmaniDolat) AS BimeDarmaniDolat, SUM(DM.BazDolatKeshavarzi) AS BazDolatKeshavarzi, SUM(DM.SayerPardakhti) AS
        SayerPardakhti, SUM(DM.Maliat) AS Maliat, SUM(DM.BazKarmand) AS BazKarmand, SUM(DM.BimeTaminKarmand) AS BimeTaminKarmand,
        SUM(DM.BimeDarmaniKarmand) AS BimeDarmaniKarmand, SUM(DM.BazKarmandKeshavarzi) AS BazKarmandKeshavarzi,
        SUM(CASE DM.BazKarmandKeshavarzi + DM.BazDolatKeshavarzi WHEN 0 THEN DM.MahAvvalVaSayer ELSE 0 END) AS MahAvvalVaSayerBaz,
        SUM(CASE DM.BazKarmandKeshavarzi + DM.BazDolatKeshavarzi WHEN 0 THEN 0 ELSE DM.MahAvvalVaSayer END) AS MahAvvalVaSayerKesh,
        SUM(DM.SayerKosor) AS SayerKosor, COUNT(DM.Mabna) AS totalCount, SUM(ViwAshkhasEstekhdamCount.RasmiCount) AS RasmiCount,
        SUM(ViwAshkhasEstekhdamCount.PeymaniCount) AS PeymaniCount, SUM(DM.Daryaft) AS Daryaft, SUM(DM.Kosor) AS Kosor, SUM(DM.Daryaft - DM.Kosor) AS Pardakht
        FROM (SELECT *, Mabna + Sanavati + FogShoghl + TafavotTatbig + TafavotHamtarazi + SakhtiMohit + FoghBadiAboHava + FoghTashilat +
        FoghMahalKhedmat + NobatKari + FoghVijeh + HaghBarjesteghi + KomakAyeleh + KomakOlad + FoghJazb + TafavotHadaghal + FoghTadil +
        HaghMasoliat + FoghMahroom + FoghMakhsos + FoghKharej + HaghNavarMarzi + TafavotGhoroh + HaghAshaeh + FoghKhas + FoghSarparasti +
        FoghModiriat + FoghIsarghari + BazDolat + BimeTaminDolat + BimeDarmaniDolat + HaghMatab + BazDolatKeshavarzi + SayerPardakhti AS
        Daryaft, BazDolat + BimeTaminDolat + BimeDarmaniDolat + HaghMatab + BazDolatKeshavarzi + Maliat + BazKarmand + BimeTaminKarmand +
        BimeDarmaniKarmand + BazKarmandKeshavarzi + MahAvvalVaSayer + SayerKosor AS Kosor FROM DaryaftMahianeh' + @SalMah + ') AS DM
        INNER JOIN Ostans ON COALESCE(DM.OstanID, 0) = Ostans.ID LEFT OUTER JOIN ViwAshkhasEstekhdamCount ON DM.AshkasID = ViwAshkhasEstekhdamCount.ID
        GROUP BY Ostans.ID, Ostans.Title, Ostans.Code, Ostans.TitleNoSpace, Ostans.Type, Ostans.OrderBy, Ostans.Description, Ostans.UpdateDate, Ostans.UpdateUserID')
END
GO
