EXEC sp_configure 'clr enabled', 1;
RECONFIGURE;
GO
CREATE DATABASE Scratch;
GO
-- Lets the unsigned assembly load.
ALTER DATABASE Scratch SET TRUSTWORTHY ON;
GO
USE Scratch;
GO
CREATE ASSEMBLY AdoMetaData FROM '$(Exe)';
GO
CREATE TYPE LDim EXTERNAL NAME AdoMetaData.[AdoMetaData.LDim];
GO
CREATE TABLE DimT (dim LDim);
GO
