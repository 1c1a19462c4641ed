-- The provincial gross-income registers (padrones) the tax agencies publish each month, imported
-- for the company: ARBA's perception register into ibrutos_grupos_percepciones and its withholding
-- register into ibrutos_grupos_retenciones (51_pagos.sql), AGIP's register (perceptions and
-- withholdings in one file) into padron_agip. The procedures read the register of the current
-- month as the agency names it (PadronRGSPer<MMYYYY>.txt, PadronRGSRet<MMYYYY>.txt,
-- ARDJU008<MMYYYY>.txt) from the server's registers folder, /var/lib/postgresql/padrones: a
-- register imported again replaces the rows of its month. Reading a server file needs the owner of
-- these functions to hold pg_read_server_files.

-- ARBA's perception register: the rate in percent of each CUIT while in force, and its group.
CREATE TABLE ibrutos_grupos_percepciones (
    id_empresa    numeric NOT NULL,
    cuit          varchar NOT NULL,
    alicuota      numeric NOT NULL,
    grupo         varchar,
    vigenciadesde timestamp,
    vigenciahasta timestamp
);

-- AGIP's register: the perception and withholding rates of each CUIT while in force.
CREATE TABLE padron_agip (
    id_empresa          numeric NOT NULL,
    cuit                varchar NOT NULL,
    razon_social        varchar,
    alicuota_percepcion numeric NOT NULL,
    alicuota_retencion  numeric NOT NULL,
    grupo_percepcion    varchar,
    grupo_retencion     varchar,
    vigenciadesde       timestamp,
    vigenciahasta       timestamp
);

-- The lines of a register file of the registers folder, its fields split at ';'.
CREATE FUNCTION padron_lineas(archivo varchar) RETURNS TABLE (campos text[])
LANGUAGE plpgsql SECURITY DEFINER SET search_path = public AS $$
BEGIN
    CREATE TEMP TABLE IF NOT EXISTS padron_archivo (linea text) ON COMMIT DROP;
    DELETE FROM padron_archivo;
    EXECUTE format('COPY padron_archivo FROM %L WITH (FORMAT csv, DELIMITER E''\x01'', QUOTE E''\x02'', ENCODING ''LATIN1'')',
                   '/var/lib/postgresql/padrones/' || archivo);
    RETURN QUERY SELECT string_to_array(rtrim(p.linea, E'\r'), ';') FROM padron_archivo p WHERE trim(p.linea) <> '';
END $$;

-- A date of a register (DDMMYYYY) and a rate (with a decimal comma).
CREATE FUNCTION padron_fecha(t text) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
    SELECT to_timestamp(trim(t), 'DDMMYYYY')::timestamp
$$;

CREATE FUNCTION padron_alicuota(t text) RETURNS numeric LANGUAGE sql IMMUTABLE AS $$
    SELECT replace(trim(t), ',', '.')::numeric
$$;

-- One of ARBA's registers of the current month (regimen P perceptions, R withholdings): regime;
-- publication date; in force from; to; CUIT; type; high/low mark; rate change mark; rate; group.
CREATE FUNCTION padron_arba(regimen varchar) RETURNS TABLE (cuit varchar, alicuota numeric, grupo varchar,
    desde timestamp, hasta timestamp)
LANGUAGE sql AS $$
    SELECT l.campos[5]::varchar, padron_alicuota(l.campos[9]), l.campos[10]::varchar, padron_fecha(l.campos[3]),
           padron_fecha(l.campos[4])
    FROM padron_lineas('PadronRGS' || CASE regimen WHEN 'P' THEN 'Per' ELSE 'Ret' END || to_char(current_date, 'MMYYYY') || '.txt') l
    WHERE upper(trim(l.campos[1])) = regimen
$$;

CREATE FUNCTION sp_PadronArbaPer_Ins(id_empresa integer) RETURNS TABLE ("Filas" integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    CREATE TEMP TABLE arba_per ON COMMIT DROP AS SELECT * FROM padron_arba('P');
    DELETE FROM ibrutos_grupos_percepciones g WHERE g.id_empresa = id_empresa AND g.vigenciadesde IN (SELECT DISTINCT desde FROM arba_per);
    INSERT INTO ibrutos_grupos_percepciones (id_empresa, cuit, alicuota, grupo, vigenciadesde, vigenciahasta)
    SELECT id_empresa, p.cuit, p.alicuota, p.grupo, p.desde, p.hasta FROM arba_per p;
    RETURN QUERY SELECT count(*)::integer FROM arba_per;
    DROP TABLE arba_per;
END $$;

CREATE FUNCTION sp_PadronArbaRet_Ins(id_empresa integer) RETURNS TABLE ("Filas" integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    CREATE TEMP TABLE arba_ret ON COMMIT DROP AS SELECT * FROM padron_arba('R');
    DELETE FROM ibrutos_grupos_retenciones g WHERE g.id_empresa = id_empresa AND g.vigenciadesde IN (SELECT DISTINCT desde FROM arba_ret);
    INSERT INTO ibrutos_grupos_retenciones (id_empresa, cuit, alicuota, vigenciadesde, vigenciahasta)
    SELECT id_empresa, r.cuit, r.alicuota, r.desde, r.hasta FROM arba_ret r;
    RETURN QUERY SELECT count(*)::integer FROM arba_ret;
    DROP TABLE arba_ret;
END $$;

-- AGIP's register of the current month: publication date; in force from; to; CUIT; type;
-- high/low mark; rate change mark; perception rate; withholding rate; perception group;
-- withholding group; name.
CREATE FUNCTION sp_PadronAGipPerRet_Ins(id_empresa integer) RETURNS TABLE ("Filas" integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    CREATE TEMP TABLE agip ON COMMIT DROP AS
    SELECT l.campos[4]::varchar AS cuit, l.campos[12]::varchar AS razon_social, padron_alicuota(l.campos[8]) AS percepcion,
           padron_alicuota(l.campos[9]) AS retencion, l.campos[10]::varchar AS grupo_percepcion,
           l.campos[11]::varchar AS grupo_retencion, padron_fecha(l.campos[2]) AS desde, padron_fecha(l.campos[3]) AS hasta
    FROM padron_lineas('ARDJU008' || to_char(current_date, 'MMYYYY') || '.txt') l;
    DELETE FROM padron_agip g WHERE g.id_empresa = id_empresa AND g.vigenciadesde IN (SELECT DISTINCT desde FROM agip);
    INSERT INTO padron_agip (id_empresa, cuit, razon_social, alicuota_percepcion, alicuota_retencion, grupo_percepcion,
        grupo_retencion, vigenciadesde, vigenciahasta)
    SELECT id_empresa, a.cuit, a.razon_social, a.percepcion, a.retencion, a.grupo_percepcion, a.grupo_retencion, a.desde, a.hasta
    FROM agip a;
    RETURN QUERY SELECT count(*)::integer FROM agip;
    DROP TABLE agip;
END $$;
