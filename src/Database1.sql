-- Creates Database1.mdf (and its log) for ProSOLD, with its tables and the first rows the
-- program needs to open. Run once on Windows with sqlcmd (see README.md), where
--   Klasor      the folder of ProSOLD.exe, where |DataDirectory| points
--   AdminAdi    the administrator's name
--   AdminSifre  the administrator's password
-- At the end the database is detached, so that the pages' "User Instance = True" connection can
-- attach the file.
:on error exit

USE master;
GO
CREATE DATABASE Database1
    ON (NAME = Database1, FILENAME = '$(Klasor)\Database1.mdf')
    LOG ON (NAME = Database1_log, FILENAME = '$(Klasor)\Database1_log.ldf');
GO
USE Database1;
GO

CREATE TABLE evBilgisi (
    id int IDENTITY(1,1) PRIMARY KEY,
    ev_Sahibi nvarchar(max) NOT NULL,
    ev_telefonu nvarchar(max) NOT NULL,
    ev_adresi nvarchar(max) NOT NULL,
    ev_bilgisi nvarchar(max) NOT NULL,
    ev_yorumlari nvarchar(max) NOT NULL,
    ev_synth nvarchar(max) NOT NULL,
    ev_uydu nvarchar(max) NOT NULL,
    ev_fiyati int NOT NULL
);

CREATE TABLE kiralik_bilgisi (
    id int IDENTITY(1,1) PRIMARY KEY,
    ev_Sahibi nvarchar(max) NOT NULL,
    ev_telefonu nvarchar(max) NOT NULL,
    ev_adresi nvarchar(max) NOT NULL,
    ev_bilgisi nvarchar(max) NOT NULL,
    ev_yorumlari nvarchar(max) NOT NULL,
    ev_synth nvarchar(max) NOT NULL,
    ev_uydu nvarchar(max) NOT NULL,
    ev_fiyati int NOT NULL
);

CREATE TABLE tweet (
    id int IDENTITY(1,1) PRIMARY KEY,
    username nvarchar(max) NOT NULL,
    password nvarchar(max) NOT NULL
);

CREATE TABLE AdminTable (
    adminName nvarchar(max) NOT NULL,
    adminnPass nvarchar(max) NOT NULL
);
GO

DECLARE @adminName nvarchar(max) = N'$(AdminAdi)', @adminnPass nvarchar(max) = N'$(AdminSifre)';
INSERT INTO AdminTable (adminName, adminnPass) VALUES (@adminName, @adminnPass);

-- One house in each table; ev_synth and ev_uydu must be absolute addresses.
INSERT INTO evBilgisi (ev_Sahibi, ev_telefonu, ev_adresi, ev_bilgisi, ev_yorumlari, ev_synth, ev_uydu, ev_fiyati)
VALUES (N'Ahmet Yılmaz', N'0212 000 00 00', N'Örnek Mah. 1. Sok. No: 1, İstanbul', N'Flat', N'Satılık örnek ev',
        N'about:blank', N'https://www.openstreetmap.org/#map=17/41.0082/28.9784', 120);

INSERT INTO kiralik_bilgisi (ev_Sahibi, ev_telefonu, ev_adresi, ev_bilgisi, ev_yorumlari, ev_synth, ev_uydu, ev_fiyati)
VALUES (N'Ayşe Demir', N'0212 000 00 01', N'Örnek Mah. 2. Sok. No: 2, İstanbul', N'Dublex', N'Kiralık örnek ev',
        N'about:blank', N'https://www.openstreetmap.org/#map=17/41.0082/28.9784', 750);
GO

USE master;
GO
EXEC sp_detach_db N'Database1';
GO
