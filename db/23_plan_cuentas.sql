-- The chart of accounts and its classifications: chapters, divisions, sub-divisions, rubros,
-- sub-rubros and cost centres; the account's maintenance, its integrity check, and the
-- income-tax withholding regimes.

-- Chapters of the chart (the first level of every classification); a fixed list.
CREATE TABLE capitulo (
    generadorid      numeric PRIMARY KEY,
    creadopor        numeric DEFAULT 0,
    creadoel         timestamp,
    modificadopor    numeric DEFAULT 0,
    modificadoel     timestamp,
    capituloid       numeric DEFAULT 0,
    capitulo         varchar NOT NULL,
    capituloposicion numeric DEFAULT 0,
    idcuenta         numeric DEFAULT 0
);
INSERT INTO capitulo (generadorid, capituloid, capitulo, capituloposicion) VALUES
    (1, 1, 'Activo', 1), (2, 2, 'Pasivo', 2), (3, 3, 'Patrimonio Neto', 3),
    (4, 4, 'Resultados Positivos', 4), (5, 5, 'Resultados Negativos', 5);

CREATE SEQUENCE division_seq;
CREATE TABLE division (
    generadorid       numeric PRIMARY KEY DEFAULT nextval('division_seq'),
    creadopor         numeric DEFAULT 0,
    creadoel          timestamp,
    modificadopor     numeric DEFAULT 0,
    modificadoel      timestamp,
    divisionid        numeric DEFAULT 0,
    idcapitulo        numeric DEFAULT 0,
    division          varchar,
    divisionposicion  numeric DEFAULT 0
);

CREATE SEQUENCE subdivision_seq;
CREATE TABLE subdivision (
    generadorid          numeric PRIMARY KEY DEFAULT nextval('subdivision_seq'),
    creadopor            numeric DEFAULT 0,
    creadoel             timestamp,
    modificadopor        numeric DEFAULT 0,
    modificadoel         timestamp,
    subdivisionid        numeric DEFAULT 0,
    iddivision           numeric DEFAULT 0,
    subdivision          varchar,
    subdivisionposicion  numeric DEFAULT 0
);

CREATE SEQUENCE rubro_seq;
CREATE TABLE rubro (
    generadorid    numeric PRIMARY KEY DEFAULT nextval('rubro_seq'),
    creadopor      numeric DEFAULT 0,
    creadoel       timestamp,
    modificadopor  numeric DEFAULT 0,
    modificadoel   timestamp,
    rubroid        numeric DEFAULT 0,
    rubro          varchar,
    rubroposicion  numeric DEFAULT 0,
    idcapitulo     numeric DEFAULT 0,
    iddivision     numeric DEFAULT 0,
    punta_tc       varchar
);

CREATE SEQUENCE subrubro_seq;
CREATE TABLE subrubro (
    generadorid       numeric PRIMARY KEY DEFAULT nextval('subrubro_seq'),
    creadopor         numeric DEFAULT 0,
    creadoel          timestamp,
    modificadopor     numeric DEFAULT 0,
    modificadoel      timestamp,
    subrubroid        numeric DEFAULT 0,
    subrubro          varchar,
    subrubroposicion  numeric DEFAULT 0,
    idcapitulo        numeric DEFAULT 0,
    iddivision        numeric DEFAULT 0,
    idrubro           numeric DEFAULT 0
);

-- Cost centres; IngresoPorcentual 1 when an account's amounts are shared among them by percentage.
CREATE TABLE centrodecostos (
    generadorid        serial PRIMARY KEY,
    nombre             varchar NOT NULL,
    ingresoporcentual  smallint DEFAULT 0,
    descripcion        varchar
);

CREATE FUNCTION sp_CapituloLoadAll() RETURNS SETOF capitulo LANGUAGE sql STABLE AS $$
    SELECT * FROM capitulo ORDER BY capituloposicion, generadorid
$$;

-- Divisions, sub-divisions, rubros and sub-rubros: a new row takes the next id (the Generadorid
-- the grid sends is 0), an update writes every field of the row.
CREATE FUNCTION sp_DivisionLoadAll() RETURNS SETOF division LANGUAGE sql STABLE AS $$
    SELECT * FROM division ORDER BY idcapitulo, divisionposicion, generadorid
$$;

CREATE FUNCTION sp_DivisionInsert(generadorid numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, divisionid numeric, idcapitulo numeric,
    division varchar, divisionposicion numeric)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO division (creadopor, creadoel, modificadopor, modificadoel, divisionid, idcapitulo, division, divisionposicion)
    VALUES (creadopor, creadoel, modificadopor, modificadoel, divisionid, idcapitulo, division, divisionposicion)
$$;

CREATE FUNCTION sp_DivisionUpdate(generadorid numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, divisionid numeric, idcapitulo numeric,
    division varchar, divisionposicion numeric)
RETURNS void LANGUAGE sql AS $$
    UPDATE division d SET creadopor = $2, creadoel = $3, modificadopor = $4, modificadoel = $5,
        divisionid = $6, idcapitulo = $7, division = $8, divisionposicion = $9
    WHERE d.generadorid = $1
$$;

CREATE FUNCTION sp_SubDivisionLoadAll() RETURNS SETOF subdivision LANGUAGE sql STABLE AS $$
    SELECT * FROM subdivision ORDER BY iddivision, subdivisionposicion, generadorid
$$;

CREATE FUNCTION sp_SubDivisionInsert(generadorid numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, subdivisionid numeric, iddivision numeric,
    subdivision varchar, subdivisionposicion numeric)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO subdivision (creadopor, creadoel, modificadopor, modificadoel, subdivisionid, iddivision, subdivision, subdivisionposicion)
    VALUES (creadopor, creadoel, modificadopor, modificadoel, subdivisionid, iddivision, subdivision, subdivisionposicion)
$$;

CREATE FUNCTION sp_SubDivisionUpdate(generadorid numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, subdivisionid numeric, iddivision numeric,
    subdivision varchar, subdivisionposicion numeric)
RETURNS void LANGUAGE sql AS $$
    UPDATE subdivision s SET creadopor = $2, creadoel = $3, modificadopor = $4, modificadoel = $5,
        subdivisionid = $6, iddivision = $7, subdivision = $8, subdivisionposicion = $9
    WHERE s.generadorid = $1
$$;

CREATE FUNCTION sp_RubroLoadAll() RETURNS SETOF rubro LANGUAGE sql STABLE AS $$
    SELECT * FROM rubro ORDER BY idcapitulo, iddivision, rubroposicion, generadorid
$$;

CREATE FUNCTION sp_RubroInsert(generadorid numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, rubroid numeric, rubro varchar,
    rubroposicion numeric, idcapitulo numeric, iddivision numeric, punta_tc varchar)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO rubro (creadopor, creadoel, modificadopor, modificadoel, rubroid, rubro, rubroposicion, idcapitulo, iddivision, punta_tc)
    VALUES (creadopor, creadoel, modificadopor, modificadoel, rubroid, rubro, rubroposicion, idcapitulo, iddivision, punta_tc)
$$;

CREATE FUNCTION sp_RubroUpdate(generadorid numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, rubroid numeric, rubro varchar,
    rubroposicion numeric, idcapitulo numeric, iddivision numeric, punta_tc varchar)
RETURNS void LANGUAGE sql AS $$
    UPDATE rubro r SET creadopor = $2, creadoel = $3, modificadopor = $4, modificadoel = $5,
        rubroid = $6, rubro = $7, rubroposicion = $8, idcapitulo = $9, iddivision = $10, punta_tc = $11
    WHERE r.generadorid = $1
$$;

CREATE FUNCTION sp_SubRubroLoadAll() RETURNS SETOF subrubro LANGUAGE sql STABLE AS $$
    SELECT * FROM subrubro ORDER BY idcapitulo, iddivision, idrubro, subrubroposicion, generadorid
$$;

CREATE FUNCTION sp_SubRubroInsert(generadorid numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, subrubroid numeric, subrubro varchar,
    subrubroposicion numeric, idcapitulo numeric, iddivision numeric, idrubro numeric)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO subrubro (creadopor, creadoel, modificadopor, modificadoel, subrubroid, subrubro, subrubroposicion, idcapitulo, iddivision, idrubro)
    VALUES (creadopor, creadoel, modificadopor, modificadoel, subrubroid, subrubro, subrubroposicion, idcapitulo, iddivision, idrubro)
$$;

CREATE FUNCTION sp_SubRubroUpdate(generadorid numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, subrubroid numeric, subrubro varchar,
    subrubroposicion numeric, idcapitulo numeric, iddivision numeric, idrubro numeric)
RETURNS void LANGUAGE sql AS $$
    UPDATE subrubro s SET creadopor = $2, creadoel = $3, modificadopor = $4, modificadoel = $5,
        subrubroid = $6, subrubro = $7, subrubroposicion = $8, idcapitulo = $9, iddivision = $10, idrubro = $11
    WHERE s.generadorid = $1
$$;

CREATE FUNCTION sp_CentrodeCostosLoadAll() RETURNS SETOF centrodecostos LANGUAGE sql STABLE AS $$
    SELECT * FROM centrodecostos ORDER BY generadorid
$$;

CREATE FUNCTION sp_CentrodeCostosInsert(nombre varchar, ingresoporcentual smallint, descripcion varchar,
    OUT "Generadorid" integer)
LANGUAGE sql AS $$
    INSERT INTO centrodecostos (nombre, ingresoporcentual, descripcion)
    VALUES (nombre, coalesce(ingresoporcentual, 0), descripcion) RETURNING generadorid
$$;

CREATE FUNCTION sp_CentrodeCostosUpdate(generadorid integer, nombre varchar, ingresoporcentual smallint, descripcion varchar)
RETURNS void LANGUAGE sql AS $$
    UPDATE centrodecostos c SET nombre = $2, ingresoporcentual = $3, descripcion = $4 WHERE c.generadorid = $1
$$;

-- Accounts. esMonetaria comes as 1 or 0.
CREATE FUNCTION sp_CuentasLoadByPrimaryKey(generadorid numeric) RETURNS SETOF cuentas LANGUAGE sql STABLE AS $$
    SELECT * FROM cuentas c WHERE c.generadorid = sp_CuentasLoadByPrimaryKey.generadorid
$$;

CREATE FUNCTION sp_CuentasInsert(generadorid numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, id_empresa numeric, id_agente numeric, id_rol numeric,
    cuentaid varchar, cuentanombre varchar, cuentanumero varchar, sumarizaen varchar, imputable varchar,
    nivel integer, idcapitulo numeric, iddivision numeric, idsubdivision numeric, idrubro numeric,
    idsubrubro numeric, idcentrodecosto numeric, gidcuentaasociada numeric, idcuentadifcbiopos numeric,
    idcuentadifcbioneg numeric, tipo_cuenta varchar, esmonetaria numeric)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO cuentas (creadopor, creadoel, modificadopor, modificadoel, id_empresa, id_agente, id_rol,
        cuentaid, cuentanombre, cuentanumero, sumarizaen, imputable, nivel, idcapitulo, iddivision,
        idsubdivision, idrubro, idsubrubro, idcentrodecosto, gidcuentaasociada, idcuentadifcbiopos,
        idcuentadifcbioneg, tipo_cuenta, esmonetaria)
    VALUES ($2, coalesce(nullif($3, '0001-01-01'), now()), $4, coalesce(nullif($5, '0001-01-01'), now()), $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16,
        $17, $18, $19, $20, $21, $22, $23, $24, $25::integer::varchar)
$$;

CREATE FUNCTION sp_CuentasUpdate(generadorid numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, id_empresa numeric, id_agente numeric, id_rol numeric,
    cuentaid varchar, cuentanombre varchar, cuentanumero varchar, sumarizaen varchar, imputable varchar,
    nivel integer, idcapitulo numeric, iddivision numeric, idsubdivision numeric, idrubro numeric,
    idsubrubro numeric, idcentrodecosto numeric, gidcuentaasociada numeric, idcuentadifcbiopos numeric,
    idcuentadifcbioneg numeric, tipo_cuenta varchar, esmonetaria numeric)
RETURNS void LANGUAGE sql AS $$
    UPDATE cuentas c SET creadopor = $2, creadoel = $3, modificadopor = $4, modificadoel = coalesce($5, now()),
        id_empresa = $6, id_agente = $7, id_rol = $8, cuentaid = $9, cuentanombre = $10, cuentanumero = $11,
        sumarizaen = $12, imputable = $13, nivel = $14, idcapitulo = $15, iddivision = $16, idsubdivision = $17,
        idrubro = $18, idsubrubro = $19, idcentrodecosto = $20, gidcuentaasociada = $21,
        idcuentadifcbiopos = $22, idcuentadifcbioneg = $23, tipo_cuenta = $24, esmonetaria = $25::integer::varchar
    WHERE c.generadorid = $1
$$;

CREATE FUNCTION sp_Cuentas_Del(generadorid numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM cuentas c WHERE c.generadorid = sp_Cuentas_Del.generadorid
$$;

-- What refers to a record and keeps it from being deleted: one row per reference, with its
-- description second. Item 12: an account (Gid) of the company (Gid1), used by journal lines,
-- bank and cash accounts, services, or by the accounts that summarise in it. Item 2: the role Gid
-- of the agent Gid1, used by the agent's vouchers of that role's modules (sales and receipts for a
-- client, purchases and payment orders for a supplier).
CREATE FUNCTION sp_Integridad_Control(que_integridad_item integer, gid integer, gid1 integer)
RETURNS TABLE (generadorid numeric, descripcion varchar) LANGUAGE sql STABLE AS $$
    SELECT min(a.n_asientoglobal), ('Asientos contables: ' || count(*))::varchar FROM asientos a
    WHERE que_integridad_item = 12 AND a.id_cuenta = gid HAVING count(*) > 0
    UNION ALL
    SELECT x.generadorid, ('Cuenta asociada: ' || x.tipo || coalesce(' ' || nullif(x.numero_cuenta, ''), ''))::varchar
    FROM cuentasasociadas x WHERE que_integridad_item = 12 AND x.id_cuenta = gid
    UNION ALL
    SELECT s.generadorid, ('Servicio: ' || s.servicio)::varchar FROM servicios s
    WHERE que_integridad_item = 12 AND gid IN (s.id_cuenta_compra, s.id_cuenta_venta)
    UNION ALL
    SELECT h.generadorid, ('Cuenta que sumariza en ella: ' || h.cuentanumero || ' ' || h.cuentanombre)::varchar
    FROM cuentas c JOIN cuentas h ON h.id_empresa = c.id_empresa AND h.sumarizaen = c.cuentanumero AND h.generadorid <> c.generadorid
    WHERE que_integridad_item = 12 AND c.generadorid = gid AND c.id_empresa = gid1
    UNION ALL
    SELECT h.generadorid, ('Comprobante ' || coalesce(h.n_comprobantefiscal,
               numero_fiscal(h.n_comprobante_letra, h.n_comprobante_sucursal, h.n_comprobante)))::varchar
    FROM comprobantes_header h
    WHERE que_integridad_item = 2 AND h.id_agente_asiento = gid1
      AND h.idmodulo = ANY (CASE gid WHEN 2 THEN ARRAY[24, 25] WHEN 5 THEN ARRAY[38, 39] ELSE ARRAY[]::numeric[] END)
$$;

-- Income-tax withholding regimes (the table is in 51_pagos.sql, loaded after this file).
CREATE FUNCTION sp_Regimen_IGLoadAll()
RETURNS TABLE (generadorid numeric, creadopor varchar, creadoel timestamp, modificadopor varchar,
    modificadoel timestamp, codigo varchar, descripcion varchar, alicuotainsc numeric, alicuotanoins numeric,
    vigenciadesde timestamp, vigenciahasta timestamp, importenosujetoret numeric)
LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY SELECT r.generadorid, r.creadopor, r.creadoel, r.modificadopor, r.modificadoel, r.codigo,
        r.descripcion, r.alicuotainsc, r.alicuotanoins, r.vigenciadesde, r.vigenciahasta, r.importenosujetoret
    FROM regimen_ig r ORDER BY r.generadorid;
END $$;

-- A new regime takes the number after the last one. A date the grid leaves unset (DateTime's
-- least value) is kept as no date.
CREATE FUNCTION sp_Regimen_IGInsert(generadorid numeric, creadopor varchar, creadoel timestamp,
    modificadopor varchar, modificadoel timestamp, codigo varchar, descripcion varchar, alicuotainsc numeric,
    alicuotanoins numeric, vigenciadesde timestamp, vigenciahasta timestamp, importenosujetoret numeric)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO regimen_ig (generadorid, creadopor, creadoel, modificadopor, modificadoel, codigo, descripcion, alicuotainsc,
        alicuotanoins, vigenciadesde, vigenciahasta, importenosujetoret)
    VALUES ((SELECT coalesce(max(r.generadorid), 0) + 1 FROM regimen_ig r), $2, $3, $4, $5, $6, $7, coalesce($8, 0), coalesce($9, 0), nullif($10, '0001-01-01'),
        nullif($11, '0001-01-01'), coalesce($12, 0));
END $$;

CREATE FUNCTION sp_Regimen_IGUpdate(generadorid numeric, creadopor varchar, creadoel timestamp,
    modificadopor varchar, modificadoel timestamp, codigo varchar, descripcion varchar, alicuotainsc numeric,
    alicuotanoins numeric, vigenciadesde timestamp, vigenciahasta timestamp, importenosujetoret numeric)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    UPDATE regimen_ig r SET creadopor = $2, creadoel = $3, modificadopor = $4, modificadoel = $5, codigo = $6,
        descripcion = $7, alicuotainsc = $8, alicuotanoins = $9, vigenciadesde = nullif($10, '0001-01-01'),
        vigenciahasta = nullif($11, '0001-01-01'), importenosujetoret = $12
    WHERE r.generadorid = $1;
END $$;

-- What is bought for the folders (operations) in the dates given, the lines whose article or
-- service contains the text (an empty text: all), each with the invoice it came in. The grid of
-- "Articulos en Carpetas" shows it; its invoice number opens the cost centres of frmSubGrid.
-- (compras_detail is made in 50_compras.sql, loaded later.)
CREATE FUNCTION sp_Rep_Informacion_Carpetas_Comprobantes(idempresa numeric, desde_fecha timestamp,
    hasta_fecha timestamp, codarticulo varchar)
RETURNS TABLE ("Carpeta" varchar, "Fecha" timestamp, "FacturaNumero" varchar, "Proveedor" varchar,
    "Articulo" varchar, "Cantidad" numeric, "Importe" numeric)
LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY SELECT d.carpeta, h.f_comprobante, h.n_comprobantefiscal, a.nombre,
        coalesce(s.servicio, d.observaciones), d.cantidad, d.subtotal
    FROM compras_detail d
    JOIN comprobantes_header h ON h.generadorid = d.id_compras_header
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
    LEFT JOIN servicios s ON s.generadorid = d.id_prod_serv
    WHERE h.id_empresa = idempresa AND coalesce(d.carpeta, '') <> ''
      AND h.f_comprobante::date BETWEEN desde_fecha::date AND hasta_fecha::date
      AND (coalesce(codarticulo, '') = '' OR coalesce(s.servicio, d.observaciones, '') ILIKE '%' || codarticulo || '%')
    ORDER BY d.carpeta, h.f_comprobante, d.generadorid;
END $$;
