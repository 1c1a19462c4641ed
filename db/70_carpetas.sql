-- Operation folders (carpetas). A folder is no table: it is the Carpeta text the vouchers carry
-- (sales vouchers and their lines, the advances of receipts, purchase lines, the expenses of expense
-- reports), and the folders entered by hand (Carpetas_Manuales). sp_Movimientos_Estado_Carpeta
-- (db/52_cobranzas.sql) lists them with their client and totals. Here: the folders marked as billed
-- by hand, the manual folders, the billing state of the folders' concepts (a purchase line or an
-- expense of a folder is a concept; it is billed when an invoice refunds it, ventas_terceros, or
-- when it is marked as billed by hand), the settlements of pro-formas and the folder reports.
SET check_function_bodies = off;

-- Folders whose billing is done by hand (FacturacionManual 1).
CREATE TABLE carpetasmarcadasfacturada (
    carpeta           varchar PRIMARY KEY,
    facturacionmanual numeric DEFAULT 0
);

CREATE SEQUENCE carpetas_manuales_seq;
-- Folders entered by hand for a client (and the client invoiced for them).
CREATE TABLE carpetas_manuales (
    generadorid            integer PRIMARY KEY DEFAULT nextval('carpetas_manuales_seq'),
    id_cliente             integer DEFAULT 0,
    carpeta                varchar NOT NULL,
    observaciones          varchar,
    idempresa              integer DEFAULT 0,
    creadapor              integer DEFAULT 0,
    creadael               timestamp,
    idoperacionrelacionada varchar,
    id_cliente_factura     integer DEFAULT 0
);

CREATE SEQUENCE conceptoscarpetafacturacionmanual_seq;
-- Concepts of a folder (IdModulo 38 a purchase line, 80 an expense of a report; IdOrigen its row)
-- marked as billed by hand.
CREATE TABLE conceptoscarpetafacturacionmanual (
    generadorid          integer PRIMARY KEY DEFAULT nextval('conceptoscarpetafacturacionmanual_seq'),
    creadopor            numeric DEFAULT 0,
    creadoel             timestamp,
    modificadopor        numeric DEFAULT 0,
    modificadoel         timestamp,
    carpeta              varchar,
    idmodulo             numeric DEFAULT 0,
    idorigen             numeric DEFAULT 0,
    fechafactura         timestamp,
    facturaobservaciones varchar
);

CREATE SEQUENCE liquidaciones_header_seq;
-- Settlements of a client's pro-formas: Estado 0 Creada, 1 Facturada (Estados_LiquidacionDA).
CREATE TABLE liquidaciones_header (
    generadorid                 integer PRIMARY KEY DEFAULT nextval('liquidaciones_header_seq'),
    creadopor                   integer DEFAULT 0,
    creadoel                    timestamp,
    modificadopor               integer DEFAULT 0,
    modificadoel                timestamp,
    id_empresa                  integer DEFAULT 0,
    id_agente_asiento           integer DEFAULT 0,
    id_unidad_servicio          integer DEFAULT 0,
    fecha                       timestamp,
    id_ventas_header            integer DEFAULT 0,
    n_asientoglobal_comprobante integer DEFAULT 0,
    n_asientoport_comprobante   integer DEFAULT 0,
    estado                      integer DEFAULT 0,
    anulada                     integer DEFAULT 0,
    referencia                  varchar,
    observaciones               varchar
);

CREATE SEQUENCE liquidaciones_detail_seq;
-- The pro-formas a settlement takes.
CREATE TABLE liquidaciones_detail (
    generadorid             integer PRIMARY KEY DEFAULT nextval('liquidaciones_detail_seq'),
    creadopor               integer DEFAULT 0,
    creadoel                timestamp,
    modificadopor           integer DEFAULT 0,
    modificadoel            timestamp,
    id_liquidaciones_header integer NOT NULL,
    id_prof_ventas_header   integer NOT NULL
);

-- Marks a folder as billed by hand, or not.
CREATE FUNCTION sp_CarpetasMarcadasFacturadaUpdate(carpeta varchar, facturacionmanual numeric)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO carpetasmarcadasfacturada AS m (carpeta, facturacionmanual)
    VALUES (carpeta, facturacionmanual)
    ON CONFLICT (carpeta) DO UPDATE SET facturacionmanual = EXCLUDED.facturacionmanual
$$;

-- Manual folders.
CREATE FUNCTION sp_Carpetas_ManualesLoadAll(idempresa integer)
RETURNS SETOF carpetas_manuales LANGUAGE sql STABLE AS $$
    SELECT * FROM carpetas_manuales m WHERE m.idempresa = sp_Carpetas_ManualesLoadAll.idempresa ORDER BY m.generadorid
$$;

CREATE FUNCTION sp_Carpetas_ManualesLoadByPrimaryKey(generadorid numeric)
RETURNS SETOF carpetas_manuales LANGUAGE sql STABLE AS $$
    SELECT * FROM carpetas_manuales m WHERE m.generadorid = sp_Carpetas_ManualesLoadByPrimaryKey.generadorid
$$;

CREATE FUNCTION sp_Carpetas_ManualesInsert(id_cliente integer, carpeta varchar, observaciones varchar,
    idempresa integer, creadapor integer, creadael timestamp, idoperacionrelacionada varchar)
RETURNS TABLE (generadorid integer) LANGUAGE sql AS $$
    INSERT INTO carpetas_manuales (id_cliente, carpeta, observaciones, idempresa, creadapor, creadael, idoperacionrelacionada)
    VALUES (id_cliente, carpeta, observaciones, idempresa, creadapor, creadael, idoperacionrelacionada)
    RETURNING carpetas_manuales.generadorid
$$;

CREATE FUNCTION sp_Carpetas_ManualesUpdate(generadorid integer, id_cliente integer, carpeta varchar,
    observaciones varchar, idempresa integer, creadapor integer, creadael timestamp,
    idoperacionrelacionada varchar, id_cliente_factura integer)
RETURNS void LANGUAGE sql AS $$
    UPDATE carpetas_manuales m SET id_cliente = sp_Carpetas_ManualesUpdate.id_cliente,
        carpeta = sp_Carpetas_ManualesUpdate.carpeta, observaciones = sp_Carpetas_ManualesUpdate.observaciones,
        idempresa = sp_Carpetas_ManualesUpdate.idempresa,
        idoperacionrelacionada = sp_Carpetas_ManualesUpdate.idoperacionrelacionada,
        id_cliente_factura = sp_Carpetas_ManualesUpdate.id_cliente_factura
    WHERE m.generadorid = sp_Carpetas_ManualesUpdate.generadorid
$$;

CREATE FUNCTION sp_Carpetas_ManualesDelete(generadorid numeric)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM carpetas_manuales m WHERE m.generadorid = sp_Carpetas_ManualesDelete.generadorid
$$;

-- The client of a folder (the first that sp_Movimientos_Estado_Carpeta gives).
CREATE FUNCTION carpeta_cliente(empresa numeric, carpeta varchar) RETURNS numeric LANGUAGE sql STABLE AS $$
    SELECT e."Id_Agente" FROM sp_Movimientos_Estado_Carpeta(empresa, 0, 0, 0, 0, carpeta) e LIMIT 1
$$;

-- The concepts of the company's folders: each purchase line (module 38) and each expense of an
-- expense report (module 80) charged to a folder, with the invoice that refunds it (if any) and its
-- mark of billing by hand (if any).
CREATE FUNCTION conceptos_carpeta(empresa numeric)
RETURNS TABLE (cliente varchar, carpeta varchar, origen varchar, fechaingreso timestamp, concepto varchar,
    fechaconcepto timestamp, total numeric, comprobante varchar, fechafacturado timestamp,
    observaciones varchar, comprobanteorigen varchar, fechaorigen timestamp, id_modulo integer,
    id_origen integer, manual numeric, facturaobservaciones varchar)
LANGUAGE sql STABLE AS $$
    WITH c AS (
        SELECT d.carpeta, 'Compras'::varchar AS origen, h.creadoel, concepto_compra(d) AS concepto, h.fechaasiento,
               d.subtotal AS total, d.observaciones, h.n_comprobantefiscal AS comp, h.f_comprobante, 38 AS modulo,
               d.generadorid AS origen_id, carpeta_cliente(empresa, d.carpeta) AS id_cliente
        FROM compras_detail d JOIN comprobantes_header h ON h.generadorid = d.id_compras_header
        WHERE h.idmodulo = 38 AND h.id_empresa = empresa AND coalesce(d.carpeta, '') <> ''
        UNION ALL
        SELECT t.carpeta_numero, 'Rendiciones', h.creadoel, coalesce(s.servicio, k.cuentanombre), h.fechaasiento,
               t.total, t.observaciones, 'Rendición ' || h.rendicion_numero, h.rendicion_fecha, 80,
               t.generadorid, coalesce(nullif(t.id_cliente, 0), h.id_agente)
        FROM rendicion_terceros t JOIN comprobantes_header h ON h.generadorid = t.id_rendicion_cabecera
        LEFT JOIN servicios s ON t.tipo = 'Servicio' AND s.generadorid = t.id_concepto
        LEFT JOIN cuentas k ON t.tipo <> 'Servicio' AND k.generadorid = t.id_concepto
        WHERE h.idmodulo = 80 AND h.idoperacion = 40 AND h.id_empresa = empresa AND coalesce(t.carpeta_numero, '') <> '')
    SELECT a.nombre, c.carpeta, c.origen, c.creadoel, c.concepto, c.fechaasiento, c.total,
           f.n_comprobantefiscal, f.f_comprobante, c.observaciones, c.comp, c.f_comprobante, c.modulo,
           c.origen_id::integer, CASE WHEN m.generadorid IS NULL THEN 0 ELSE 1 END::numeric, m.facturaobservaciones
    FROM c LEFT JOIN agentes a ON a.generadorid = c.id_cliente
    LEFT JOIN LATERAL (SELECT v.n_comprobantefiscal, v.f_comprobante FROM ventas_terceros vt
                       JOIN comprobantes_header v ON v.generadorid = vt.id_ventas_header AND v.idmodulo = 24
                       WHERE vt.id_modulo = c.modulo AND vt.id_origen = c.origen_id
                       ORDER BY v.f_comprobante LIMIT 1) f ON true
    LEFT JOIN conceptoscarpetafacturacionmanual m ON m.carpeta = c.carpeta AND m.idmodulo = c.modulo AND m.idorigen = c.origen_id
$$;

-- The billing state of the folders' concepts: 0 those still to bill, 1 those billed (by an
-- invoice or by hand), 2 those still to bill of folders that were already invoiced (or are billed
-- by hand), 3 those still to bill on 31/12/2019 (made by then and not invoiced by then); any other
-- type (the screen's "Todas", -1) all of them.
CREATE FUNCTION sp_rep_Conceptos_Estado_Carpeta(id_empresa integer, tipoinforme integer)
RETURNS TABLE ("Cliente" varchar, "Carpeta" varchar, "Origen" varchar, "FechaIngresoComprobante" timestamp,
    "Concepto" varchar, "FechaConceptoComprobante" timestamp, "Total" numeric, "Comprobante" varchar,
    "FechaFacturado" timestamp, "Observaciones" varchar, "ComprobanteOrigen" varchar,
    "FechaComprobanteOrigen" timestamp, "Id_Modulo_Origen" integer, "Id_Origen" integer,
    "FacturacionManual" numeric, "FacturaObservaciones" varchar)
LANGUAGE sql STABLE AS $$
    SELECT c.* FROM conceptos_carpeta(id_empresa) c
    WHERE CASE tipoinforme
        WHEN 0 THEN c.comprobante IS NULL AND c.manual = 0
        WHEN 1 THEN c.comprobante IS NOT NULL OR c.manual = 1
        WHEN 2 THEN c.comprobante IS NULL AND c.manual = 0
            AND (EXISTS (SELECT 1 FROM comprobantes_header v WHERE v.idmodulo = 24 AND v.id_empresa = sp_rep_Conceptos_Estado_Carpeta.id_empresa
                         AND v.carpeta = c.carpeta)
                 OR EXISTS (SELECT 1 FROM carpetasmarcadasfacturada m WHERE m.carpeta = c.carpeta AND m.facturacionmanual = 1))
        WHEN 3 THEN c.fechaconcepto < '2020-01-01' AND coalesce(c.fechafacturado >= '2020-01-01', true) AND c.manual = 0
        ELSE true END
    ORDER BY c.carpeta, c.fechaconcepto
$$;

-- Marks of billing by hand of the folders' concepts.
CREATE FUNCTION sp_ConceptosCarpetaFacturacionManualLoadByPrimaryKey(carpeta varchar, idmodulo integer, idorigen integer)
RETURNS SETOF conceptoscarpetafacturacionmanual LANGUAGE sql STABLE AS $$
    SELECT * FROM conceptoscarpetafacturacionmanual m
    WHERE m.carpeta = sp_ConceptosCarpetaFacturacionManualLoadByPrimaryKey.carpeta
      AND m.idmodulo = sp_ConceptosCarpetaFacturacionManualLoadByPrimaryKey.idmodulo
      AND m.idorigen = sp_ConceptosCarpetaFacturacionManualLoadByPrimaryKey.idorigen
$$;

CREATE FUNCTION sp_ConceptosCarpetaFacturacionManualInsert(generadorid integer, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, carpeta varchar, idmodulo numeric, idorigen numeric,
    fechafactura timestamp, facturaobservaciones varchar)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO conceptoscarpetafacturacionmanual (creadopor, creadoel, modificadopor, modificadoel, carpeta,
        idmodulo, idorigen, fechafactura, facturaobservaciones)
    VALUES (creadopor, creadoel, modificadopor, modificadoel, carpeta, idmodulo, idorigen, fechafactura, facturaobservaciones)
$$;

CREATE FUNCTION sp_ConceptosCarpetaFacturacionManualUpdate(generadorid integer, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, carpeta varchar, idmodulo numeric, idorigen numeric,
    fechafactura timestamp, facturaobservaciones varchar)
RETURNS void LANGUAGE sql AS $$
    UPDATE conceptoscarpetafacturacionmanual m SET modificadopor = sp_ConceptosCarpetaFacturacionManualUpdate.modificadopor,
        modificadoel = sp_ConceptosCarpetaFacturacionManualUpdate.modificadoel,
        carpeta = sp_ConceptosCarpetaFacturacionManualUpdate.carpeta, idmodulo = sp_ConceptosCarpetaFacturacionManualUpdate.idmodulo,
        idorigen = sp_ConceptosCarpetaFacturacionManualUpdate.idorigen,
        fechafactura = sp_ConceptosCarpetaFacturacionManualUpdate.fechafactura,
        facturaobservaciones = sp_ConceptosCarpetaFacturacionManualUpdate.facturaobservaciones
    WHERE m.generadorid = sp_ConceptosCarpetaFacturacionManualUpdate.generadorid
$$;

CREATE FUNCTION sp_ConceptosCarpetaFacturacionManualDelete(generadorid integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM conceptoscarpetafacturacionmanual m WHERE m.generadorid = sp_ConceptosCarpetaFacturacionManualDelete.generadorid
$$;

-- Settlements of pro-formas.
CREATE FUNCTION sp_Liquidaciones_HeaderLoadAll(id_empresa integer)
RETURNS SETOF liquidaciones_header LANGUAGE sql STABLE AS $$
    SELECT * FROM liquidaciones_header l WHERE l.id_empresa = sp_Liquidaciones_HeaderLoadAll.id_empresa ORDER BY l.generadorid
$$;

CREATE FUNCTION sp_Liquidaciones_HeaderLoadByPrimaryKey(generadorid integer)
RETURNS SETOF liquidaciones_header LANGUAGE sql STABLE AS $$
    SELECT * FROM liquidaciones_header l WHERE l.generadorid = sp_Liquidaciones_HeaderLoadByPrimaryKey.generadorid
$$;

CREATE FUNCTION sp_Liquidaciones_HeaderInsert(creadopor integer, creadoel timestamp, modificadopor integer,
    modificadoel timestamp, id_empresa integer, id_agente_asiento integer, id_unidad_servicio integer, fecha timestamp,
    id_ventas_header integer, n_asientoglobal_comprobante integer, n_asientoport_comprobante integer, estado integer,
    anulada integer, referencia varchar, observaciones varchar)
RETURNS TABLE (generadorid integer) LANGUAGE sql AS $$
    INSERT INTO liquidaciones_header (creadopor, creadoel, modificadopor, modificadoel, id_empresa, id_agente_asiento,
        id_unidad_servicio, fecha, id_ventas_header, n_asientoglobal_comprobante, n_asientoport_comprobante, estado,
        anulada, referencia, observaciones)
    VALUES (creadopor, creadoel, modificadopor, modificadoel, id_empresa, id_agente_asiento, id_unidad_servicio, fecha,
        id_ventas_header, n_asientoglobal_comprobante, n_asientoport_comprobante, estado, anulada, referencia, observaciones)
    RETURNING liquidaciones_header.generadorid
$$;

CREATE FUNCTION sp_Liquidaciones_HeaderUpdate(generadorid integer, creadopor integer, creadoel timestamp,
    modificadopor integer, modificadoel timestamp, id_empresa integer, id_agente_asiento integer,
    id_unidad_servicio integer, fecha timestamp, id_ventas_header integer, n_asientoglobal_comprobante integer,
    n_asientoport_comprobante integer, estado integer, anulada integer, referencia varchar, observaciones varchar)
RETURNS void LANGUAGE sql AS $$
    UPDATE liquidaciones_header l SET modificadopor = sp_Liquidaciones_HeaderUpdate.modificadopor,
        modificadoel = sp_Liquidaciones_HeaderUpdate.modificadoel,
        id_agente_asiento = sp_Liquidaciones_HeaderUpdate.id_agente_asiento,
        id_unidad_servicio = sp_Liquidaciones_HeaderUpdate.id_unidad_servicio, fecha = sp_Liquidaciones_HeaderUpdate.fecha,
        id_ventas_header = sp_Liquidaciones_HeaderUpdate.id_ventas_header,
        n_asientoglobal_comprobante = sp_Liquidaciones_HeaderUpdate.n_asientoglobal_comprobante,
        n_asientoport_comprobante = sp_Liquidaciones_HeaderUpdate.n_asientoport_comprobante,
        estado = sp_Liquidaciones_HeaderUpdate.estado, anulada = sp_Liquidaciones_HeaderUpdate.anulada,
        referencia = sp_Liquidaciones_HeaderUpdate.referencia, observaciones = sp_Liquidaciones_HeaderUpdate.observaciones
    WHERE l.generadorid = sp_Liquidaciones_HeaderUpdate.generadorid
$$;

-- The pro-formas of a settlement, with the folder and dispatch of each.
CREATE FUNCTION sp_Liquidaciones_DetailLoadByIdHeader(id_liquidaciones_header integer)
RETURNS TABLE ("Generadorid" integer, "Creadopor" integer, "Creadoel" timestamp, "Modificadopor" integer,
    "Modificadoel" timestamp, "Id_Liquidaciones_Header" integer, "Id_prof_ventas_Header" integer,
    "Despacho" varchar, "Carpeta" varchar)
LANGUAGE sql STABLE AS $$
    SELECT d.generadorid, d.creadopor, d.creadoel, d.modificadopor, d.modificadoel, d.id_liquidaciones_header,
           d.id_prof_ventas_header, p.despacho, p.carpeta
    FROM liquidaciones_detail d LEFT JOIN prof_ventas_header p ON p.generadorid = d.id_prof_ventas_header
    WHERE d.id_liquidaciones_header = sp_Liquidaciones_DetailLoadByIdHeader.id_liquidaciones_header
    ORDER BY d.generadorid
$$;

CREATE FUNCTION sp_Liquidaciones_DetailInsert(generadorid integer, creadopor integer, creadoel timestamp,
    modificadopor integer, modificadoel timestamp, id_liquidaciones_header integer, id_prof_ventas_header integer)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO liquidaciones_detail (creadopor, creadoel, modificadopor, modificadoel, id_liquidaciones_header, id_prof_ventas_header)
    VALUES (creadopor, creadoel, modificadopor, modificadoel, id_liquidaciones_header, id_prof_ventas_header)
$$;

CREATE FUNCTION sp_Liquidaciones_DetailDeleteByHeaderID(id_liquidaciones_header integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM liquidaciones_detail d WHERE d.id_liquidaciones_header = sp_Liquidaciones_DetailDeleteByHeaderID.id_liquidaciones_header
$$;

-- The pro-formas of a client, for a settlement to take.
CREATE FUNCTION sp_Prof_Ventas_Header_Buscar_Net(id_agente_asiento integer)
RETURNS TABLE ("Generadorid" numeric, "Carpeta" varchar, "IDN_DESPACHO" varchar, "N_Comprobante" numeric,
    "F_Comprobante" timestamp, "Observaciones" varchar, "Estado" varchar)
LANGUAGE sql STABLE AS $$
    SELECT p.generadorid, p.carpeta, p.despacho, p.n_comprobante, p.f_comprobante, p.observaciones, p.estado
    FROM prof_ventas_header p WHERE p.id_agente_asiento = sp_Prof_Ventas_Header_Buscar_Net.id_agente_asiento
    ORDER BY p.f_comprobante, p.generadorid
$$;

-- What a sales or pro-forma line sells: its own text, else the service's name, else its kind and id.
CREATE FUNCTION concepto_venta(tipo varchar, id_prod_serv numeric, detalle varchar) RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT coalesce(nullif(detalle, ''), (SELECT s.servicio FROM servicios s WHERE tipo = 'Servicio' AND s.generadorid = id_prod_serv),
                    tipo || ' ' || id_prod_serv)
$$;

-- The concepts the company's pro-formas of a period include (of one client, or of all with 0):
-- their lines and the folder expenses they refund, with the invoice made from the pro-forma.
CREATE FUNCTION sp_Rep_Informe_Proformas_SM(id_empresa integer, desdefecha timestamp, hastafecha timestamp, id_agente_asiento integer)
RETURNS TABLE ("Cliente" varchar, "Carpeta" varchar, "Proforma" varchar, "FechaProforma" timestamp, "Concepto" varchar,
    "Cantidad" numeric, "Importe" numeric, "TipoDeCambio" numeric, "Estado" varchar, "NroFactura" varchar, "FechaFactura" timestamp)
LANGUAGE sql STABLE AS $$
    SELECT a.nombre, coalesce(nullif(l.carpeta, ''), p.carpeta), numero_fiscal(p.n_comprobante_letra, p.n_comprobante_sucursal, p.n_comprobante),
           p.f_comprobante, l.concepto, l.cantidad, l.importe, p.tipodecambio, p.estado, f.n_comprobantefiscal, f.f_comprobante
    FROM prof_ventas_header p
    JOIN (SELECT d.id_ventas_header, d.carpeta, concepto_venta(d.tipo, d.id_prod_serv, d.detalle) AS concepto, d.cantidad, d.subtotal AS importe, d.generadorid
          FROM prof_ventas_detail d
          UNION ALL
          SELECT t.id_ventas_header, t.carpeta, t.concepto, 1, t.total, t.generadorid FROM prof_ventas_terceros t) l ON l.id_ventas_header = p.generadorid
    LEFT JOIN agentes a ON a.generadorid = p.id_agente_asiento
    LEFT JOIN comprobantes_header f ON f.generadorid = p.id_factura_de_proforma AND coalesce(p.id_factura_de_proforma, 0) <> 0
    WHERE p.id_empresa = sp_Rep_Informe_Proformas_SM.id_empresa AND p.f_comprobante::date BETWEEN desdefecha::date AND hastafecha::date
      AND (coalesce(sp_Rep_Informe_Proformas_SM.id_agente_asiento, 0) = 0 OR p.id_agente_asiento = sp_Rep_Informe_Proformas_SM.id_agente_asiento)
    ORDER BY p.f_comprobante, p.generadorid, l.generadorid
$$;

-- The lines of a client's sales invoices of a period with their folder (the line's, else the
-- invoice's): what each sells and the folder expenses each refunds.
CREATE FUNCTION sp_Rep_DetalleFacturasVentasClienteCarpeta(id_empresa integer, id_cliente integer, desdefecha timestamp, hastafecha timestamp)
RETURNS TABLE ("Cliente" varchar, "Carpeta" varchar, "NroFactura" varchar, "FechaFactura" timestamp, "TipoDeCambio" numeric,
    "Concepto" varchar, "SubTotal" numeric, "IVA" numeric, "Total" numeric)
LANGUAGE sql STABLE AS $$
    SELECT a.nombre, coalesce(nullif(l.carpeta, ''), h.carpeta), h.n_comprobantefiscal, h.f_comprobante, h.tipodecambio,
           l.concepto, l.subtotal, l.iva, l.subtotal + l.iva
    FROM comprobantes_header h
    JOIN (SELECT d.id_ventas_header, d.carpeta, concepto_venta(d.tipo, d.id_prod_serv, d.detalle) AS concepto, d.subtotal,
                 coalesce(d.iva_gral_orig, 0) AS iva, 0 AS orden, d.generadorid FROM ventas_detail d
          UNION ALL
          SELECT t.id_ventas_header, t.carpeta, t.concepto, t.total, 0, 1, t.generadorid FROM ventas_terceros t) l ON l.id_ventas_header = h.generadorid
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
    WHERE h.idmodulo = 24 AND h.id_empresa = sp_Rep_DetalleFacturasVentasClienteCarpeta.id_empresa
      AND h.id_agente_asiento = sp_Rep_DetalleFacturasVentasClienteCarpeta.id_cliente
      AND h.f_comprobante::date BETWEEN desdefecha::date AND hastafecha::date
    ORDER BY h.f_comprobante, h.generadorid, l.orden, l.generadorid
$$;

-- The folders (operations) with invoices of a period: 'E' those exported (invoices of letter E),
-- 'I' the others; @IdEstado 1 only the folders still open (not billed by hand), 2 only the billed
-- ones, 0 all.
CREATE FUNCTION sp_Rep_InformeGeneralCarpetas_XML(fechadesde timestamp, fechahasta timestamp, idestado integer, tipo_impo_expo varchar)
RETURNS TABLE ("Carpeta" varchar, "Cliente" varchar, "Despacho" varchar, "NroFactura" varchar, "FechaFactura" timestamp,
    "TipoDeCambio" numeric, "Total" numeric, "Compras" numeric, "Rendiciones" numeric, "Anticipos" numeric, "FacturacionManual" numeric)
LANGUAGE sql STABLE AS $$
    SELECT h.carpeta, a.nombre, d.despacho, h.n_comprobantefiscal, h.f_comprobante, h.tipodecambio, h.total,
           e."t_Compras", e."t_Rendiciones", e."t_Anticipos", e."FacturacionManual"
    FROM comprobantes_header h
    LEFT JOIN ventas_header_datos d ON d.id_comprobante_header = h.generadorid
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
    LEFT JOIN LATERAL (SELECT * FROM sp_Movimientos_Estado_Carpeta(h.id_empresa, 0, 0, 1, 0, h.carpeta) x LIMIT 1) e ON true
    WHERE h.idmodulo = 24 AND coalesce(h.carpeta, '') <> '' AND h.f_comprobante::date BETWEEN fechadesde::date AND fechahasta::date
      AND (upper(coalesce(h.n_comprobante_letra, '')) = 'E') = (upper(tipo_impo_expo) = 'E')
      AND (coalesce(idestado, 0) = 0 OR (coalesce(e."FacturacionManual", 0) = 1) = (idestado = 2))
    ORDER BY h.carpeta, h.f_comprobante
$$;

-- The operations notebook: every folder of the company with its client, the dates of its first
-- and last vouchers (or of its entry, for a manual folder) and its totals.
CREATE FUNCTION sp_Rep_CuadernoOperaciones(id_empresa integer)
RETURNS TABLE ("Carpeta" varchar, "Cliente" varchar, "Cuit" varchar, "Apertura" timestamp, "UltimoMovimiento" timestamp,
    "Anticipos" numeric, "Compras" numeric, "Rendiciones" numeric, "Facturas" numeric, "FacturacionManual" numeric)
LANGUAGE sql STABLE AS $$
    WITH fechas AS (
        SELECT h.carpeta, h.fechaasiento FROM comprobantes_header h WHERE h.id_empresa = sp_Rep_CuadernoOperaciones.id_empresa AND coalesce(h.carpeta, '') <> ''
        UNION ALL
        SELECT d.carpeta, h.fechaasiento FROM compras_detail d JOIN comprobantes_header h ON h.generadorid = d.id_compras_header
        WHERE h.id_empresa = sp_Rep_CuadernoOperaciones.id_empresa
        UNION ALL
        SELECT t.carpeta_numero, h.fechaasiento FROM rendicion_terceros t JOIN comprobantes_header h ON h.generadorid = t.id_rendicion_cabecera
        WHERE h.id_empresa = sp_Rep_CuadernoOperaciones.id_empresa
        UNION ALL
        SELECT t.carpeta, h.fechaasiento FROM cobranzas_terceros t JOIN comprobantes_header h ON h.generadorid = t.id_cobranzas_header
        WHERE h.id_empresa = sp_Rep_CuadernoOperaciones.id_empresa
        UNION ALL
        SELECT m.carpeta, m.creadael FROM carpetas_manuales m WHERE m.idempresa = sp_Rep_CuadernoOperaciones.id_empresa)
    SELECT e."Carpeta", e."NombreAgente", e."Cuit", min(f.fechaasiento), max(f.fechaasiento),
           e."t_Anticipos", e."t_Compras", e."t_Rendiciones", e."t_Facturas", e."FacturacionManual"
    FROM sp_Movimientos_Estado_Carpeta(sp_Rep_CuadernoOperaciones.id_empresa, 0, 0, 1, 0, '') e
    LEFT JOIN fechas f ON f.carpeta = e."Carpeta"
    GROUP BY e."Carpeta", e."NombreAgente", e."Cuit", e."t_Anticipos", e."t_Compras", e."t_Rendiciones", e."t_Facturas", e."FacturacionManual"
    ORDER BY e."Carpeta"
$$;

-- Expense control per dispatch: for each folder of a client invoiced in a period (its dispatch is
-- the invoice's), what was spent on it (purchases and expense reports) against what its invoices
-- refunded of those expenses.
CREATE FUNCTION sp_Rep_ControlDeGastosPorDespacho(id_empresa integer, id_cliente integer, desdefecha timestamp, hastafecha timestamp)
RETURNS TABLE ("Carpeta" varchar, "Despacho" varchar, "NroFactura" varchar, "FechaFactura" timestamp, "TipoDeCambio" numeric,
    "Gastos" numeric, "Recuperado" numeric, "Diferencia" numeric)
LANGUAGE sql STABLE AS $$
    SELECT x.carpeta, x.despacho, x.n_comprobantefiscal, x.f_comprobante, x.tipodecambio, x.gastos, x.recuperado, x.gastos - x.recuperado
    FROM (SELECT h.carpeta, d.despacho, h.n_comprobantefiscal, h.f_comprobante, h.tipodecambio,
                 (SELECT coalesce(sum(c.total), 0) FROM conceptos_carpeta(h.id_empresa) c WHERE c.carpeta = h.carpeta) AS gastos,
                 (SELECT coalesce(sum(t.total), 0) FROM ventas_terceros t JOIN comprobantes_header v ON v.generadorid = t.id_ventas_header
                  WHERE v.idmodulo = 24 AND coalesce(nullif(t.carpeta, ''), v.carpeta) = h.carpeta) AS recuperado
          FROM comprobantes_header h LEFT JOIN ventas_header_datos d ON d.id_comprobante_header = h.generadorid
          WHERE h.idmodulo = 24 AND h.id_empresa = sp_Rep_ControlDeGastosPorDespacho.id_empresa
            AND h.id_agente_asiento = sp_Rep_ControlDeGastosPorDespacho.id_cliente AND coalesce(h.carpeta, '') <> ''
            AND h.f_comprobante::date BETWEEN desdefecha::date AND hastafecha::date) x
    ORDER BY x.carpeta, x.f_comprobante
$$;

-- The movements of a product: the purchase and sale lines that buy or sell it, with the voucher,
-- its date and the supplier or client of each.
CREATE FUNCTION sp_Rep_ComprasVenta_Productos(id_producto integer, id_empresa integer)
RETURNS TABLE (generadorid numeric, "Fecha" timestamp, "Movimiento" varchar, "Comprobante" varchar, "Contraparte" varchar,
    "Carpeta" varchar, "Cantidad" numeric, "Precio" numeric, "Importe" numeric)
LANGUAGE sql STABLE AS $$
    SELECT m.generadorid, h.f_comprobante, m.movimiento, h.n_comprobantefiscal, a.nombre, coalesce(nullif(m.carpeta, ''), h.carpeta),
           m.cantidad, m.precio, m.subtotal
    FROM (SELECT d.generadorid, 'Compra'::varchar AS movimiento, d.id_compras_header AS header, d.carpeta, d.cantidad, d.precio, d.subtotal, 38 AS modulo
          FROM compras_detail d WHERE d.tipo = 'Producto' AND d.id_prod_serv = sp_Rep_ComprasVenta_Productos.id_producto
          UNION ALL
          SELECT d.generadorid, 'Venta', d.id_ventas_header, d.carpeta, d.cantidad, d.precio, d.subtotal, 24
          FROM ventas_detail d WHERE d.tipo = 'Producto' AND d.id_prod_serv = sp_Rep_ComprasVenta_Productos.id_producto) m
    JOIN comprobantes_header h ON h.generadorid = m.header AND h.idmodulo = m.modulo
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
    WHERE h.id_empresa = sp_Rep_ComprasVenta_Productos.id_empresa
    ORDER BY h.f_comprobante, m.generadorid
$$;

-- What can be billed: the services (of a section, or of all with 99); and, for 'Producto', the
-- products the company's purchase and sale lines name, with what was bought and sold of each.
CREATE FUNCTION sp_Ventas_Conceptos_Sel(id_empresa numeric, tipo varchar, id_cond numeric,
    id_ventas_header numeric, id_seccion numeric)
RETURNS TABLE (generadorid numeric, "Nombre" varchar, "Id_Producto" numeric, "Comprado" numeric, "Vendido" numeric,
    "Stock" numeric, "UltimoMovimiento" timestamp, "Movimientos" varchar) LANGUAGE sql STABLE AS $$
    SELECT s.generadorid, s.servicio, s.generadorid, NULL::numeric, NULL::numeric, NULL::numeric, NULL::timestamp, NULL::varchar
    FROM servicios s
    WHERE tipo = 'Servicio' AND (id_seccion = 99 OR coalesce(s.id_seccion, 0) = id_seccion)
    UNION ALL
    SELECT p.id, max(p.nombre), p.id, sum(p.comprado), sum(p.vendido), sum(p.comprado) - sum(p.vendido), max(p.fecha), 'Compras/Ventas'
    FROM (SELECT d.id_prod_serv AS id, nullif(d.observaciones, '') AS nombre, d.cantidad AS comprado, 0 AS vendido, h.f_comprobante AS fecha
          FROM compras_detail d JOIN comprobantes_header h ON h.generadorid = d.id_compras_header AND h.idmodulo = 38
          WHERE d.tipo = 'Producto' AND h.id_empresa = sp_Ventas_Conceptos_Sel.id_empresa
          UNION ALL
          SELECT d.id_prod_serv, nullif(d.detalle, ''), 0, d.cantidad, h.f_comprobante
          FROM ventas_detail d JOIN comprobantes_header h ON h.generadorid = d.id_ventas_header AND h.idmodulo = 24
          WHERE d.tipo = 'Producto' AND h.id_empresa = sp_Ventas_Conceptos_Sel.id_empresa) p
    WHERE tipo = 'Producto'
    GROUP BY p.id
    ORDER BY 2
$$;

