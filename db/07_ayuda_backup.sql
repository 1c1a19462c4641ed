-- The help menu (sections in a tree: ParentID is the ID of the section above, 0 at the top) and
-- the backup of the accounting database.

CREATE TABLE menuayuda (
    id            serial PRIMARY KEY,
    creadopor     numeric DEFAULT 0,
    creadoel      timestamp DEFAULT now(),
    modificadopor numeric DEFAULT 0,
    modificadoel  timestamp DEFAULT now(),
    nombremenu    varchar(100) NOT NULL,
    descripcion   varchar(255),
    cuerpohtml    text,
    parentid      integer NOT NULL DEFAULT 0
);

CREATE FUNCTION sp_MenuAyudaLoadAll()
RETURNS SETOF menuayuda LANGUAGE sql STABLE AS $$
    SELECT * FROM menuayuda ORDER BY parentid, id
$$;

-- Writes every table of the database as a CSV file (with its column names) into the server's
-- backup folder, all files of one backup named <database>_<date>_<time>_<table>.csv, and returns
-- the folder. COPY to a server file needs the owner of this function to hold
-- pg_write_server_files.
CREATE FUNCTION sp_Backup_Base_Contable(OUT "Directorio" varchar)
LANGUAGE plpgsql SECURITY DEFINER SET search_path = public AS $$
DECLARE
    carpeta text := '/var/lib/postgresql';
    prefijo text := current_database() || '_' || to_char(clock_timestamp(), 'YYYYMMDD_HH24MISS');
    t record;
BEGIN
    FOR t IN SELECT tablename FROM pg_tables WHERE schemaname = 'public' ORDER BY tablename LOOP
        EXECUTE format('COPY %I TO %L WITH (FORMAT csv, HEADER)', t.tablename,
                       carpeta || '/' || prefijo || '_' || t.tablename || '.csv');
    END LOOP;
    "Directorio" := carpeta;
END $$;
