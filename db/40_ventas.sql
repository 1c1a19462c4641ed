-- Sales invoices (module 24) and pro-formas. The header of an invoice is a comprobantes_header row
-- (idmodulo 24); what only a sales voucher has (export data, CAE, the pro-forma it came from...) is
-- in ventas_header_datos beside it. A pro-forma is no voucher of the books: its header is a row of
-- prof_ventas_header and it makes no journal entry. Each has its lines, its "María" legends, the
-- folder expenses it refunds (terceros) and the advances it imputes, in tables of the same shape
-- (prof_... for pro-formas) whose Id_Ventas_Header points at the header.
SET check_function_bodies = off;

-- What only a sales voucher has, one row per comprobantes_header row of module 24.
CREATE TABLE ventas_header_datos (
    id_comprobante_header      numeric PRIMARY KEY,
    id_tipo_factura            numeric DEFAULT 0,
    numero_remito              varchar,
    id_pais_destino            numeric DEFAULT 0,
    id_cuit_pais_cliente       numeric DEFAULT 0,
    id_impositivo              varchar,
    id_forma_pago              numeric DEFAULT 0,
    forma_pago                 varchar,
    codigo_incoterms           varchar,
    descripcion_incoterms      varchar,
    idioma_comprobante         numeric DEFAULT 0,
    despacho                   varchar,
    cerrado                    integer DEFAULT 0,
    fob                        numeric DEFAULT 0,
    sucursal_comp_asociado     numeric DEFAULT 0,
    numero_comp_asociado       numeric DEFAULT 0,
    nro_cae                    varchar,
    id_factura_de_proforma     numeric DEFAULT 0,
    tipo_comprobante_asociado  varchar,
    fecha_comprobante_asociado varchar
);

-- Pro-forma headers; Id_Factura_De_Proforma is the invoice made from it (0 while not invoiced).
-- They take their ids from the vouchers' sequence, so an id names one header, invoice or pro-forma.
CREATE TABLE prof_ventas_header (
    generadorid                numeric PRIMARY KEY DEFAULT nextval('comprobantes_header_seq'),
    creadopor                  numeric DEFAULT 0,
    creadoel                   timestamp,
    modificadopor              numeric DEFAULT 0,
    modificadoel               timestamp,
    id_empresa                 numeric DEFAULT 0,
    id_agente_asiento          numeric DEFAULT 0,
    fechaasiento               timestamp,
    idoperacion                numeric DEFAULT 0,
    idcomprobante              numeric DEFAULT 0,
    n_comprobante              numeric DEFAULT 0,
    n_comprobante_letra        varchar,
    n_comprobante_sucursal     varchar,
    f_comprobante              timestamp,
    f_vencimiento              timestamp,
    idmonedaop                 numeric DEFAULT 1,
    tipodecambio               numeric DEFAULT 0,
    observaciones              varchar,
    carpeta                    varchar,
    total                      numeric DEFAULT 0,
    principal_orig             numeric DEFAULT 0,
    iva_gral_orig              numeric DEFAULT 0,
    iva_perc_orig              numeric DEFAULT 0,
    iibb_perc_orig             numeric DEFAULT 0,
    ig_perc_orig               numeric DEFAULT 0,
    desc_com_orig              numeric DEFAULT 0,
    desc_fin_orig              numeric DEFAULT 0,
    recarg_com_orig            numeric DEFAULT 0,
    recarg_fin_orig            numeric DEFAULT 0,
    tasa_iva_desc_com          numeric DEFAULT 0,
    tasa_ivaper_desc_com       numeric DEFAULT 0,
    tasa_iibb_desc_com         numeric DEFAULT 0,
    tasa_ig_desc_com           numeric DEFAULT 0,
    tasa_iva_desc_fin          numeric DEFAULT 0,
    tasa_ivaper_desc_fin       numeric DEFAULT 0,
    tasa_iibb_desc_fin         numeric DEFAULT 0,
    tasa_ig_desc_fin           numeric DEFAULT 0,
    tasa_iva_recarg_com        numeric DEFAULT 0,
    tasa_ivaper_recarg_com     numeric DEFAULT 0,
    tasa_iibb_recarg_com       numeric DEFAULT 0,
    tasa_ig_recarg_com         numeric DEFAULT 0,
    tasa_iva_recarg_fin        numeric DEFAULT 0,
    tasa_ivaper_recarg_fin     numeric DEFAULT 0,
    tasa_iibb_recarg_fin       numeric DEFAULT 0,
    tasa_ig_recarg_fin         numeric DEFAULT 0,
    observ_desc_com            varchar,
    observ_desc_fin            varchar,
    observ_recarg_com          varchar,
    observ_recarg_fin          varchar,
    id_tipo_factura            numeric DEFAULT 0,
    numero_remito              varchar,
    id_pais_destino            numeric DEFAULT 0,
    id_cuit_pais_cliente       numeric DEFAULT 0,
    id_impositivo              varchar,
    id_forma_pago              numeric DEFAULT 0,
    forma_pago                 varchar,
    codigo_incoterms           varchar,
    descripcion_incoterms      varchar,
    idioma_comprobante         numeric DEFAULT 0,
    despacho                   varchar,
    cerrado                    integer DEFAULT 0,
    fob                        numeric DEFAULT 0,
    id_factura_de_proforma     numeric DEFAULT 0,
    estado                     varchar DEFAULT 'Pendiente'
);

-- The lines of an invoice (ventas_detail) or pro-forma (prof_ventas_detail): a product or service
-- with its price, quantity and taxes. Ubicacion/Kilos hold the section's name and id.
CREATE SEQUENCE ventas_detail_seq;
CREATE TABLE ventas_detail (
    generadorid        numeric PRIMARY KEY DEFAULT nextval('ventas_detail_seq'),
    creadopor          numeric DEFAULT 0,
    creadoel           timestamp,
    modificadopor      numeric DEFAULT 0,
    modificadoel       timestamp,
    id_ventas_header   numeric NOT NULL,
    tipo               varchar,
    id_prod_serv       numeric DEFAULT 0,
    precio             numeric DEFAULT 0,
    cantidad           numeric DEFAULT 0,
    subtotal           numeric DEFAULT 0,
    iva_gral_orig      numeric DEFAULT 0,
    iva_perc_orig      numeric DEFAULT 0,
    iibb_perc_orig     numeric DEFAULT 0,
    ig_perc_orig       numeric DEFAULT 0,
    ubicacion          varchar,
    id_ubicacion       numeric DEFAULT 0,
    id_cliente_consig  numeric DEFAULT 0,
    kilos              numeric DEFAULT 0,
    id_remate          numeric DEFAULT 0,
    observaciones      varchar,
    carpeta            varchar,
    detalle            varchar,
    costo              numeric DEFAULT 0
);
CREATE INDEX ventas_detail_header ON ventas_detail (id_ventas_header);
CREATE SEQUENCE prof_ventas_detail_seq;
CREATE TABLE prof_ventas_detail (LIKE ventas_detail INCLUDING ALL);
ALTER TABLE prof_ventas_detail ALTER generadorid SET DEFAULT nextval('prof_ventas_detail_seq');

-- The "María" legends printed on the voucher: a field of the shipment (Concepto) and its value.
CREATE SEQUENCE ventas_leyenda_seq;
CREATE TABLE ventas_leyenda (
    generadorid      numeric PRIMARY KEY DEFAULT nextval('ventas_leyenda_seq'),
    creadopor        numeric DEFAULT 0,
    creadoel         timestamp,
    modificadopor    numeric DEFAULT 0,
    modificadoel     timestamp,
    id_ventas_header numeric NOT NULL,
    concepto         varchar,
    total            numeric DEFAULT 0,
    valor            varchar
);
CREATE SEQUENCE prof_ventas_leyenda_seq;
CREATE TABLE prof_ventas_leyenda (LIKE ventas_leyenda INCLUDING ALL);
ALTER TABLE prof_ventas_leyenda ALTER generadorid SET DEFAULT nextval('prof_ventas_leyenda_seq');

-- Legend templates of the company: a name and its fields with their default values.
CREATE SEQUENCE template_ventas_leyenda_header_seq;
CREATE TABLE template_ventas_leyenda_header (
    generadorid   numeric PRIMARY KEY DEFAULT nextval('template_ventas_leyenda_header_seq'),
    creadopor     numeric DEFAULT 0,
    creadoel      timestamp,
    modificadopor numeric DEFAULT 0,
    modificadoel  timestamp,
    id_empresa    numeric DEFAULT 0,
    nombre        varchar NOT NULL
);
CREATE SEQUENCE template_ventas_leyenda_detail_seq;
CREATE TABLE template_ventas_leyenda_detail (
    generadorid                       numeric PRIMARY KEY DEFAULT nextval('template_ventas_leyenda_detail_seq'),
    creadopor                         numeric DEFAULT 0,
    creadoel                          timestamp,
    modificadopor                     numeric DEFAULT 0,
    modificadoel                      timestamp,
    id_template_ventas_leyenda_header numeric NOT NULL,
    concepto                          varchar,
    valor                             varchar
);

-- The folder expenses of third parties an invoice refunds (each from its origin voucher, Id_Origen,
-- of module Id_Modulo), billed on its refund line Id_Ventas_Detail.
CREATE SEQUENCE ventas_terceros_seq;
CREATE TABLE ventas_terceros (
    generadorid      numeric PRIMARY KEY DEFAULT nextval('ventas_terceros_seq'),
    creadopor        numeric DEFAULT 0,
    creadoel         timestamp,
    modificadopor    numeric DEFAULT 0,
    modificadoel     timestamp,
    id_ventas_header numeric NOT NULL,
    id_ventas_detail numeric DEFAULT 0,
    id_carpeta       numeric DEFAULT 0,
    carpeta          varchar,
    concepto         varchar,
    total            numeric DEFAULT 0,
    observaciones    varchar,
    id_modulo        numeric DEFAULT 0,
    id_origen        numeric DEFAULT 0
);
CREATE SEQUENCE prof_ventas_terceros_seq;
CREATE TABLE prof_ventas_terceros (LIKE ventas_terceros INCLUDING ALL);
ALTER TABLE prof_ventas_terceros ALTER generadorid SET DEFAULT nextval('prof_ventas_terceros_seq');

-- The client's advances (receipts that took money on a folder) an invoice imputes: Total is
-- negative, what the advance takes off the invoice.
CREATE SEQUENCE ventas_imputaciones_seq;
CREATE TABLE ventas_imputaciones (
    generadorid      numeric PRIMARY KEY DEFAULT nextval('ventas_imputaciones_seq'),
    creadopor        numeric DEFAULT 0,
    creadoel         timestamp,
    modificadopor    numeric DEFAULT 0,
    modificadoel     timestamp,
    id_ventas_header numeric NOT NULL,
    id_comprobante   numeric NOT NULL,
    total            numeric DEFAULT 0
);
CREATE SEQUENCE prof_ventas_imputaciones_seq;
CREATE TABLE prof_ventas_imputaciones (LIKE ventas_imputaciones INCLUDING ALL);
ALTER TABLE prof_ventas_imputaciones ALTER generadorid SET DEFAULT nextval('prof_ventas_imputaciones_seq');

-- The advances made on the client's account and order an invoice cancels, and how much of each.
CREATE SEQUENCE ventas_anticipos_cuenta_y_orden_seq;
CREATE TABLE ventas_anticipos_cuenta_y_orden (
    generadorid      numeric PRIMARY KEY DEFAULT nextval('ventas_anticipos_cuenta_y_orden_seq'),
    id_ventas_header numeric NOT NULL,
    id_anticipo      numeric NOT NULL,
    cancelar         numeric DEFAULT 0
);

-- What the sales screens choose from: the operations of each module, the invoice types (6 is an
-- invoice of services), and the export lists of the electronic invoice (countries, CUIT of the
-- client's country, payment forms, incoterms and languages), each a list of codes and names.
CREATE TABLE operaciones_modulos (
    id_modulo    numeric NOT NULL,
    id_operacion numeric NOT NULL,
    PRIMARY KEY (id_modulo, id_operacion)
);
CREATE TABLE tipos_de_facturas (
    generadorid numeric PRIMARY KEY,
    tipo        varchar NOT NULL
);
CREATE TABLE ventas_listas_exportacion (
    lista  varchar NOT NULL,
    codigo varchar NOT NULL,
    nombre varchar NOT NULL,
    PRIMARY KEY (lista, codigo)
);
INSERT INTO operacion (generadorid, operacionid, operacion, factor, idcomprobante) VALUES
    (3, 3, 'Venta', 1, 1), (12, 12, 'Nota de Crédito de Venta', -1, 3), (13, 13, 'Nota de Débito de Venta', 1, 2)
ON CONFLICT DO NOTHING;
INSERT INTO operaciones_modulos VALUES (24, 3), (24, 12), (24, 13);
INSERT INTO tiposdecomprobantes (comprobantenombre, comprobantenombrecorto, codoperacion) VALUES
    ('Factura', 'FC', 3), ('Nota de Crédito', 'NC', 12), ('Nota de Débito', 'ND', 13);
UPDATE tiposdecomprobantes SET comprobanteid = generadorid WHERE coalesce(comprobanteid, 0) = 0;
INSERT INTO tipos_de_facturas VALUES (1, 'Bienes'), (6, 'Servicios');
INSERT INTO ventas_listas_exportacion VALUES
    ('Paises', '200', 'Argentina'), ('Paises', '203', 'Brasil'), ('Paises', '212', 'Estados Unidos'),
    ('CuitPaises', '0', '---'), ('CuitPaises', '50000000016', 'Brasil - Persona Jurídica'),
    ('FormasPago', '0', 'Contado'), ('FormasPago', '1', 'Cuenta Corriente'), ('FormasPago', '2', 'Carta de Crédito'),
    ('Incoterms', '---', 'Sin incoterms'), ('Incoterms', 'FOB', 'Franco a bordo'), ('Incoterms', 'CIF', 'Costo, seguro y flete'),
    ('Idiomas', '1', 'Español'), ('Idiomas', '2', 'Inglés'), ('Idiomas', '3', 'Portugués');

CREATE FUNCTION sp_Operacion_Sel(id_modulo numeric)
RETURNS TABLE ("Generadorid" numeric, "Operacion" varchar) LANGUAGE sql STABLE AS $$
    SELECT o.generadorid, o.operacion FROM operacion o
    JOIN operaciones_modulos m ON m.id_operacion = o.generadorid AND m.id_modulo = sp_Operacion_Sel.id_modulo
    ORDER BY o.generadorid
$$;

-- The voucher types of a module: those whose operation is one of the module's.
CREATE FUNCTION sp_TiposdeComprobantes_Sel(id_modulo numeric)
RETURNS TABLE (generadorid numeric, "ComprobanteNombre" varchar, "CodOperacion" numeric) LANGUAGE sql STABLE AS $$
    SELECT t.generadorid, t.comprobantenombre, t.codoperacion FROM tiposdecomprobantes t
    JOIN operaciones_modulos m ON m.id_operacion = t.codoperacion AND m.id_modulo = sp_TiposdeComprobantes_Sel.id_modulo
    ORDER BY t.generadorid
$$;

CREATE FUNCTION sp_Tipos_de_Facturas_Sel()
RETURNS TABLE ("Generadorid" numeric, "Tipo" varchar) LANGUAGE sql STABLE AS $$
    SELECT generadorid, tipo FROM tipos_de_facturas ORDER BY generadorid
$$;

CREATE FUNCTION sp_PAISES_EXPORTACION_Sel()
RETURNS TABLE ("CODIGO" numeric, "NOMBRE" varchar) LANGUAGE sql STABLE AS $$
    SELECT codigo::numeric, nombre FROM ventas_listas_exportacion WHERE lista = 'Paises' ORDER BY nombre
$$;

CREATE FUNCTION sp_PAISES_TIPOS_CUITS_Sel()
RETURNS TABLE ("CODIGO" numeric, "NOMBRE" varchar) LANGUAGE sql STABLE AS $$
    SELECT codigo::numeric, nombre FROM ventas_listas_exportacion WHERE lista = 'CuitPaises' ORDER BY codigo::numeric
$$;

CREATE FUNCTION sp_FORMAS_PAGO_Sel()
RETURNS TABLE ("CODIGO" numeric, "NOMBRE" varchar) LANGUAGE sql STABLE AS $$
    SELECT codigo::numeric, nombre FROM ventas_listas_exportacion WHERE lista = 'FormasPago' ORDER BY codigo::numeric
$$;

CREATE FUNCTION sp_INCOTERMS_EXPORTACION_Sel()
RETURNS TABLE ("CODIGO" varchar, "NOMBRE" varchar) LANGUAGE sql STABLE AS $$
    SELECT codigo, nombre FROM ventas_listas_exportacion WHERE lista = 'Incoterms' ORDER BY codigo
$$;

CREATE FUNCTION sp_IDIOMAS_EXPORTACION_Sel()
RETURNS TABLE ("CODIGO" numeric, "NOMBRE" varchar) LANGUAGE sql STABLE AS $$
    SELECT codigo::numeric, nombre FROM ventas_listas_exportacion WHERE lista = 'Idiomas' ORDER BY codigo::numeric
$$;

-- The client's VAT condition as its short name by its AFIP code (RI, EX, CF, MT), and the letter of
-- the vouchers it is given; with no condition set, a final consumer's.
CREATE FUNCTION sp_Ventas_Condicion_Cliente(id_cliente numeric)
RETURNS TABLE ("Condicion" varchar, "Letra" varchar) LANGUAGE sql STABLE AS $$
    SELECT (CASE c.codigoafip WHEN 1 THEN 'RI' WHEN 4 THEN 'EX' WHEN 6 THEN 'MT' ELSE 'CF' END)::varchar,
           coalesce(nullif(c.comprobante_cli, ''), 'B')
    FROM (SELECT 1) x
    LEFT JOIN agentes a ON a.generadorid = id_cliente
    LEFT JOIN ivacondiciones c ON c.generadorid = a.id_condiva
$$;

-- How the client's third-party expenses are billed (agentes.modo_rendicion_terceros; 2: as one
-- refund line of the invoice).
CREATE FUNCTION sp_Ventas_Modo_Rendicion_Terceros(id_cliente numeric)
RETURNS TABLE ("Modo" numeric) LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT a.modo_rendicion_terceros FROM agentes a WHERE a.generadorid = id_cliente), 0)
$$;

-- The service third-party expenses are refunded with: the one named "Reintegro de Gastos...".
CREATE FUNCTION sp_Reintegro_Gastos_Terceros_Sel()
RETURNS TABLE ("Generadorid" numeric, "Servicio" varchar) LANGUAGE sql STABLE AS $$
    SELECT coalesce(max(s.generadorid), 0), coalesce(max(s.servicio), '')
    FROM (SELECT * FROM servicios WHERE servicio ILIKE 'reintegro%gastos%' ORDER BY generadorid LIMIT 1) s
$$;

-- Tax rules of the operations: the rate (Alicuota, %) of a tax (Impuestoid: 3 VAT, 7 VAT
-- perception, 8 gross-income perception, 9 income-tax perception) on a concept (Tipo_Concepto,
-- IdConcepto) of an operation (Idoperacion) between the company and a kind of agent
-- (ImpuestoSujetos, "RI vs " and the agent's VAT condition).
CREATE SEQUENCE tablaimpuestosoperacion_seq;
CREATE TABLE tablaimpuestosoperacion (
    generadorid              numeric PRIMARY KEY DEFAULT nextval('tablaimpuestosoperacion_seq'),
    creadopor                numeric DEFAULT 0,
    creadoel                 timestamp,
    modificadopor            numeric DEFAULT 0,
    modificadoel             timestamp,
    impuestoid               numeric NOT NULL,
    impuestosujetos          varchar,
    cuentatipo               varchar,
    grupocuentas             varchar,
    gidcuenta                numeric DEFAULT 0,
    idoperacion              numeric DEFAULT 0,
    tipo_concepto            varchar,
    idconcepto               numeric DEFAULT 0,
    tasatipo                 varchar,
    alicuota                 numeric DEFAULT 0,
    tabla                    varchar,
    minimo                   numeric DEFAULT 0,
    minimonosujetoagravamen  numeric DEFAULT 0,
    basecalculo              varchar,
    nhi                      varchar,
    discriminafactura        varchar,
    formula                  varchar,
    gidgrupodecuenta         numeric DEFAULT 0,
    gravada_exenta           varchar
);

CREATE FUNCTION sp_TablaImpuestosOperacion_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, impuestoid numeric, impuestosujetos varchar, cuentatipo varchar,
    grupocuentas varchar, gidcuenta numeric, idoperacion numeric, tipo_concepto varchar, idconcepto numeric,
    tasatipo varchar, alicuota numeric, tabla varchar, minimo numeric, minimonosujetoagravamen numeric,
    basecalculo varchar, nhi varchar, discriminafactura varchar, formula varchar, gidgrupodecuenta numeric,
    gravada_exenta varchar, OUT "Control" varchar, OUT "Generadorid" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO tablaimpuestosoperacion (creadopor, creadoel, modificadopor, modificadoel, impuestoid,
            impuestosujetos, cuentatipo, grupocuentas, gidcuenta, idoperacion, tipo_concepto, idconcepto, tasatipo,
            alicuota, tabla, minimo, minimonosujetoagravamen, basecalculo, nhi, discriminafactura, formula,
            gidgrupodecuenta, gravada_exenta)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, impuestoid, impuestosujetos, cuentatipo,
            grupocuentas, gidcuenta, idoperacion, tipo_concepto, idconcepto, tasatipo, alicuota, tabla, minimo,
            minimonosujetoagravamen, basecalculo, nhi, discriminafactura, formula, gidgrupodecuenta, gravada_exenta)
        RETURNING tablaimpuestosoperacion.generadorid INTO "Generadorid";
    ELSE
        UPDATE tablaimpuestosoperacion t SET modificadopor = modificadopor, modificadoel = modificadoel,
            impuestoid = impuestoid, impuestosujetos = impuestosujetos, idoperacion = idoperacion,
            tipo_concepto = tipo_concepto, idconcepto = idconcepto, alicuota = alicuota
        WHERE t.generadorid = ins_upd RETURNING t.generadorid INTO "Generadorid";
    END IF;
    "Control" := 'OK';
END $$;

-- The taxes of a sale of an amount (principal_orig) of a concept to the client: each rate of the
-- concept's sale rules (operation 3) for the client's VAT condition, applied to the amount.
CREATE FUNCTION sp_Ventas_Calcula_Impuestos_Sel(id_empresa numeric, id_cliente numeric, principal_orig numeric,
    idconcepto numeric, tipo_concepto varchar)
RETURNS TABLE ("IVA_Gral" numeric, "IVA_Perc" numeric, "IIBB_Perc" numeric, "IG_Perc" numeric)
LANGUAGE sql STABLE AS $$
    SELECT round(coalesce(sum(t.alicuota) FILTER (WHERE t.impuestoid = 3), 0) * principal_orig / 100, 2),
           round(coalesce(sum(t.alicuota) FILTER (WHERE t.impuestoid = 7), 0) * principal_orig / 100, 2),
           round(coalesce(sum(t.alicuota) FILTER (WHERE t.impuestoid = 8), 0) * principal_orig / 100, 2),
           round(coalesce(sum(t.alicuota) FILTER (WHERE t.impuestoid = 9), 0) * principal_orig / 100, 2)
    FROM tablaimpuestosoperacion t
    WHERE t.idoperacion = 3 AND t.idconcepto = sp_Ventas_Calcula_Impuestos_Sel.idconcepto
      AND t.tipo_concepto = sp_Ventas_Calcula_Impuestos_Sel.tipo_concepto
      AND t.impuestosujetos = 'RI vs ' || (SELECT c."Condicion" FROM sp_Ventas_Condicion_Cliente(id_cliente) c)
$$;

-- sp_Ventas_Conceptos_Sel (the services and products that can be billed) is in 70_carpetas.sql,
-- after the purchase lines it reads.

-- The client's fixed services (A and B) at their price, in pesos at the exchange rate when priced
-- in dollars, and its calculated service as its percentage of the FOB value in pesos; each with
-- its VAT. The price is the ninth column.
CREATE FUNCTION sp_Servicios_Clientes_Facturar_Buscar(id_empresa numeric, id_cliente numeric, fob numeric, tcbna numeric)
RETURNS TABLE ("Tipo" varchar, "Id_Servicio_Fijo" numeric, "Servicio_Fijo" varchar, "Id_Moneda" numeric,
    "Precio_Moneda" numeric, "Cotizacion" numeric, "Fob" numeric, "Porcentaje" numeric, "Precio" numeric, "Iva_Gral" numeric)
LANGUAGE sql STABLE AS $$
    SELECT 'Servicio'::varchar, s.generadorid, s.servicio, f.moneda, f.precio, tcbna, fob, f.porcentaje, f.pesos,
           (SELECT i."IVA_Gral" FROM sp_Ventas_Calcula_Impuestos_Sel(id_empresa, id_cliente, f.pesos, s.generadorid, 'Servicio') i)
    FROM agentes a
    CROSS JOIN LATERAL (VALUES
        (1, a.id_servicio_fijo, a.id_moneda_precio_minimo, a.precio_servicio_fijo, 0::numeric,
         round(a.precio_servicio_fijo * CASE WHEN a.id_moneda_precio_minimo = 2 THEN coalesce(nullif(tcbna, 0), 1) ELSE 1 END, 2)),
        (2, a.id_servicio_fijo_b, a.id_moneda_precio_minimo, a.precio_servicio_fijo_b, 0::numeric,
         round(a.precio_servicio_fijo_b * CASE WHEN a.id_moneda_precio_minimo = 2 THEN coalesce(nullif(tcbna, 0), 1) ELSE 1 END, 2)),
        (3, a.id_servicio_calculado, 1::numeric, 0::numeric, a.porcentaje_servicio_calculado,
         round(coalesce(fob, 0) * coalesce(nullif(tcbna, 0), 1) * a.porcentaje_servicio_calculado / 100, 2))
    ) f(orden, id_servicio, moneda, precio, porcentaje, pesos)
    JOIN servicios s ON s.generadorid = f.id_servicio
    WHERE a.generadorid = id_cliente AND coalesce(f.id_servicio, 0) <> 0
    ORDER BY f.orden
$$;

-- The expenses made on the client's folder on its behalf (the folder's lines of purchases for
-- clients, module 38, and of expense reports, module 80) that no other invoice refunds yet.
CREATE FUNCTION sp_Carpeta_Gastos_Buscar(id_cliente numeric, carpeta varchar, id_ventas_header numeric)
RETURNS TABLE (generadorid numeric, "Id_Concepto" numeric, "Concepto" varchar, "Total" numeric, "Observaciones" varchar,
    "Id_Modulo" numeric, "Id_Origen" numeric, "Id_Comp_Header" numeric, "Modo_Rendicion_Terceros" numeric)
LANGUAGE sql STABLE AS $$
    SELECT g.* FROM (
        SELECT d.generadorid, coalesce(nullif(d.id_prod_serv, 0), d.id_cuenta), concepto_compra(d),
               d.subtotal + d.iva_gral_orig + d.iva_perc_orig + d.iibb_perc_orig + d.ig_perc_orig, d.observaciones,
               38::numeric, d.generadorid, h.generadorid,
               (SELECT m."Modo" FROM sp_Ventas_Modo_Rendicion_Terceros(id_cliente) m)
        FROM compras_detail d JOIN comprobantes_header h ON h.generadorid = d.id_compras_header
        WHERE h.idmodulo = 38 AND coalesce(h.tipo_ingreso, 0) = 1 AND coalesce(d.carpeta, h.carpeta) = sp_Carpeta_Gastos_Buscar.carpeta
        UNION ALL
        SELECT r.generadorid, r.id_concepto,
               CASE WHEN r.tipo = 'Servicio' THEN (SELECT s.servicio FROM servicios s WHERE s.generadorid = r.id_concepto)
                    ELSE (SELECT c.cuentanombre FROM cuentas c WHERE c.generadorid = r.id_concepto) END,
               r.total, r.observaciones, 80::numeric, r.generadorid, r.id_rendicion_cabecera,
               (SELECT m."Modo" FROM sp_Ventas_Modo_Rendicion_Terceros(id_cliente) m)
        FROM rendicion_terceros r
        WHERE r.carpeta_numero = sp_Carpeta_Gastos_Buscar.carpeta
    ) g (generadorid, id_concepto, concepto, total, observaciones, id_modulo, id_origen, id_comp_header, modo)
    WHERE NOT EXISTS (SELECT 1 FROM ventas_terceros t WHERE t.id_origen = g.id_origen AND t.concepto = g.concepto
                      AND t.id_ventas_header <> coalesce(id_ventas_header, 0))
    ORDER BY g.id_modulo, g.id_origen
$$;

-- Every sales header, invoice or pro-forma (EsProforma 1), with the names the screens read.
CREATE VIEW ventas_headers AS
    SELECT h.generadorid, 0 AS esproforma, h.id_empresa, h.id_agente_asiento, h.fechaasiento, h.idoperacion,
           h.idcomprobante, h.n_comprobante, h.n_comprobante_letra, h.n_comprobante_sucursal, h.n_comprobantefiscal,
           h.f_comprobante, h.f_vencimiento, h.idmonedaop, h.tipodecambio, h.observaciones, h.carpeta, h.total,
           h.principal_orig, h.iva_gral_orig, h.iva_perc_orig, h.iibb_perc_orig, h.ig_perc_orig, h.recarg_com_orig,
           h.recarg_fin_orig, h.desc_com_orig, h.desc_fin_orig, h.tasa_iva_recarg_com, h.tasa_iva_recarg_fin,
           h.tasa_iva_desc_com, h.tasa_iva_desc_fin, h.tasa_ivaper_recarg_com, h.tasa_ivaper_recarg_fin,
           h.tasa_ivaper_desc_com, h.tasa_ivaper_desc_fin, h.tasa_iibb_recarg_com, h.tasa_iibb_recarg_fin,
           h.tasa_iibb_desc_com, h.tasa_iibb_desc_fin, h.tasa_ig_recarg_com, h.tasa_ig_recarg_fin, h.tasa_ig_desc_com,
           h.tasa_ig_desc_fin, h.observ_recarg_com, h.observ_recarg_fin, h.observ_desc_com, h.observ_desc_fin,
           h.n_asientoglobal, h.n_asientoport, d.id_tipo_factura, d.numero_remito, d.id_pais_destino,
           d.id_cuit_pais_cliente, d.id_impositivo, d.id_forma_pago, d.forma_pago, d.codigo_incoterms,
           d.descripcion_incoterms, d.idioma_comprobante, d.despacho, d.cerrado, d.fob, d.sucursal_comp_asociado,
           d.numero_comp_asociado, d.nro_cae, d.id_factura_de_proforma, d.tipo_comprobante_asociado,
           d.fecha_comprobante_asociado
    FROM comprobantes_header h LEFT JOIN ventas_header_datos d ON d.id_comprobante_header = h.generadorid
    WHERE h.idmodulo = 24
    UNION ALL
    SELECT p.generadorid, 1, p.id_empresa, p.id_agente_asiento, p.fechaasiento, p.idoperacion, p.idcomprobante,
           p.n_comprobante, p.n_comprobante_letra, p.n_comprobante_sucursal,
           numero_fiscal(p.n_comprobante_letra, p.n_comprobante_sucursal, p.n_comprobante), p.f_comprobante,
           p.f_vencimiento, p.idmonedaop, p.tipodecambio, p.observaciones, p.carpeta, p.total, p.principal_orig,
           p.iva_gral_orig, p.iva_perc_orig, p.iibb_perc_orig, p.ig_perc_orig, p.recarg_com_orig, p.recarg_fin_orig,
           p.desc_com_orig, p.desc_fin_orig, p.tasa_iva_recarg_com, p.tasa_iva_recarg_fin, p.tasa_iva_desc_com,
           p.tasa_iva_desc_fin, p.tasa_ivaper_recarg_com, p.tasa_ivaper_recarg_fin, p.tasa_ivaper_desc_com,
           p.tasa_ivaper_desc_fin, p.tasa_iibb_recarg_com, p.tasa_iibb_recarg_fin, p.tasa_iibb_desc_com,
           p.tasa_iibb_desc_fin, p.tasa_ig_recarg_com, p.tasa_ig_recarg_fin, p.tasa_ig_desc_com, p.tasa_ig_desc_fin,
           p.observ_recarg_com, p.observ_recarg_fin, p.observ_desc_com, p.observ_desc_fin, 0, 0, p.id_tipo_factura,
           p.numero_remito, p.id_pais_destino, p.id_cuit_pais_cliente, p.id_impositivo, p.id_forma_pago, p.forma_pago,
           p.codigo_incoterms, p.descripcion_incoterms, p.idioma_comprobante, p.despacho, p.cerrado, p.fob, 0, 0, NULL,
           p.id_factura_de_proforma, NULL, NULL
    FROM prof_ventas_header p;

CREATE FUNCTION sp_Ventas_Header_Sel(id_empresa numeric, generadorid numeric, esproforma integer)
RETURNS SETOF ventas_headers LANGUAGE sql STABLE AS $$
    SELECT * FROM ventas_headers v
    WHERE v.id_empresa = sp_Ventas_Header_Sel.id_empresa AND v.generadorid = sp_Ventas_Header_Sel.generadorid
      AND v.esproforma = sp_Ventas_Header_Sel.esproforma
$$;

-- The company's invoices (or pro-formas), newest first, with the client and the voucher's name.
CREATE FUNCTION sp_Ventas_Header_Buscar(id_empresa numeric, esproforma integer)
RETURNS TABLE ("Generadorid" numeric, "Fecha" timestamp, "Comprobante" varchar, "Numero" varchar, "Cliente" varchar,
    "Carpeta" varchar, "Total" numeric, "Observaciones" varchar, "CAE" varchar, "Facturada" numeric, "Id_Agente_Asiento" numeric)
LANGUAGE sql STABLE AS $$
    SELECT v.generadorid, v.f_comprobante, nombre_comprobante(v.idcomprobante, 'Factura'), v.n_comprobantefiscal,
           a.nombre, v.carpeta, v.total, v.observaciones, v.nro_cae, v.id_factura_de_proforma, v.id_agente_asiento
    FROM ventas_headers v LEFT JOIN agentes a ON a.generadorid = v.id_agente_asiento
    WHERE v.id_empresa = sp_Ventas_Header_Buscar.id_empresa AND v.esproforma = sp_Ventas_Header_Buscar.esproforma
    ORDER BY v.f_comprobante DESC, v.generadorid DESC
$$;

-- Writes a sales header: ins_upd 0 inserts it, else it updates the header of that id. An invoice
-- is a comprobantes_header row of module 24 with its ventas_header_datos; a pro-forma
-- (esproforma 1) a prof_ventas_header row. Gives the id back.
CREATE FUNCTION sp_Ventas_Header_Ins_Upd(ins_upd numeric, esproforma integer, usuario numeric, id_empresa numeric,
    id_agente_asiento numeric, fechaasiento timestamp, idoperacion numeric, idcomprobante numeric, n_comprobante numeric,
    n_comprobante_letra varchar, n_comprobante_sucursal varchar, f_comprobante timestamp, f_vencimiento timestamp,
    idmonedaop numeric, tipodecambio numeric, observaciones varchar, carpeta varchar, total numeric,
    principal_orig numeric, iva_gral_orig numeric, iva_perc_orig numeric, iibb_perc_orig numeric, ig_perc_orig numeric,
    recarg_com_orig numeric, recarg_fin_orig numeric, desc_com_orig numeric, desc_fin_orig numeric,
    tasa_iva_recarg_com numeric, tasa_iva_recarg_fin numeric, tasa_iva_desc_com numeric, tasa_iva_desc_fin numeric,
    tasa_ivaper_recarg_com numeric, tasa_ivaper_recarg_fin numeric, tasa_ivaper_desc_com numeric, tasa_ivaper_desc_fin numeric,
    tasa_iibb_recarg_com numeric, tasa_iibb_recarg_fin numeric, tasa_iibb_desc_com numeric, tasa_iibb_desc_fin numeric,
    tasa_ig_recarg_com numeric, tasa_ig_recarg_fin numeric, tasa_ig_desc_com numeric, tasa_ig_desc_fin numeric,
    observ_recarg_com varchar, observ_recarg_fin varchar, observ_desc_com varchar, observ_desc_fin varchar,
    n_asientoglobal numeric, n_asientoport numeric, id_tipo_factura numeric, numero_remito varchar,
    id_pais_destino numeric, id_cuit_pais_cliente numeric, id_impositivo varchar, id_forma_pago numeric,
    forma_pago varchar, codigo_incoterms varchar, descripcion_incoterms varchar, idioma_comprobante numeric,
    despacho varchar, cerrado integer, fob numeric, sucursal_comp_asociado numeric, numero_comp_asociado numeric,
    id_factura_de_proforma numeric, OUT "Generadorid" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    id numeric := nullif(ins_upd, 0);
BEGIN
    IF esproforma = 1 THEN
        IF id IS NULL THEN
            INSERT INTO prof_ventas_header (creadopor, creadoel) VALUES (usuario, now()) RETURNING prof_ventas_header.generadorid INTO id;
        END IF;
        UPDATE prof_ventas_header p SET modificadopor = usuario, modificadoel = now(), id_empresa = id_empresa,
            id_agente_asiento = id_agente_asiento, fechaasiento = fechaasiento, idoperacion = idoperacion,
            idcomprobante = idcomprobante, n_comprobante = n_comprobante, n_comprobante_letra = n_comprobante_letra,
            n_comprobante_sucursal = n_comprobante_sucursal, f_comprobante = f_comprobante, f_vencimiento = f_vencimiento,
            idmonedaop = idmonedaop, tipodecambio = tipodecambio, observaciones = observaciones, carpeta = carpeta,
            total = total, principal_orig = principal_orig, iva_gral_orig = iva_gral_orig, iva_perc_orig = iva_perc_orig,
            iibb_perc_orig = iibb_perc_orig, ig_perc_orig = ig_perc_orig, recarg_com_orig = recarg_com_orig,
            recarg_fin_orig = recarg_fin_orig, desc_com_orig = desc_com_orig, desc_fin_orig = desc_fin_orig,
            tasa_iva_recarg_com = tasa_iva_recarg_com, tasa_iva_recarg_fin = tasa_iva_recarg_fin,
            tasa_iva_desc_com = tasa_iva_desc_com, tasa_iva_desc_fin = tasa_iva_desc_fin,
            tasa_ivaper_recarg_com = tasa_ivaper_recarg_com, tasa_ivaper_recarg_fin = tasa_ivaper_recarg_fin,
            tasa_ivaper_desc_com = tasa_ivaper_desc_com, tasa_ivaper_desc_fin = tasa_ivaper_desc_fin,
            tasa_iibb_recarg_com = tasa_iibb_recarg_com, tasa_iibb_recarg_fin = tasa_iibb_recarg_fin,
            tasa_iibb_desc_com = tasa_iibb_desc_com, tasa_iibb_desc_fin = tasa_iibb_desc_fin,
            tasa_ig_recarg_com = tasa_ig_recarg_com, tasa_ig_recarg_fin = tasa_ig_recarg_fin,
            tasa_ig_desc_com = tasa_ig_desc_com, tasa_ig_desc_fin = tasa_ig_desc_fin,
            observ_recarg_com = observ_recarg_com, observ_recarg_fin = observ_recarg_fin,
            observ_desc_com = observ_desc_com, observ_desc_fin = observ_desc_fin, id_tipo_factura = id_tipo_factura,
            numero_remito = numero_remito, id_pais_destino = id_pais_destino, id_cuit_pais_cliente = id_cuit_pais_cliente,
            id_impositivo = id_impositivo, id_forma_pago = id_forma_pago, forma_pago = forma_pago,
            codigo_incoterms = codigo_incoterms, descripcion_incoterms = descripcion_incoterms,
            idioma_comprobante = idioma_comprobante, despacho = despacho, cerrado = cerrado, fob = fob
        WHERE p.generadorid = id;
    ELSE
        IF id IS NULL THEN
            INSERT INTO comprobantes_header (creadopor, creadoel, idmodulo) VALUES (usuario, now(), 24)
            RETURNING comprobantes_header.generadorid INTO id;
            INSERT INTO ventas_header_datos (id_comprobante_header) VALUES (id);
        END IF;
        UPDATE comprobantes_header h SET modificadopor = usuario, modificadoel = now(), id_empresa = id_empresa,
            id_agente_asiento = id_agente_asiento, fechaasiento = fechaasiento, idoperacion = idoperacion,
            idcomprobante = idcomprobante, n_comprobante = n_comprobante, n_comprobante_letra = n_comprobante_letra,
            n_comprobante_sucursal = n_comprobante_sucursal,
            n_comprobantefiscal = numero_fiscal(n_comprobante_letra, n_comprobante_sucursal, n_comprobante),
            f_comprobante = f_comprobante, f_concertacion = f_comprobante, f_vencimiento = f_vencimiento,
            idmonedauc = idmonedaop, idmonedaop = idmonedaop, tipodecambio = tipodecambio,
            tipodecambiouc_mp = tipodecambio, observaciones = observaciones, carpeta = carpeta, total = total,
            principal_orig = principal_orig, iva_gral_orig = iva_gral_orig, iva_perc_orig = iva_perc_orig,
            iibb_perc_orig = iibb_perc_orig, ig_perc_orig = ig_perc_orig, recarg_com_orig = recarg_com_orig,
            recarg_fin_orig = recarg_fin_orig, desc_com_orig = desc_com_orig, desc_fin_orig = desc_fin_orig,
            tasa_iva_recarg_com = tasa_iva_recarg_com, tasa_iva_recarg_fin = tasa_iva_recarg_fin,
            tasa_iva_desc_com = tasa_iva_desc_com, tasa_iva_desc_fin = tasa_iva_desc_fin,
            tasa_ivaper_recarg_com = tasa_ivaper_recarg_com, tasa_ivaper_recarg_fin = tasa_ivaper_recarg_fin,
            tasa_ivaper_desc_com = tasa_ivaper_desc_com, tasa_ivaper_desc_fin = tasa_ivaper_desc_fin,
            tasa_iibb_recarg_com = tasa_iibb_recarg_com, tasa_iibb_recarg_fin = tasa_iibb_recarg_fin,
            tasa_iibb_desc_com = tasa_iibb_desc_com, tasa_iibb_desc_fin = tasa_iibb_desc_fin,
            tasa_ig_recarg_com = tasa_ig_recarg_com, tasa_ig_recarg_fin = tasa_ig_recarg_fin,
            tasa_ig_desc_com = tasa_ig_desc_com, tasa_ig_desc_fin = tasa_ig_desc_fin,
            observ_recarg_com = observ_recarg_com, observ_recarg_fin = observ_recarg_fin,
            observ_desc_com = observ_desc_com, observ_desc_fin = observ_desc_fin,
            n_asientoglobal = CASE WHEN coalesce(n_asientoglobal, 0) = 0 THEN h.n_asientoglobal ELSE n_asientoglobal END,
            n_asientoport = CASE WHEN coalesce(n_asientoport, 0) = 0 THEN h.n_asientoport ELSE n_asientoport END
        WHERE h.generadorid = id;
        UPDATE ventas_header_datos d SET id_tipo_factura = id_tipo_factura, numero_remito = numero_remito,
            id_pais_destino = id_pais_destino, id_cuit_pais_cliente = id_cuit_pais_cliente, id_impositivo = id_impositivo,
            id_forma_pago = id_forma_pago, forma_pago = forma_pago, codigo_incoterms = codigo_incoterms,
            descripcion_incoterms = descripcion_incoterms, idioma_comprobante = idioma_comprobante, despacho = despacho,
            cerrado = cerrado, fob = fob, sucursal_comp_asociado = sucursal_comp_asociado,
            numero_comp_asociado = numero_comp_asociado,
            id_factura_de_proforma = CASE WHEN ins_upd = 0 THEN id_factura_de_proforma ELSE d.id_factura_de_proforma END
        WHERE d.id_comprobante_header = id;
        -- A pro-forma invoiced is marked with the invoice made from it.
        UPDATE prof_ventas_header p SET id_factura_de_proforma = id, estado = 'Facturada'
        WHERE ins_upd = 0 AND coalesce(id_factura_de_proforma, 0) <> 0 AND p.generadorid = id_factura_de_proforma;
    END IF;
    "Generadorid" := id;
END $$;

-- The lines, legends and refunded expenses of an invoice (and, with Prof_, of a pro-forma): read by
-- the header's id, written (Ins_Upd 0 inserts, else updates the row of that id) and deleted by row.

CREATE FUNCTION sp_Ventas_Detail_Buscar(generadorid numeric)
RETURNS SETOF ventas_detail LANGUAGE sql STABLE AS $$
    SELECT * FROM ventas_detail d WHERE d.id_ventas_header = sp_Ventas_Detail_Buscar.generadorid ORDER BY d.generadorid
$$;

CREATE FUNCTION sp_Ventas_Detail_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp, modificadopor numeric,
    modificadoel timestamp, id_ventas_header numeric, tipo varchar, id_prod_serv numeric, precio numeric, cantidad numeric,
    subtotal numeric, iva_gral_orig numeric, iva_perc_orig numeric, iibb_perc_orig numeric, ig_perc_orig numeric,
    ubicacion varchar, id_ubicacion numeric, id_cliente_consig numeric, kilos numeric, id_remate numeric,
    observaciones varchar, carpeta varchar, detalle varchar, costo numeric)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO ventas_detail (creadopor, creadoel, modificadopor, modificadoel, id_ventas_header, tipo, id_prod_serv,
            precio, cantidad, subtotal, iva_gral_orig, iva_perc_orig, iibb_perc_orig, ig_perc_orig, ubicacion, id_ubicacion,
            id_cliente_consig, kilos, id_remate, observaciones, carpeta, detalle, costo)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_ventas_header, tipo, id_prod_serv, precio, cantidad,
            subtotal, iva_gral_orig, iva_perc_orig, iibb_perc_orig, ig_perc_orig, ubicacion, id_ubicacion,
            id_cliente_consig, kilos, id_remate, observaciones, carpeta, detalle, costo);
    ELSE
        UPDATE ventas_detail d SET modificadopor = modificadopor, modificadoel = modificadoel, tipo = tipo,
            id_prod_serv = id_prod_serv, precio = precio, cantidad = cantidad, subtotal = subtotal,
            iva_gral_orig = iva_gral_orig, iva_perc_orig = iva_perc_orig, iibb_perc_orig = iibb_perc_orig,
            ig_perc_orig = ig_perc_orig, ubicacion = ubicacion, id_cliente_consig = id_cliente_consig, kilos = kilos,
            observaciones = observaciones, carpeta = carpeta, detalle = detalle, costo = costo
        WHERE d.generadorid = ins_upd;
    END IF;
END $$;

CREATE FUNCTION sp_Ventas_Detail_Del(generadorid numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM ventas_detail d WHERE d.generadorid = sp_Ventas_Detail_Del.generadorid
$$;

CREATE FUNCTION sp_Ventas_Leyenda_Buscar(id_ventas_header numeric)
RETURNS SETOF ventas_leyenda LANGUAGE sql STABLE AS $$
    SELECT * FROM ventas_leyenda l WHERE l.id_ventas_header = sp_Ventas_Leyenda_Buscar.id_ventas_header ORDER BY l.generadorid
$$;

CREATE FUNCTION sp_Ventas_Leyenda_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp, modificadopor numeric,
    modificadoel timestamp, id_ventas_header numeric, concepto varchar, total numeric, valor varchar)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO ventas_leyenda (creadopor, creadoel, modificadopor, modificadoel, id_ventas_header, concepto, total, valor)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_ventas_header, concepto, total, valor);
    ELSE
        UPDATE ventas_leyenda l SET modificadopor = modificadopor, modificadoel = modificadoel, concepto = concepto,
            total = total, valor = valor
        WHERE l.generadorid = ins_upd;
    END IF;
END $$;

CREATE FUNCTION sp_Ventas_Leyendas_Del(generadorid numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM ventas_leyenda l WHERE l.generadorid = sp_Ventas_Leyendas_Del.generadorid
$$;

CREATE FUNCTION sp_Ventas_Terceros_Buscar(generadorid numeric)
RETURNS SETOF ventas_terceros LANGUAGE sql STABLE AS $$
    SELECT * FROM ventas_terceros t WHERE t.id_ventas_header = sp_Ventas_Terceros_Buscar.generadorid ORDER BY t.generadorid
$$;

CREATE FUNCTION sp_Ventas_Terceros_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp, modificadopor numeric,
    modificadoel timestamp, id_ventas_header numeric, id_ventas_detail numeric, id_carpeta numeric, carpeta varchar,
    concepto varchar, total numeric, observaciones varchar, id_modulo numeric, id_origen numeric)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO ventas_terceros (creadopor, creadoel, modificadopor, modificadoel, id_ventas_header, id_ventas_detail,
            id_carpeta, carpeta, concepto, total, observaciones, id_modulo, id_origen)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_ventas_header, id_ventas_detail, id_carpeta, carpeta,
            concepto, total, observaciones, id_modulo, id_origen);
    ELSE
        UPDATE ventas_terceros t SET modificadopor = modificadopor, modificadoel = modificadoel,
            id_ventas_detail = id_ventas_detail, carpeta = carpeta, concepto = concepto, total = total,
            observaciones = observaciones
        WHERE t.generadorid = ins_upd;
    END IF;
END $$;

CREATE FUNCTION sp_Ventas_Terceros_Del(generadorid numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM ventas_terceros t WHERE t.generadorid = sp_Ventas_Terceros_Del.generadorid
$$;

CREATE FUNCTION sp_Prof_Ventas_Detail_Buscar(generadorid numeric)
RETURNS SETOF prof_ventas_detail LANGUAGE sql STABLE AS $$
    SELECT * FROM prof_ventas_detail d WHERE d.id_ventas_header = sp_Prof_Ventas_Detail_Buscar.generadorid ORDER BY d.generadorid
$$;

CREATE FUNCTION sp_Prof_Ventas_Detail_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp, modificadopor numeric,
    modificadoel timestamp, id_ventas_header numeric, tipo varchar, id_prod_serv numeric, precio numeric, cantidad numeric,
    subtotal numeric, iva_gral_orig numeric, iva_perc_orig numeric, iibb_perc_orig numeric, ig_perc_orig numeric,
    ubicacion varchar, id_ubicacion numeric, id_cliente_consig numeric, kilos numeric, id_remate numeric,
    observaciones varchar, carpeta varchar, detalle varchar, costo numeric)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO prof_ventas_detail (creadopor, creadoel, modificadopor, modificadoel, id_ventas_header, tipo, id_prod_serv,
            precio, cantidad, subtotal, iva_gral_orig, iva_perc_orig, iibb_perc_orig, ig_perc_orig, ubicacion, id_ubicacion,
            id_cliente_consig, kilos, id_remate, observaciones, carpeta, detalle, costo)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_ventas_header, tipo, id_prod_serv, precio, cantidad,
            subtotal, iva_gral_orig, iva_perc_orig, iibb_perc_orig, ig_perc_orig, ubicacion, id_ubicacion,
            id_cliente_consig, kilos, id_remate, observaciones, carpeta, detalle, costo);
    ELSE
        UPDATE prof_ventas_detail d SET modificadopor = modificadopor, modificadoel = modificadoel, tipo = tipo,
            id_prod_serv = id_prod_serv, precio = precio, cantidad = cantidad, subtotal = subtotal,
            iva_gral_orig = iva_gral_orig, iva_perc_orig = iva_perc_orig, iibb_perc_orig = iibb_perc_orig,
            ig_perc_orig = ig_perc_orig, ubicacion = ubicacion, id_cliente_consig = id_cliente_consig, kilos = kilos,
            observaciones = observaciones, carpeta = carpeta, detalle = detalle, costo = costo
        WHERE d.generadorid = ins_upd;
    END IF;
END $$;

CREATE FUNCTION sp_Prof_Ventas_Detail_Del(generadorid numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM prof_ventas_detail d WHERE d.generadorid = sp_Prof_Ventas_Detail_Del.generadorid
$$;

CREATE FUNCTION sp_Prof_Ventas_Leyenda_Buscar(id_ventas_header numeric)
RETURNS SETOF prof_ventas_leyenda LANGUAGE sql STABLE AS $$
    SELECT * FROM prof_ventas_leyenda l WHERE l.id_ventas_header = sp_Prof_Ventas_Leyenda_Buscar.id_ventas_header ORDER BY l.generadorid
$$;

CREATE FUNCTION sp_Prof_Ventas_Leyenda_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp, modificadopor numeric,
    modificadoel timestamp, id_ventas_header numeric, concepto varchar, total numeric, valor varchar)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO prof_ventas_leyenda (creadopor, creadoel, modificadopor, modificadoel, id_ventas_header, concepto, total, valor)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_ventas_header, concepto, total, valor);
    ELSE
        UPDATE prof_ventas_leyenda l SET modificadopor = modificadopor, modificadoel = modificadoel, concepto = concepto,
            total = total, valor = valor
        WHERE l.generadorid = ins_upd;
    END IF;
END $$;

CREATE FUNCTION sp_Prof_Ventas_Leyendas_Del(generadorid numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM prof_ventas_leyenda l WHERE l.generadorid = sp_Prof_Ventas_Leyendas_Del.generadorid
$$;

CREATE FUNCTION sp_Prof_Ventas_Terceros_Buscar(generadorid numeric)
RETURNS SETOF prof_ventas_terceros LANGUAGE sql STABLE AS $$
    SELECT * FROM prof_ventas_terceros t WHERE t.id_ventas_header = sp_Prof_Ventas_Terceros_Buscar.generadorid ORDER BY t.generadorid
$$;

CREATE FUNCTION sp_Prof_Ventas_Terceros_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp, modificadopor numeric,
    modificadoel timestamp, id_ventas_header numeric, id_ventas_detail numeric, id_carpeta numeric, carpeta varchar,
    concepto varchar, total numeric, observaciones varchar, id_modulo numeric, id_origen numeric)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO prof_ventas_terceros (creadopor, creadoel, modificadopor, modificadoel, id_ventas_header, id_ventas_detail,
            id_carpeta, carpeta, concepto, total, observaciones, id_modulo, id_origen)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_ventas_header, id_ventas_detail, id_carpeta, carpeta,
            concepto, total, observaciones, id_modulo, id_origen);
    ELSE
        UPDATE prof_ventas_terceros t SET modificadopor = modificadopor, modificadoel = modificadoel,
            id_ventas_detail = id_ventas_detail, carpeta = carpeta, concepto = concepto, total = total,
            observaciones = observaciones
        WHERE t.generadorid = ins_upd;
    END IF;
END $$;

CREATE FUNCTION sp_Prof_Ventas_Terceros_Del(generadorid numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM prof_ventas_terceros t WHERE t.generadorid = sp_Prof_Ventas_Terceros_Del.generadorid
$$;

-- The advances an invoice (esproforma 0) or pro-forma imputes: the receipt (IdComprobante), its
-- number and the amount taken off (negative).
CREATE FUNCTION sp_Ventas_Imputaciones_Buscar(id_ventas_header numeric, esproforma integer)
RETURNS TABLE ("Id" numeric, "IdComprobante" numeric, "NumeroComprobante" varchar, "Total" numeric) LANGUAGE sql STABLE AS $$
    SELECT i.generadorid, i.id_comprobante,
           trim(nombre_comprobante(h.idcomprobante, 'Recibo') || ' ' || coalesce(h.n_comprobantefiscal, '')), i.total
    FROM (SELECT * FROM ventas_imputaciones WHERE esproforma = 0
          UNION ALL SELECT * FROM prof_ventas_imputaciones WHERE esproforma = 1) i
    LEFT JOIN comprobantes_header h ON h.generadorid = i.id_comprobante
    WHERE i.id_ventas_header = sp_Ventas_Imputaciones_Buscar.id_ventas_header
    ORDER BY i.generadorid
$$;

CREATE FUNCTION sp_Ventas_Imputaciones_Ins_Upd(ins_upd numeric, esproforma integer, usuario numeric,
    id_ventas_header numeric, id_comprobante numeric, total numeric)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF esproforma = 1 AND ins_upd = 0 THEN
        INSERT INTO prof_ventas_imputaciones (creadopor, creadoel, id_ventas_header, id_comprobante, total)
        VALUES (usuario, now(), id_ventas_header, id_comprobante, total);
    ELSIF esproforma = 1 THEN
        UPDATE prof_ventas_imputaciones i SET modificadopor = usuario, modificadoel = now(), total = total WHERE i.generadorid = ins_upd;
    ELSIF ins_upd = 0 THEN
        INSERT INTO ventas_imputaciones (creadopor, creadoel, id_ventas_header, id_comprobante, total)
        VALUES (usuario, now(), id_ventas_header, id_comprobante, total);
    ELSE
        UPDATE ventas_imputaciones i SET modificadopor = usuario, modificadoel = now(), total = total WHERE i.generadorid = ins_upd;
    END IF;
END $$;

CREATE FUNCTION sp_Ventas_Imputaciones_Del(generadorid numeric, esproforma integer) RETURNS void LANGUAGE sql AS $$
    DELETE FROM ventas_imputaciones i WHERE esproforma = 0 AND i.generadorid = sp_Ventas_Imputaciones_Del.generadorid;
    DELETE FROM prof_ventas_imputaciones i WHERE esproforma = 1 AND i.generadorid = sp_Ventas_Imputaciones_Del.generadorid;
$$;

-- The client's advances not yet taken up: the receipts (module 25) that took money on its folders
-- (on the folder given, or on any when none is), less what invoices already impute of each.
CREATE FUNCTION sp_Adelantos_Impagos_Sel(id_cliente numeric, carpeta varchar)
RETURNS TABLE ("Id" numeric, "FechaVencimiento" timestamp, "NombreComprobante" varchar, "NumeroComprobante" varchar,
    "Total" numeric, "Carpeta" varchar)
LANGUAGE sql STABLE AS $$
    SELECT h.generadorid, coalesce(h.f_vencimiento, h.f_comprobante), nombre_comprobante(h.idcomprobante, 'Recibo'),
           h.n_comprobantefiscal, a.total - coalesce((SELECT sum(abs(i.total)) FROM ventas_imputaciones i
                                                     WHERE i.id_comprobante = h.generadorid), 0), a.carpeta
    FROM comprobantes_header h
    JOIN (SELECT t.id_cobranzas_header, sum(t.total) AS total, min(t.carpeta) AS carpeta FROM cobranzas_terceros t
          WHERE coalesce(sp_Adelantos_Impagos_Sel.carpeta, '') = '' OR t.carpeta = sp_Adelantos_Impagos_Sel.carpeta
          GROUP BY t.id_cobranzas_header) a ON a.id_cobranzas_header = h.generadorid
    WHERE h.idmodulo = 25 AND h.id_agente_asiento = id_cliente
      AND a.total - coalesce((SELECT sum(abs(i.total)) FROM ventas_imputaciones i WHERE i.id_comprobante = h.generadorid), 0) > 0
    ORDER BY 2, 1
$$;

-- How many advances taken on the folder (receipts' values on it) no invoice has taken up yet.
CREATE FUNCTION sp_Valores_Sin_Rendir_Carpeta(carpeta varchar)
RETURNS TABLE ("Cantidad" integer) LANGUAGE sql STABLE AS $$
    SELECT count(*)::integer FROM cobranzas_terceros t
    WHERE t.carpeta = sp_Valores_Sin_Rendir_Carpeta.carpeta
      AND NOT EXISTS (SELECT 1 FROM ventas_imputaciones i WHERE i.id_comprobante = t.id_cobranzas_header)
$$;

-- Writes how much of an advance on account and order an invoice cancels (0 takes it off).
CREATE FUNCTION sp_Ventas_Anticipos_Cuenta_Y_Orden_Ins_Upd(id_ventas_header numeric, id_anticipo numeric, cancelar numeric)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM ventas_anticipos_cuenta_y_orden v
    WHERE v.id_ventas_header = sp_Ventas_Anticipos_Cuenta_Y_Orden_Ins_Upd.id_ventas_header
      AND v.id_anticipo = sp_Ventas_Anticipos_Cuenta_Y_Orden_Ins_Upd.id_anticipo;
    INSERT INTO ventas_anticipos_cuenta_y_orden (id_ventas_header, id_anticipo, cancelar)
    SELECT id_ventas_header, id_anticipo, cancelar WHERE coalesce(cancelar, 0) <> 0;
$$;

-- The journal entry of an invoice, made again from what is saved: the client owes the total
-- (a credit note's operation, factor -1, turns every line around); the lines' net goes to the
-- sales account of their service (or the company's 'Ventas'), charges and discounts to 'Ventas',
-- and each tax to its account. An advance imputed moves its amount from the client's advances to
-- the client's account.
CREATE FUNCTION sp_Ventas_Asiento_Comprob_Ins_Upd(id_ventas_header numeric)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    h comprobantes_header;
    f numeric;
    v record;
BEGIN
    SELECT * INTO h FROM comprobantes_header WHERE generadorid = id_ventas_header AND idmodulo = 24;
    DELETE FROM asientos a WHERE a.id_comp_header = h.generadorid AND a.idmodulo = 24;
    f := coalesce((SELECT CASE WHEN o.factor < 0 THEN -1 ELSE 1 END FROM operacion o WHERE o.generadorid = h.idoperacion), 1);
    PERFORM asiento_linea(h, cuenta_rol(h.id_empresa, 2), f * h.total, h.id_agente_asiento,
        'Factura ' || coalesce(h.n_comprobantefiscal, ''), h.carpeta);
    FOR v IN SELECT s.id_cuenta_venta AS cuenta, sum(d.subtotal) AS importe FROM ventas_detail d
             LEFT JOIN servicios s ON d.tipo = 'Servicio' AND s.generadorid = d.id_prod_serv
             WHERE d.id_ventas_header = h.generadorid GROUP BY s.id_cuenta_venta LOOP
        PERFORM asiento_linea(h, CASE WHEN coalesce(v.cuenta, 0) <> 0 THEN v.cuenta ELSE cuenta_asociada(h.id_empresa, 'Ventas') END,
            -f * v.importe, h.id_agente_asiento, 'Ventas', h.carpeta);
    END LOOP;
    FOR v IN SELECT * FROM (VALUES ('Ventas', h.recarg_com_orig + h.recarg_fin_orig - h.desc_com_orig - h.desc_fin_orig),
            ('IVA Débito Fiscal', h.iva_gral_orig), ('Percepción IVA', h.iva_perc_orig),
            ('Percepción IIBB', h.iibb_perc_orig), ('Percepción Ganancias', h.ig_perc_orig)) r(concepto, importe)
            WHERE coalesce(r.importe, 0) <> 0 LOOP
        PERFORM asiento_linea(h, cuenta_asociada(h.id_empresa, v.concepto), -f * v.importe, h.id_agente_asiento, v.concepto, h.carpeta);
    END LOOP;
    FOR v IN SELECT i.*, r.n_comprobantefiscal FROM ventas_imputaciones i LEFT JOIN comprobantes_header r ON r.generadorid = i.id_comprobante
             WHERE i.id_ventas_header = h.generadorid AND i.total <> 0 LOOP
        PERFORM asiento_linea(h, cuenta_asociada(h.id_empresa, 'Anticipos de Clientes'), abs(v.total), h.id_agente_asiento,
            'Adelanto ' || coalesce(v.n_comprobantefiscal, ''), h.carpeta);
        PERFORM asiento_linea(h, cuenta_rol(h.id_empresa, 2), -abs(v.total), h.id_agente_asiento,
            'Adelanto ' || coalesce(v.n_comprobantefiscal, ''), h.carpeta);
    END LOOP;
END $$;

-- Deletes an invoice or pro-forma with everything it holds, and the invoice's journal entry. A
-- pro-forma that an invoice came from is free again once the invoice is gone.
CREATE FUNCTION sp_Ventas_Header_Del(generadorid numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM asientos a WHERE a.id_comp_header = sp_Ventas_Header_Del.generadorid AND a.idmodulo = 24;
    DELETE FROM ventas_detail x WHERE x.id_ventas_header = sp_Ventas_Header_Del.generadorid;
    DELETE FROM ventas_leyenda x WHERE x.id_ventas_header = sp_Ventas_Header_Del.generadorid;
    DELETE FROM ventas_terceros x WHERE x.id_ventas_header = sp_Ventas_Header_Del.generadorid;
    DELETE FROM ventas_imputaciones x WHERE x.id_ventas_header = sp_Ventas_Header_Del.generadorid;
    DELETE FROM ventas_anticipos_cuenta_y_orden x WHERE x.id_ventas_header = sp_Ventas_Header_Del.generadorid;
    DELETE FROM prof_ventas_detail x WHERE x.id_ventas_header = sp_Ventas_Header_Del.generadorid;
    DELETE FROM prof_ventas_leyenda x WHERE x.id_ventas_header = sp_Ventas_Header_Del.generadorid;
    DELETE FROM prof_ventas_terceros x WHERE x.id_ventas_header = sp_Ventas_Header_Del.generadorid;
    DELETE FROM prof_ventas_imputaciones x WHERE x.id_ventas_header = sp_Ventas_Header_Del.generadorid;
    UPDATE prof_ventas_header p SET id_factura_de_proforma = 0, estado = 'Pendiente'
    WHERE p.id_factura_de_proforma = sp_Ventas_Header_Del.generadorid;
    DELETE FROM ventas_header_datos x WHERE x.id_comprobante_header = sp_Ventas_Header_Del.generadorid;
    DELETE FROM comprobantes_header x WHERE x.generadorid = sp_Ventas_Header_Del.generadorid AND x.idmodulo = 24;
    DELETE FROM prof_ventas_header x WHERE x.generadorid = sp_Ventas_Header_Del.generadorid;
$$;

-- Legend templates: those of the company (and the shared ones, made with no company), their fields
-- and how they are written.
CREATE FUNCTION sp_Template_Ventas_Leyenda_Header_Sel(id_empresa numeric)
RETURNS TABLE ("Generadorid" numeric, "Nombre" varchar) LANGUAGE sql STABLE AS $$
    SELECT t.generadorid, t.nombre FROM template_ventas_leyenda_header t
    WHERE t.id_empresa IN (0, sp_Template_Ventas_Leyenda_Header_Sel.id_empresa) ORDER BY t.nombre
$$;

CREATE FUNCTION sp_Template_Ventas_Leyenda_Header_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, nombre varchar, OUT "Generadorid" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO template_ventas_leyenda_header (creadopor, creadoel, modificadopor, modificadoel, nombre)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, nombre) RETURNING template_ventas_leyenda_header.generadorid INTO "Generadorid";
    ELSE
        UPDATE template_ventas_leyenda_header t SET modificadopor = modificadopor, modificadoel = modificadoel, nombre = nombre
        WHERE t.generadorid = ins_upd RETURNING t.generadorid INTO "Generadorid";
    END IF;
END $$;

CREATE FUNCTION sp_Template_Ventas_Leyenda_Detail_Buscar(id_template_ventas_leyenda_header numeric)
RETURNS TABLE ("Concepto" varchar, "Valor" varchar) LANGUAGE sql STABLE AS $$
    SELECT d.concepto, d.valor FROM template_ventas_leyenda_detail d
    WHERE d.id_template_ventas_leyenda_header = sp_Template_Ventas_Leyenda_Detail_Buscar.id_template_ventas_leyenda_header
    ORDER BY d.generadorid
$$;

CREATE FUNCTION sp_Template_Ventas_Leyenda_Detail_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, id_template_ventas_leyenda_header numeric, concepto varchar, valor varchar)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO template_ventas_leyenda_detail (creadopor, creadoel, modificadopor, modificadoel,
            id_template_ventas_leyenda_header, concepto, valor)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_template_ventas_leyenda_header, concepto, valor);
    ELSE
        UPDATE template_ventas_leyenda_detail d SET modificadopor = modificadopor, modificadoel = modificadoel,
            concepto = concepto, valor = valor WHERE d.generadorid = ins_upd;
    END IF;
END $$;
