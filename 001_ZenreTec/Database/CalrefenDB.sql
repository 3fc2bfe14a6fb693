-- CalrefenDB: the database that Calrefen Pasaport (DataManager) writes each read document to
-- (InsertInformations) and lists, updates and deletes on its list tab
-- (GetInformations, UpdateStatus, DeleteCustomer). Run once on the SQL Server named by
-- Winform.ini [Ayarlar] ConnectionString.
CREATE DATABASE [CalrefenDB]
GO
USE [CalrefenDB]
GO
CREATE TABLE [dbo].[Informations] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(100) NULL,
    [Surname] nvarchar(100) NULL,
    [Gender] nvarchar(20) NULL,
    [Country] nvarchar(100) NULL,
    [Nationality] nvarchar(100) NULL,
    [Date of Birth] nvarchar(50) NULL,
    [Place of Birth] nvarchar(100) NULL,
    [Personal Number] nvarchar(50) NULL,
    [Document Type] nvarchar(20) NULL,
    [Document Number] nvarchar(50) NULL,
    [Issuer] nvarchar(100) NULL,
    [Date of Issue] nvarchar(50) NULL,
    [Date of Expiry] nvarchar(50) NULL,
    [Residence] nvarchar(250) NULL,
    [Phone Number] nvarchar(50) NULL,
    [Profession] nvarchar(100) NULL,
    [Date of Process] datetime NULL,
    [MRZ] nvarchar(100) NULL,
    [Status] nvarchar(20) NULL
)
GO
