-- SQL Server: the table and stored procedure that GalneTia's TelemetryService calls.
CREATE TABLE dbo.InstallationManagerTelemetry (
    TelemetryId      INT IDENTITY(1, 1) NOT NULL CONSTRAINT PK_InstallationManagerTelemetry PRIMARY KEY,
    ProductReleaseId INT            NOT NULL,
    Action           NVARCHAR(50)   NOT NULL,
    Detail           NVARCHAR(500)  NULL,
    MachineName      NVARCHAR(100)  NULL,
    CreatedAt        DATETIME2      NOT NULL CONSTRAINT DF_InstallationManagerTelemetry_CreatedAt DEFAULT SYSUTCDATETIME()
);
GO

CREATE PROCEDURE dbo.usp_InsertInstallationManagerTelemetry
    @productReleaseId INT,
    @action           NVARCHAR(50),
    @detail           NVARCHAR(500),
    @machineName      NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.InstallationManagerTelemetry (ProductReleaseId, Action, Detail, MachineName)
    VALUES (@productReleaseId, @action, @detail, @machineName);
END
GO
