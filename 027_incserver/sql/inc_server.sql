-- The incident server's tables and stored procedures (SQL Server 2016 or later), as Logic/StorageServer.cs calls them.
-- They live in the core's database (the "data" connection string, or INC_SERVER SETUP conn_string), next to the
-- core's own tables that the server only reads: PROTOCOL (pk), [EVENT] (objtype, action, description),
-- [OBJTYPE] (objtype, name), OBJ_PERSON (id, guid, name, surname, patronymic), OBJ_INC_SERVER_PROCESSOR (id, name),
-- OBJ_REGION / OBJ_SLAVE / OBJ_<objtype> (id, name, region_id, parent_id).
-- Times are UTC. status: 0 new, 1 in work, 2 suspended, 3 finished; resolution: 0 none, 1 cancelled, 2 processed.

IF OBJECT_ID('PROTOCOL_INC_SERVER') IS NULL
CREATE TABLE PROTOCOL_INC_SERVER (
    pk                   UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    inc_server           NVARCHAR(64)  NOT NULL,
    inc_server_processor NVARCHAR(64)  NOT NULL,
    event_guid           UNIQUEIDENTIFIER NOT NULL,
    assignee             UNIQUEIDENTIFIER NULL,
    priority             INT           NOT NULL DEFAULT 0,
    priority_name        NVARCHAR(256) NULL,
    max_time             INT           NOT NULL DEFAULT 0,
    status               INT           NOT NULL DEFAULT 0,
    resolution           INT           NOT NULL DEFAULT 0,
    linked_cams          NVARCHAR(MAX) NULL,
    [timestamp]          DATETIME2     NOT NULL,
    update_timestamp     DATETIME2     NOT NULL,
    escalated            BIT           NOT NULL DEFAULT 0,
    escalate_timestamp   DATETIME2     NULL,
    event_data           NVARCHAR(MAX) NOT NULL,
    event_work_result    NVARCHAR(MAX) NULL,
    event_logic          NVARCHAR(MAX) NULL,
    text_info            NVARCHAR(MAX) NULL
);
GO

IF OBJECT_ID('PROTOCOL_INC_SERVER_DATA') IS NULL
CREATE TABLE PROTOCOL_INC_SERVER_DATA (
    pk                    UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    protocol_inc_sever_pk UNIQUEIDENTIFIER NOT NULL,
    data                  VARBINARY(MAX)   NOT NULL
);
GO

-- A new event, or the new state of one (from a console): written by pk.
CREATE OR ALTER PROCEDURE spAddProtocol_IncServer
    @pk UNIQUEIDENTIFIER, @inc_server NVARCHAR(64), @inc_server_processor NVARCHAR(64), @event_guid UNIQUEIDENTIFIER,
    @assignee UNIQUEIDENTIFIER, @priority INT, @priority_name NVARCHAR(256), @max_time INT, @status INT, @resolution INT,
    @linked_cams NVARCHAR(MAX), @timestamp DATETIME2, @escalate_timestamp DATETIME2, @event_data NVARCHAR(MAX),
    @event_work_result NVARCHAR(MAX), @event_logic NVARCHAR(MAX), @text_info NVARCHAR(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE PROTOCOL_INC_SERVER SET
        inc_server = @inc_server, inc_server_processor = @inc_server_processor, event_guid = @event_guid,
        assignee = @assignee, priority = @priority, priority_name = @priority_name, max_time = @max_time,
        status = @status, resolution = @resolution, linked_cams = @linked_cams, [timestamp] = @timestamp,
        update_timestamp = SYSUTCDATETIME(), escalate_timestamp = @escalate_timestamp, event_data = @event_data,
        event_work_result = @event_work_result, event_logic = @event_logic, text_info = @text_info
    WHERE pk = @pk;
    IF @@ROWCOUNT = 0
        INSERT INTO PROTOCOL_INC_SERVER (pk, inc_server, inc_server_processor, event_guid, assignee, priority,
            priority_name, max_time, status, resolution, linked_cams, [timestamp], update_timestamp, escalated,
            escalate_timestamp, event_data, event_work_result, event_logic, text_info)
        VALUES (@pk, @inc_server, @inc_server_processor, @event_guid, @assignee, @priority, @priority_name, @max_time,
            @status, @resolution, @linked_cams, @timestamp, SYSUTCDATETIME(), 0, @escalate_timestamp, @event_data,
            @event_work_result, @event_logic, @text_info);
END
GO

-- status or escalated (@columnName) of the events @pks ("pk|pk|..."); returns the rows changed.
CREATE OR ALTER PROCEDURE spUpdateStatus @pks NVARCHAR(MAX), @columnName NVARCHAR(64), @columnValue INT
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE PROTOCOL_INC_SERVER SET
        status = CASE WHEN @columnName = 'status' THEN @columnValue ELSE status END,
        escalated = CASE WHEN @columnName = 'escalated' THEN @columnValue ELSE escalated END,
        update_timestamp = SYSUTCDATETIME()
    OUTPUT inserted.pk, inserted.assignee
    WHERE pk IN (SELECT TRY_CAST(value AS UNIQUEIDENTIFIER) FROM STRING_SPLIT(@pks, '|'));
END
GO

CREATE OR ALTER PROCEDURE spUpdatePriority @pks NVARCHAR(MAX), @priorityValue INT, @priorityName NVARCHAR(256)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE PROTOCOL_INC_SERVER SET priority = @priorityValue, priority_name = @priorityName,
        update_timestamp = SYSUTCDATETIME()
    OUTPUT inserted.pk, inserted.assignee
    WHERE pk IN (SELECT TRY_CAST(value AS UNIQUEIDENTIFIER) FROM STRING_SPLIT(@pks, '|'));
END
GO

-- The processor's logic @logic_name changed: the events not yet taken in work get the new logic.
CREATE OR ALTER PROCEDURE spUpdateEventLogic @inc_server_processor NVARCHAR(64), @logic_name NVARCHAR(256),
    @event_logic NVARCHAR(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE PROTOCOL_INC_SERVER SET event_logic = @event_logic, update_timestamp = SYSUTCDATETIME()
    OUTPUT inserted.pk
    WHERE inc_server_processor = @inc_server_processor AND status = 0
      AND event_logic LIKE '%control_logic.0<' + @logic_name + '>%';
END
GO

-- The person (OBJ_PERSON id) left: the events assigned to them and not finished are suspended and unassigned.
CREATE OR ALTER PROCEDURE spAutoUnassign @person_id NVARCHAR(64)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE PROTOCOL_INC_SERVER SET assignee = NULL, status = 2, update_timestamp = SYSUTCDATETIME()
    OUTPUT inserted.pk
    WHERE status <> 3 AND assignee IN (SELECT guid FROM OBJ_PERSON WHERE id = @person_id);
END
GO

-- Events of @inc_server whose escalate time has come (and not finished) become escalated; returns them.
CREATE OR ALTER PROCEDURE spRunAutoEscalate @inc_server NVARCHAR(64)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE PROTOCOL_INC_SERVER SET escalated = 1, update_timestamp = SYSUTCDATETIME()
    OUTPUT inserted.pk
    WHERE inc_server = @inc_server AND escalated = 0 AND status <> 3
      AND escalate_timestamp IS NOT NULL AND escalate_timestamp <= SYSUTCDATETIME();
END
GO

CREATE OR ALTER PROCEDURE spProtocol_IncServer_SaveImage @pk UNIQUEIDENTIFIER, @protocol_inc_sever_pk UNIQUEIDENTIFIER,
    @data VARBINARY(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM PROTOCOL_INC_SERVER_DATA WHERE pk = @pk;
    INSERT INTO PROTOCOL_INC_SERVER_DATA (pk, protocol_inc_sever_pk, data) VALUES (@pk, @protocol_inc_sever_pk, @data);
END
GO

CREATE OR ALTER PROCEDURE spProtocol_IncServer_DeleteImage @pk UNIQUEIDENTIFIER
AS
    DELETE FROM PROTOCOL_INC_SERVER_DATA WHERE pk = @pk;
GO

CREATE OR ALTER PROCEDURE spProtocol_IncServer_DeleteImagesForEvent @protocol_inc_sever_pk UNIQUEIDENTIFIER
AS
    DELETE FROM PROTOCOL_INC_SERVER_DATA WHERE protocol_inc_sever_pk = @protocol_inc_sever_pk;
GO
