-- Clients, suppliers and agents (frmAgentes, the lists of frmMain, frmListadoProveedores): the agent
-- itself is the table agentes (db/10_nucleo.sql), its roles roles_autorizados (2 client, 5 supplier;
-- db/52_cobranzas.sql); here the lookups the agent's screen offers, its automatic services, and the
-- current accounts (frmCuentaCorriente), computed from the vouchers in comprobantes_header.
SET check_function_bodies = off;

-- The provinces, numbered in alphabetical order (a new agent starts on 15).
CREATE TABLE provincias (generadorid numeric PRIMARY KEY, provincia varchar NOT NULL);
INSERT INTO provincias VALUES (1, 'Buenos Aires'), (2, 'Capital Federal'), (3, 'Catamarca'),
    (4, 'Chaco'), (5, 'Chubut'), (6, 'Córdoba'), (7, 'Corrientes'), (8, 'Entre Ríos'), (9, 'Formosa'),
    (10, 'Jujuy'), (11, 'La Pampa'), (12, 'La Rioja'), (13, 'Mendoza'), (14, 'Misiones'),
    (15, 'Neuquén'), (16, 'Río Negro'), (17, 'Salta'), (18, 'San Juan'), (19, 'San Luis'),
    (20, 'Santa Cruz'), (21, 'Santa Fe'), (22, 'Santiago del Estero'), (23, 'Tierra del Fuego'),
    (24, 'Tucumán');

CREATE TABLE paises (generadorid numeric PRIMARY KEY, pais varchar NOT NULL);
INSERT INTO paises VALUES (1, 'Argentina'), (2, 'Uruguay'), (3, 'Brasil'), (4, 'Chile'), (5, 'Paraguay'),
    (6, 'Bolivia'), (7, 'Estados Unidos'), (8, 'España');

-- Identity documents; 6 (CUIT) and 7 (CUIL) carry a check digit. CodigoFE is the tax authority's code.
CREATE TABLE tiposdocumentosdeidentidad (documentoid numeric PRIMARY KEY, documentonombre varchar NOT NULL,
    codigofe numeric DEFAULT 0);
INSERT INTO tiposdocumentosdeidentidad VALUES (1, 'DNI', 96), (2, 'Libreta de Enrolamiento', 89),
    (3, 'Libreta Cívica', 90), (4, 'Cédula de Identidad', 91), (5, 'Pasaporte', 94), (6, 'CUIT', 80), (7, 'CUIL', 86);

-- The roles an agent may have.
CREATE TABLE roles (generadorid numeric PRIMARY KEY, rol varchar NOT NULL);
INSERT INTO roles VALUES (2, 'Cliente'), (5, 'Proveedor');

-- Commercial (payment) conditions a client is given.
CREATE SEQUENCE cond_comercial_header_seq;
CREATE TABLE cond_comercial_header (
    generadorid   numeric PRIMARY KEY DEFAULT nextval('cond_comercial_header_seq'),
    creadopor     numeric DEFAULT 0,
    creadoel      timestamp,
    modificadopor numeric DEFAULT 0,
    modificadoel  timestamp,
    codigo        numeric DEFAULT 0,
    condicion     varchar
);
INSERT INTO cond_comercial_header (codigo, condicion) VALUES (1, 'Contado'), (2, 'Cuenta Corriente 30 días');

-- Expense categories (rubros) of suppliers.
CREATE TABLE rubro_gastos (rubro_gasto varchar PRIMARY KEY);
INSERT INTO rubro_gastos VALUES ('Servicios'), ('Fletes'), ('Honorarios'), ('Insumos');

-- Operation models of the automatic services (importation, exportation...).
CREATE TABLE modelosoperacion (generadorid numeric PRIMARY KEY, modelooperacion varchar NOT NULL);
INSERT INTO modelosoperacion VALUES (1, 'Importación'), (2, 'Exportación');

-- An agent's automatic services: a service billed to the client with each operation, priced as a
-- percentage of a base (1 FOB, 2 CIF, 3 weight, 4 quantity) within a range, with a least price in a
-- currency and exchange rate (1 SIM, 2 free market), for an operation model, between two dates.
CREATE SEQUENCE servicios_automaticos_seq;
CREATE TABLE servicios_automaticos (
    generadorid              numeric PRIMARY KEY DEFAULT nextval('servicios_automaticos_seq'),
    creadopor                numeric DEFAULT 0,
    creadoel                 timestamp,
    modificadopor            numeric DEFAULT 0,
    modificadoel             timestamp,
    id_agente                numeric NOT NULL,
    id_servicio              numeric DEFAULT 0,
    id_base_calculo_servicio numeric DEFAULT 0,
    rangsuperior             numeric DEFAULT 0,
    ranginferior             numeric DEFAULT 0,
    porcentaje               numeric DEFAULT 0,
    preciominimo             numeric DEFAULT 0,
    id_moneda_precio         numeric DEFAULT 0,
    id_tipo_cambio           numeric DEFAULT 0,
    idmodelooperacion        numeric DEFAULT 0,
    idorden                  numeric DEFAULT 0,
    fecha_desde              timestamp,
    fecha_hasta              timestamp
);

CREATE FUNCTION base_calculo_servicio(id numeric) RETURNS varchar LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE id WHEN 1 THEN 'FOB' WHEN 2 THEN 'CIF' WHEN 3 THEN 'Peso' WHEN 4 THEN 'Cantidad' END
$$;

CREATE FUNCTION tipo_cambio_servicio(id numeric) RETURNS varchar LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE id WHEN 1 THEN 'SIM' WHEN 2 THEN 'Libre' END
$$;

-- ============================================================================================
-- Lookups of the agent's screen
-- ============================================================================================

CREATE FUNCTION sp_Provincias_Sel()
RETURNS TABLE ("Generadorid" numeric, "Provincia" varchar) LANGUAGE sql STABLE AS $$
    SELECT p.generadorid, p.provincia FROM provincias p ORDER BY p.provincia
$$;

CREATE FUNCTION sp_Paises_Sel()
RETURNS TABLE ("Generadorid" numeric, "Pais" varchar) LANGUAGE sql STABLE AS $$
    SELECT p.generadorid, p.pais FROM paises p ORDER BY p.pais
$$;

CREATE FUNCTION sp_TiposDocumentosdeIdentidad_Sel()
RETURNS TABLE ("Documentoid" numeric, "DocumentoNombre" varchar) LANGUAGE sql STABLE AS $$
    SELECT t.documentoid, t.documentonombre FROM tiposdocumentosdeidentidad t ORDER BY t.documentoid
$$;

CREATE FUNCTION sp_IVACondiciones_Sel()
RETURNS TABLE ("Generadorid" numeric, "CodigoId" numeric, "Condicion" varchar, "Comprobante_Prov" varchar,
    "Comprobante_Cli" varchar, "CodigoAfip" numeric, "Condicion_Print" varchar) LANGUAGE sql STABLE AS $$
    SELECT i.generadorid, i.codigoid, i.condicion, i.comprobante_prov, i.comprobante_cli, i.codigoafip, i.condicion_print
    FROM ivacondiciones i ORDER BY i.codigoid
$$;

CREATE FUNCTION sp_Cond_Comercial_Header_Sel()
RETURNS SETOF cond_comercial_header LANGUAGE sql STABLE AS $$
    SELECT * FROM cond_comercial_header ORDER BY codigo
$$;

-- The regimes, the default one first (the one with the lowest code).
CREATE FUNCTION sp_Regimenes_IG_Sel()
RETURNS TABLE ("Generadorid" numeric, "Codigo" varchar, "Descripcion" varchar) LANGUAGE sql STABLE AS $$
    SELECT r.generadorid, r.codigo, r.descripcion FROM regimen_ig r ORDER BY r.codigo, r.generadorid
$$;

CREATE FUNCTION sp_Roles_Sel()
RETURNS TABLE ("Generadorid" numeric, "Rol" varchar) LANGUAGE sql STABLE AS $$
    SELECT r.generadorid, r.rol FROM roles r ORDER BY r.generadorid
$$;

CREATE FUNCTION sp_Roles_Autorizados_Sel(gid_master numeric)
RETURNS TABLE ("Generadorid" numeric, "Id_Rol" numeric, "Rol" varchar) LANGUAGE sql STABLE AS $$
    SELECT a.generadorid, a.id_rol, coalesce(r.rol, a.id_rol::varchar) FROM roles_autorizados a
    LEFT JOIN roles r ON r.generadorid = a.id_rol
    WHERE a.gid_master = sp_Roles_Autorizados_Sel.gid_master ORDER BY a.generadorid
$$;

CREATE FUNCTION sp_Roles_Autorizados_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, gid_master numeric, id_rol numeric)
RETURNS TABLE (generadorid numeric) LANGUAGE plpgsql AS $$
BEGIN
    IF ins_upd = 0 THEN
        RETURN QUERY INSERT INTO roles_autorizados AS r (creadopor, creadoel, modificadopor, modificadoel, gid_master, id_rol)
            VALUES (creadopor, creadoel, modificadopor, modificadoel, gid_master, id_rol) RETURNING r.generadorid;
    ELSE
        RETURN QUERY UPDATE roles_autorizados r SET modificadopor = sp_Roles_Autorizados_Ins_Upd.modificadopor,
            modificadoel = sp_Roles_Autorizados_Ins_Upd.modificadoel, gid_master = sp_Roles_Autorizados_Ins_Upd.gid_master,
            id_rol = sp_Roles_Autorizados_Ins_Upd.id_rol WHERE r.generadorid = ins_upd RETURNING r.generadorid;
    END IF;
END $$;

CREATE FUNCTION sp_Roles_Autorizados_Del(generadorid numeric)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM roles_autorizados r WHERE r.generadorid = sp_Roles_Autorizados_Del.generadorid
$$;

-- The services a supplier may bill by default (not taxed): those of the section asked for.
CREATE FUNCTION sp_VentasTerceros_Conceptos_Sel(id_empresa numeric, tipo varchar, id_cond numeric,
    id_ventas_header numeric, id_seccion numeric)
RETURNS TABLE (generadorid numeric, "Nombre" varchar, "Tipo" varchar) LANGUAGE sql STABLE AS $$
    SELECT s.generadorid, s.servicio, sp_VentasTerceros_Conceptos_Sel.tipo FROM servicios s
    WHERE s.id_seccion = sp_VentasTerceros_Conceptos_Sel.id_seccion ORDER BY s.servicio
$$;

-- ============================================================================================
-- The agents
-- ============================================================================================

-- The agents of a role (2 clients, 5 suppliers), with their fixed service.
CREATE FUNCTION sp_Agentes_Lista_Rol_Sel(querol numeric)
RETURNS TABLE ("Generadorid" numeric, "Codigo" numeric, "Nombre" varchar, "Tipo" varchar, "Documento_Numero" varchar,
    "Direccion" varchar, "Ciudad" varchar, "Provincia" varchar, "Condicion_IVA" varchar, "Telefonos" varchar,
    "Mails" varchar, "Servicio_Fijo" varchar, "Precio_Servicio_Fijo" numeric, "Creadoel" timestamp, "Modificadoel" timestamp)
LANGUAGE sql STABLE AS $$
    SELECT a.generadorid, a.codigo, coalesce(a.nombre, ''), a.tipo, coalesce(a.documento_numero, ''), a.direccion,
           a.ciudad, p.provincia, i.condicion, a.telefonos, a.mails, s.servicio, a.precio_servicio_fijo, a.creadoel, a.modificadoel
    FROM agentes a
    LEFT JOIN provincias p ON p.generadorid = a.id_provincia
    LEFT JOIN ivacondiciones i ON i.codigoid = a.id_condiva
    LEFT JOIN servicios s ON s.generadorid = a.id_servicio_fijo
    WHERE EXISTS (SELECT 1 FROM roles_autorizados r WHERE r.gid_master = a.generadorid AND r.id_rol = querol)
    ORDER BY a.nombre, a.generadorid
$$;

-- The agents found by type ('Todos' or a role's name), code (-1 any), part of the name, province
-- and country (0 any), with the roles each has.
CREATE FUNCTION sp_Agentes_Buscador_Sel(tipo varchar, codigo numeric, nombre varchar, id_provincia numeric, id_pais numeric)
RETURNS TABLE (generadorid numeric, "Codigo" numeric, "Nombre" varchar, "Documento_Numero" varchar,
    "Direccion" varchar, "Ciudad" varchar, "Telefonos" varchar, "Mails" varchar, "Roles" varchar)
LANGUAGE sql STABLE AS $$
    SELECT a.generadorid, a.codigo, a.nombre, a.documento_numero, a.direccion, a.ciudad, a.telefonos, a.mails,
           (SELECT string_agg(coalesce(r.rol, ra.id_rol::varchar), ', ' ORDER BY ra.id_rol)
            FROM roles_autorizados ra LEFT JOIN roles r ON r.generadorid = ra.id_rol WHERE ra.gid_master = a.generadorid)::varchar
    FROM agentes a
    WHERE (sp_Agentes_Buscador_Sel.codigo = -1 OR a.codigo = sp_Agentes_Buscador_Sel.codigo)
      AND a.nombre ILIKE '%' || coalesce(sp_Agentes_Buscador_Sel.nombre, '') || '%'
      AND (sp_Agentes_Buscador_Sel.id_provincia = 0 OR a.id_provincia = sp_Agentes_Buscador_Sel.id_provincia)
      AND (sp_Agentes_Buscador_Sel.id_pais = 0 OR a.id_pais = sp_Agentes_Buscador_Sel.id_pais)
      AND (sp_Agentes_Buscador_Sel.tipo = 'Todos' OR EXISTS (SELECT 1 FROM roles_autorizados ra JOIN roles r ON r.generadorid = ra.id_rol
                                   WHERE ra.gid_master = a.generadorid AND r.rol = sp_Agentes_Buscador_Sel.tipo))
    ORDER BY a.nombre, a.generadorid
$$;

-- Inserts the agent when ins_upd is 0 (with the next code), else updates the agent ins_upd; gives
-- its id back, and an empty Control.
CREATE FUNCTION sp_Agentes_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp, modificadopor numeric,
    modificadoel timestamp, codigo numeric, nombre varchar, tipo varchar, direccion varchar, ciudad varchar,
    id_provincia numeric, codigo_postal varchar, id_pais numeric, telefonos varchar, faxes varchar, celulares varchar,
    mails varchar, webpage varchar, otros_datos varchar, id_documento numeric, documento_numero varchar,
    id_condiva numeric, id_cond_comercial numeric, cod_centro_te_sra varchar, cod_iets varchar,
    cod_centro_te_senasa varchar, cod_banco_semen_sra varchar, cod_banco_semen_senasa varchar, cod_centro_ia varchar,
    cod_cabia varchar, ib_situacion varchar, jurisdiccion varchar, insrg830 numeric, id_regimen_ig numeric,
    id_servicio_fijo numeric, precio_servicio_fijo numeric, id_servicio_calculado numeric,
    porcentaje_servicio_calculado numeric, tipo_calculo_servicio_calculado numeric, modo_rendicion_terceros numeric,
    id_servicio_fijo_b numeric, precio_servicio_fijo_b numeric, id_moneda_precio_minimo numeric,
    id_cliente_alpha numeric, nrocliente_delcliente numeric, estadoactivosn varchar, esproveedorterceros integer,
    idservicionogravadodefecto numeric)
RETURNS TABLE ("Control" varchar, generadorid numeric) LANGUAGE plpgsql AS $$
DECLARE
    id numeric := ins_upd;
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO agentes AS a (creadopor, creadoel, modificadopor, modificadoel, codigo)
        VALUES (creadopor, creadoel, modificadopor, modificadoel,
                coalesce(codigo, (SELECT coalesce(max(x.codigo), 0) + 1 FROM agentes x)))
        RETURNING a.generadorid INTO id;
    END IF;
    UPDATE agentes a SET modificadopor = sp_Agentes_Ins_Upd.modificadopor, modificadoel = sp_Agentes_Ins_Upd.modificadoel,
        nombre = sp_Agentes_Ins_Upd.nombre, tipo = sp_Agentes_Ins_Upd.tipo, direccion = sp_Agentes_Ins_Upd.direccion,
        ciudad = sp_Agentes_Ins_Upd.ciudad, id_provincia = sp_Agentes_Ins_Upd.id_provincia,
        codigo_postal = sp_Agentes_Ins_Upd.codigo_postal, id_pais = sp_Agentes_Ins_Upd.id_pais,
        telefonos = sp_Agentes_Ins_Upd.telefonos, faxes = sp_Agentes_Ins_Upd.faxes, celulares = sp_Agentes_Ins_Upd.celulares,
        mails = sp_Agentes_Ins_Upd.mails, webpage = sp_Agentes_Ins_Upd.webpage, otros_datos = sp_Agentes_Ins_Upd.otros_datos,
        id_documento = sp_Agentes_Ins_Upd.id_documento, documento_numero = sp_Agentes_Ins_Upd.documento_numero,
        id_condiva = sp_Agentes_Ins_Upd.id_condiva, id_cond_comercial = sp_Agentes_Ins_Upd.id_cond_comercial,
        cod_centro_te_sra = sp_Agentes_Ins_Upd.cod_centro_te_sra, cod_iets = sp_Agentes_Ins_Upd.cod_iets,
        cod_centro_te_senasa = sp_Agentes_Ins_Upd.cod_centro_te_senasa, cod_banco_semen_sra = sp_Agentes_Ins_Upd.cod_banco_semen_sra,
        cod_banco_semen_senasa = sp_Agentes_Ins_Upd.cod_banco_semen_senasa, cod_centro_ia = sp_Agentes_Ins_Upd.cod_centro_ia,
        cod_cabia = sp_Agentes_Ins_Upd.cod_cabia, ib_situacion = sp_Agentes_Ins_Upd.ib_situacion,
        jurisdiccion = sp_Agentes_Ins_Upd.jurisdiccion, insrg830 = sp_Agentes_Ins_Upd.insrg830,
        id_regimen_ig = sp_Agentes_Ins_Upd.id_regimen_ig, id_servicio_fijo = sp_Agentes_Ins_Upd.id_servicio_fijo,
        precio_servicio_fijo = sp_Agentes_Ins_Upd.precio_servicio_fijo, id_servicio_calculado = sp_Agentes_Ins_Upd.id_servicio_calculado,
        porcentaje_servicio_calculado = sp_Agentes_Ins_Upd.porcentaje_servicio_calculado,
        tipo_calculo_servicio_calculado = sp_Agentes_Ins_Upd.tipo_calculo_servicio_calculado,
        modo_rendicion_terceros = sp_Agentes_Ins_Upd.modo_rendicion_terceros, id_servicio_fijo_b = sp_Agentes_Ins_Upd.id_servicio_fijo_b,
        precio_servicio_fijo_b = sp_Agentes_Ins_Upd.precio_servicio_fijo_b, id_moneda_precio_minimo = sp_Agentes_Ins_Upd.id_moneda_precio_minimo,
        id_cliente_alpha = sp_Agentes_Ins_Upd.id_cliente_alpha, nrocliente_delcliente = sp_Agentes_Ins_Upd.nrocliente_delcliente,
        estadoactivosn = sp_Agentes_Ins_Upd.estadoactivosn, esproveedorterceros = sp_Agentes_Ins_Upd.esproveedorterceros,
        idservicionogravadodefecto = sp_Agentes_Ins_Upd.idservicionogravadodefecto
    WHERE a.generadorid = id;
    RETURN QUERY SELECT ''::varchar, id;
END $$;

-- Deletes the agent, its roles and its automatic services unless vouchers, journal lines or values
-- name it: Cuantos is how many do (0 when it was deleted).
CREATE FUNCTION sp_Agentes_Del(generadorid numeric)
RETURNS TABLE ("Cuantos" numeric) LANGUAGE plpgsql AS $$
DECLARE
    id numeric := generadorid;
    cuantos numeric;
BEGIN
    SELECT (SELECT count(*) FROM comprobantes_header h WHERE h.id_agente_asiento = id OR h.id_agente = id)
         + (SELECT count(*) FROM asientos x WHERE x.id_agente_asiento = id)
         + (SELECT count(*) FROM valores_en_cartera v WHERE v.id_recibido = id OR v.id_entregado = id)
    INTO cuantos;
    IF cuantos = 0 THEN
        DELETE FROM servicios_automaticos s WHERE s.id_agente = id;
        DELETE FROM roles_autorizados r WHERE r.gid_master = id;
        DELETE FROM agentes a WHERE a.generadorid = id;
    END IF;
    RETURN QUERY SELECT cuantos;
END $$;

-- ============================================================================================
-- Automatic services
-- ============================================================================================

CREATE FUNCTION sp_Servicios_Automaticos_Sel(generadorid numeric)
RETURNS TABLE ("Generadorid" numeric, "Creadopor" numeric, "Creadoel" timestamp, "Modificadopor" numeric,
    "Modificadoel" timestamp, "Id_Agente" numeric, "Id_Servicio" numeric, "Id_Base_Calculo_Servicio" numeric,
    "RangSuperior" numeric, "RangInferior" numeric, "Porcentaje" numeric, "PrecioMinimo" numeric,
    "Id_Moneda_Precio" numeric, "Id_Tipo_Cambio" numeric, "IdModeloOperacion" numeric, "IdOrden" numeric,
    "Fecha_Desde" timestamp, "Fecha_Hasta" timestamp, "Nombre_Servicio" varchar, "Base_Calculo" varchar,
    "Moneda" varchar, "Tipo_De_Cambio" varchar, "ModeloOperacion" varchar)
LANGUAGE sql STABLE AS $$
    SELECT s.generadorid, s.creadopor, s.creadoel, s.modificadopor, s.modificadoel, s.id_agente, s.id_servicio,
           s.id_base_calculo_servicio, s.rangsuperior, s.ranginferior, s.porcentaje, s.preciominimo, s.id_moneda_precio,
           s.id_tipo_cambio, s.idmodelooperacion, s.idorden, s.fecha_desde, s.fecha_hasta, v.servicio,
           base_calculo_servicio(s.id_base_calculo_servicio), m.moneda::varchar, tipo_cambio_servicio(s.id_tipo_cambio),
           o.modelooperacion
    FROM servicios_automaticos s
    LEFT JOIN servicios v ON v.generadorid = s.id_servicio
    LEFT JOIN monedas m ON m.generadorid = s.id_moneda_precio
    LEFT JOIN modelosoperacion o ON o.generadorid = s.idmodelooperacion
    WHERE s.id_agente = sp_Servicios_Automaticos_Sel.generadorid
    ORDER BY s.idmodelooperacion, s.idorden, s.generadorid
$$;

CREATE FUNCTION sp_Servicios_Automaticos_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, id_agente numeric, id_servicio numeric,
    id_base_calculo_servicio numeric, rangsuperior numeric, ranginferior numeric, porcentaje numeric,
    preciominimo numeric, id_moneda_precio numeric, id_tipo_cambio numeric, idmodelooperacion numeric,
    idorden numeric, fechadesde timestamp, fechahasta timestamp)
RETURNS TABLE (generadorid numeric) LANGUAGE plpgsql AS $$
DECLARE
    id numeric := ins_upd;
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO servicios_automaticos AS s (creadopor, creadoel, id_agente) VALUES (creadopor, creadoel, id_agente)
        RETURNING s.generadorid INTO id;
    END IF;
    UPDATE servicios_automaticos s SET modificadopor = sp_Servicios_Automaticos_Ins_Upd.modificadopor,
        modificadoel = sp_Servicios_Automaticos_Ins_Upd.modificadoel, id_agente = sp_Servicios_Automaticos_Ins_Upd.id_agente,
        id_servicio = sp_Servicios_Automaticos_Ins_Upd.id_servicio,
        id_base_calculo_servicio = sp_Servicios_Automaticos_Ins_Upd.id_base_calculo_servicio,
        rangsuperior = sp_Servicios_Automaticos_Ins_Upd.rangsuperior, ranginferior = sp_Servicios_Automaticos_Ins_Upd.ranginferior,
        porcentaje = sp_Servicios_Automaticos_Ins_Upd.porcentaje, preciominimo = sp_Servicios_Automaticos_Ins_Upd.preciominimo,
        id_moneda_precio = sp_Servicios_Automaticos_Ins_Upd.id_moneda_precio, id_tipo_cambio = sp_Servicios_Automaticos_Ins_Upd.id_tipo_cambio,
        idmodelooperacion = sp_Servicios_Automaticos_Ins_Upd.idmodelooperacion, idorden = sp_Servicios_Automaticos_Ins_Upd.idorden,
        fecha_desde = fechadesde, fecha_hasta = fechahasta
    WHERE s.generadorid = id;
    RETURN QUERY SELECT id;
END $$;

CREATE FUNCTION sp_Servicios_Automaticos_Del(generadorid numeric)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM servicios_automaticos s WHERE s.generadorid = sp_Servicios_Automaticos_Del.generadorid
$$;

-- ============================================================================================
-- Current accounts: the vouchers of an agent in comprobantes_header. Invoices, debit and credit
-- notes (sales 24, purchases 38) and expense reports made for a client (80) add their total (a
-- credit note's total is negative); receipts (25) and payment orders (39) subtract theirs. Dates
-- come as dd/MM/yyyy text.
-- ============================================================================================

CREATE FUNCTION cuenta_corriente_importe(h comprobantes_header) RETURNS numeric LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN h.idmodulo IN (25, 39) THEN -h.total ELSE h.total END
$$;

-- The vouchers of the agent's current account, of one module or (0) all.
CREATE FUNCTION cuenta_corriente_comprobantes(id_empresa numeric, id_agente numeric, idmodulo numeric)
RETURNS SETOF comprobantes_header LANGUAGE sql STABLE AS $$
    SELECT * FROM comprobantes_header h
    WHERE h.id_empresa = cuenta_corriente_comprobantes.id_empresa AND h.id_agente_asiento = cuenta_corriente_comprobantes.id_agente
      AND h.idmodulo IN (24, 25, 38, 39, 80)
      AND (cuenta_corriente_comprobantes.idmodulo = 0 OR h.idmodulo = cuenta_corriente_comprobantes.idmodulo)
$$;

-- The balance of every agent of the role in the period.
CREATE FUNCTION sp_Cuenta_Corriente_Saldo_Periodo_Sel(id_empresa numeric, id_rol numeric, desde varchar, hasta varchar,
    full_access integer)
RETURNS TABLE ("Generadorid" numeric, "Nombre" varchar, "Documento_Numero" varchar, "Saldo_Periodo" numeric)
LANGUAGE sql STABLE AS $$
    SELECT a.generadorid, a.nombre, a.documento_numero,
           coalesce((SELECT sum(cuenta_corriente_importe(h)) FROM cuenta_corriente_comprobantes(sp_Cuenta_Corriente_Saldo_Periodo_Sel.id_empresa, a.generadorid, 0) h
                     WHERE coalesce(h.f_comprobante, h.fechaasiento)::date BETWEEN to_date(desde, 'DD/MM/YYYY') AND to_date(hasta, 'DD/MM/YYYY')), 0)
    FROM agentes a
    WHERE EXISTS (SELECT 1 FROM roles_autorizados r WHERE r.gid_master = a.generadorid AND r.id_rol = sp_Cuenta_Corriente_Saldo_Periodo_Sel.id_rol)
    ORDER BY a.nombre
$$;

-- The agent's balance before the period, in it, after it, and over all time.
CREATE FUNCTION sp_Cuenta_Corriente_Agente_Saldo_Periodo_Sel(id_empresa numeric, id_agente_asiento numeric,
    desde varchar, hasta varchar, full_access integer, idmodulo numeric)
RETURNS TABLE ("Saldo_Anterior" numeric, "Saldo_Periodo" numeric, "Saldo_Posterior" numeric, "Saldo_Total" numeric)
LANGUAGE sql STABLE AS $$
    SELECT coalesce(sum(i) FILTER (WHERE f < to_date(desde, 'DD/MM/YYYY')), 0),
           coalesce(sum(i) FILTER (WHERE f BETWEEN to_date(desde, 'DD/MM/YYYY') AND to_date(hasta, 'DD/MM/YYYY')), 0),
           coalesce(sum(i) FILTER (WHERE f > to_date(hasta, 'DD/MM/YYYY')), 0),
           coalesce(sum(i), 0)
    FROM (SELECT cuenta_corriente_importe(h) AS i, coalesce(h.f_comprobante, h.fechaasiento)::date AS f
          FROM cuenta_corriente_comprobantes(id_empresa, id_agente_asiento, idmodulo) h) m
$$;

-- The agent's vouchers of the period, with what was paid of each invoice and what it still owes:
-- only those that owe something (solo_adeudados), with or without those of total zero. An advance
-- (a receipt imputing no invoice) is shown with the rest of the receipts.
CREATE FUNCTION sp_Cuenta_Corriente_Periodo_Sel(id_empresa numeric, id_agente_asiento numeric, desde varchar,
    hasta varchar, full_access integer, idmodulo numeric, solo_adeudados integer,
    incluir_comprobantes_total_cero integer, incluir_anticipos_carpetas_sin_facturar integer,
    incluir_anticipos_detalle_imputaciones integer)
RETURNS TABLE ("Generadorid" numeric, "IdModulo" numeric, "IdComprobante" numeric, "Carpeta" varchar,
    "F_Comprobante" timestamp, "ComprobanteNombre" varchar, "Identificacion_Comprobante" varchar, "Total" numeric,
    "Total_Pagado" numeric, "Saldo_Comprobante" numeric, "FacturaElectronica" varchar)
LANGUAGE sql STABLE AS $$
    SELECT m.generadorid, m.idmodulo, m.idcomprobante, m.carpeta, m.fecha, m.nombre, m.numero, m.importe, m.pagado,
           m.importe - m.pagado, NULL::varchar
    FROM (SELECT h.generadorid, h.idmodulo, h.idcomprobante, h.carpeta, coalesce(h.f_comprobante, h.fechaasiento) AS fecha,
                 nombre_comprobante(h.idcomprobante, CASE h.idmodulo WHEN 24 THEN 'Factura' WHEN 25 THEN 'Recibo'
                     WHEN 38 THEN 'Compra' WHEN 39 THEN 'Orden de Pago' ELSE 'Rendición de Gastos' END) AS nombre,
                 coalesce(h.n_comprobantefiscal, numero_fiscal(h.n_comprobante_letra, h.n_comprobante_sucursal, h.n_comprobante)) AS numero,
                 cuenta_corriente_importe(h) AS importe,
                 CASE h.idmodulo
                     WHEN 24 THEN (SELECT coalesce(sum(d.total), 0) FROM cobranzas_detail d WHERE d.id_comprobante_header = h.generadorid)
                     WHEN 38 THEN (SELECT coalesce(sum(d.total), 0) FROM pagos_detail d WHERE d.id_comprobante_header = h.generadorid)
                     ELSE cuenta_corriente_importe(h) END AS pagado
          FROM cuenta_corriente_comprobantes(id_empresa, id_agente_asiento, idmodulo) h
          WHERE coalesce(h.f_comprobante, h.fechaasiento)::date BETWEEN to_date(desde, 'DD/MM/YYYY') AND to_date(hasta, 'DD/MM/YYYY')) m
    WHERE (solo_adeudados = 0 OR m.importe - m.pagado <> 0)
      AND (incluir_comprobantes_total_cero = 1 OR m.importe <> 0)
    ORDER BY m.fecha, m.generadorid
$$;
