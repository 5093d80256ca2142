-- Stand-in for SQL Server's linked server catalog, on PostgreSQL: sys.servers and sp_addlinkedserver.
CREATE SCHEMA sys;
CREATE TABLE sys.servers (name text PRIMARY KEY, product text, provider text, data_source text, location text,
    provider_string text, catalog text, is_linked int DEFAULT 1);
CREATE FUNCTION sp_addlinkedserver(server text, srvproduct text, provider text, datasrc text, location text,
    provstr text, catalog text) RETURNS void LANGUAGE sql
    AS 'INSERT INTO sys.servers VALUES ($1, $2, $3, $4, $5, $6, $7)';
