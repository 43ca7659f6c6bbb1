-- The "Titles" database of 018_Cam_title and 003_Cam_title_updater (SQL Server), in its plainest form: the tables and
-- stored procedures that the code calls. Create the database, then run this script in it.
--   TITLES         one block of a title's rows (TEXT = JSON array of {Text, DateTime}); written by StorageService and
--                  by the updater, read by SearchService.
--   TITLES_CHANGES blocks waiting for the search index (IsDelete 0 = index it, 1 = remove it); filled by the triggers
--                  on TITLES, read and settled by IndexingService through spTitlesGetChanges.
--   TRANSACTIONS, SUBTITLES  the old staging tables that 003 moves into TITLES.
--   SETTINGS       the version of the search server that built the index (spGetIndexVersion / spSetIndexVersion).

CREATE TABLE [TITLES] (
    [PK] uniqueidentifier NOT NULL PRIMARY KEY NONCLUSTERED,
    [TITLE] nvarchar(256) NULL,
    [ID_BLOCK] int NOT NULL,
    [DATETIME_BEGIN] datetime2 NOT NULL,
    [DATETIME_END] datetime2 NOT NULL,
    [TEXT] nvarchar(max) NULL
);
CREATE CLUSTERED INDEX [IX_TITLES_DATETIME_BEGIN] ON [TITLES] ([DATETIME_BEGIN]);
CREATE INDEX [IX_TITLES_TITLE_ID_BLOCK] ON [TITLES] ([TITLE], [ID_BLOCK]);
GO

CREATE TABLE [TITLES_CHANGES] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PK] uniqueidentifier NOT NULL,
    [IsDelete] bit NOT NULL
);
GO

CREATE TABLE [TRANSACTIONS] (
    [pk] uniqueidentifier NOT NULL PRIMARY KEY,
    [cam] nvarchar(256) NOT NULL,
    [start_time] datetime NOT NULL,
    [start_fraction] smallint NOT NULL,
    [id_block] int NOT NULL
);
CREATE TABLE [SUBTITLES] (
    [cam] nvarchar(256) NOT NULL,
    [id_block] int NOT NULL,
    [id_string] int NOT NULL,
    [time] datetime NOT NULL,
    [millisec] smallint NOT NULL,
    [text] nvarchar(max) NULL
);
CREATE TABLE [SETTINGS] (
    [NAME] nvarchar(64) NOT NULL PRIMARY KEY,
    [VALUE] nvarchar(256) NULL
);
GO

CREATE TRIGGER [trTITLES_Insert] ON [TITLES] AFTER INSERT, UPDATE AS
    INSERT INTO [TITLES_CHANGES] ([PK], [IsDelete]) SELECT [PK], 0 FROM inserted;
GO

-- A session that sets CONTEXT_INFO 0x01 deletes without queueing index removals (spClearTitles @trackDeleted = 0).
CREATE TRIGGER [trTITLES_Delete] ON [TITLES] AFTER DELETE AS
    IF ISNULL(CONTEXT_INFO(), 0x00) <> 0x01
        INSERT INTO [TITLES_CHANGES] ([PK], [IsDelete]) SELECT [PK], 1 FROM deleted;
GO

-- The next @batch_size changes, oldest first, taken out of the queue (the caller's transaction settles or returns them).
CREATE PROCEDURE [dbo].[spTitlesGetChanges] @batch_size int AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @taken TABLE ([ID] bigint, [PK] uniqueidentifier, [IsDelete] bit);
    DELETE TOP (@batch_size) FROM [TITLES_CHANGES] WITH (READPAST)
        OUTPUT deleted.[ID], deleted.[PK], deleted.[IsDelete] INTO @taken;
    SELECT c.[PK], CAST(CASE WHEN c.[IsDelete] = 1 OR t.[PK] IS NULL THEN 1 ELSE 0 END AS bit) AS [IsDelete],
           t.[ID_BLOCK], t.[TITLE], t.[TEXT], t.[DATETIME_BEGIN], t.[DATETIME_END]
    FROM (SELECT [PK], [IsDelete], ROW_NUMBER() OVER (PARTITION BY [PK] ORDER BY [ID] DESC) AS [N], [ID] FROM @taken) c
    LEFT JOIN [TITLES] t ON t.[PK] = c.[PK]
    WHERE c.[N] = 1
    ORDER BY c.[ID];
END
GO

CREATE PROCEDURE [dbo].[spTitlesGetLeftChanges] AS
    SELECT COUNT(*) FROM [TITLES_CHANGES];
GO

CREATE PROCEDURE [dbo].[spTruncateLog] AS
    CHECKPOINT;
GO

-- Every stored block is queued again for the index.
CREATE PROCEDURE [dbo].[spReindexPrepare] AS
BEGIN
    SET NOCOUNT ON;
    TRUNCATE TABLE [TITLES_CHANGES];
    INSERT INTO [TITLES_CHANGES] ([PK], [IsDelete]) SELECT [PK], 0 FROM [TITLES] ORDER BY [DATETIME_BEGIN];
END
GO

-- @type 0: deletes the @count oldest blocks (to free space); @type 1: deletes the blocks of @title older than @count
-- days, only the first 10000 of them per call when @clearOnlyFirstPageWhenDateFilter = 1.
-- @trackDeleted 1 queues the deleted blocks for removal from the index.
CREATE PROCEDURE [dbo].[spClearTitles] @trackDeleted bit, @count int, @title nvarchar(256) = NULL, @type int = 0,
    @clearOnlyFirstPageWhenDateFilter bit = 0 AS
BEGIN
    SET NOCOUNT ON;
    IF @trackDeleted = 0 SET CONTEXT_INFO 0x01;
    IF @type = 1
    BEGIN
        DECLARE @before datetime2 = DATEADD(day, -@count, SYSUTCDATETIME());
        IF @clearOnlyFirstPageWhenDateFilter = 1
            DELETE FROM [TITLES] WHERE [PK] IN (SELECT TOP (10000) [PK] FROM [TITLES]
                WHERE (@title IS NULL OR [TITLE] = @title) AND [DATETIME_END] < @before ORDER BY [DATETIME_BEGIN]);
        ELSE
            DELETE FROM [TITLES] WHERE (@title IS NULL OR [TITLE] = @title) AND [DATETIME_END] < @before;
    END
    ELSE
        DELETE FROM [TITLES] WHERE [PK] IN (SELECT TOP (@count) [PK] FROM [TITLES] ORDER BY [DATETIME_BEGIN]);
    SET CONTEXT_INFO 0x00;
END
GO

CREATE PROCEDURE [dbo].[spClearBeforeTime] @title nvarchar(256), @beforeDateTimeFrom datetime, @beforeDateTimeTo datetime AS
    DELETE FROM [TITLES] WHERE [TITLE] = @title AND [DATETIME_BEGIN] >= @beforeDateTimeFrom AND [DATETIME_BEGIN] <= @beforeDateTimeTo;
GO

CREATE PROCEDURE [dbo].[spGetIndexVersion] AS
    SELECT [VALUE] FROM [SETTINGS] WHERE [NAME] = 'IndexVersion';
GO

CREATE PROCEDURE [dbo].[spSetIndexVersion] @version nvarchar(256) AS
BEGIN
    UPDATE [SETTINGS] SET [VALUE] = @version WHERE [NAME] = 'IndexVersion';
    IF @@ROWCOUNT = 0 INSERT INTO [SETTINGS] ([NAME], [VALUE]) VALUES ('IndexVersion', @version);
END
GO
