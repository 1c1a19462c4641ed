-- Advances "por cuenta y orden" (money a client hands over so that payments of its kind María,
-- Global or ANMAT are made on its behalf); what the sales invoices cancel of them is in
-- ventas_anticipos_cuenta_y_orden (40_ventas.sql).

CREATE SEQUENCE anticipos_cuenta_y_orden_seq;
CREATE TABLE anticipos_cuenta_y_orden (
    generadorid   integer PRIMARY KEY DEFAULT nextval('anticipos_cuenta_y_orden_seq'),
    idagente      integer NOT NULL,
    fecha         timestamp NOT NULL,
    carpeta       varchar,
    refexterna    varchar,
    importe       numeric NOT NULL,
    -- TipoAnticipoCuentaYOrden: 0 María, 1 Global, 2 ANMAT.
    tipo          integer NOT NULL,
    creadopor     integer,
    creadoel      timestamp,
    modificadopor integer,
    modificadoel  timestamp
);

CREATE FUNCTION sp_Anticipos_Cuenta_Orden_Ins(idagente integer, fecha timestamp, carpeta varchar,
    refexterna varchar, importe numeric, tipo integer, creadopor integer, creadoel timestamp,
    modificadopor integer, modificadoel timestamp)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO anticipos_cuenta_y_orden (idagente, fecha, carpeta, refexterna, importe, tipo,
        creadopor, creadoel, modificadopor, modificadoel)
    VALUES (idagente, fecha, carpeta, refexterna, importe, tipo, creadopor, creadoel, modificadopor, modificadoel)
$$;

-- Only the folder and the external reference of an advance change.
CREATE FUNCTION sp_Anticipos_Cuenta_Orden_Upd(generadorid integer, carpeta varchar, refexterna varchar)
RETURNS void LANGUAGE sql AS $$
    UPDATE anticipos_cuenta_y_orden a SET carpeta = sp_Anticipos_Cuenta_Orden_Upd.carpeta,
        refexterna = coalesce(sp_Anticipos_Cuenta_Orden_Upd.refexterna, ''), modificadoel = localtimestamp
    WHERE a.generadorid = sp_Anticipos_Cuenta_Orden_Upd.generadorid
$$;

-- The advances of one type with their client; Cancelar is what the invoices cancelled of each and
-- Saldo what is left of its amount.
CREATE FUNCTION Ventas_Anticipos_Cuenta_Y_Orden_LoadAll(tipo integer)
RETURNS TABLE ("GeneradorId" integer, "IdAgente" integer, "Fecha" timestamp, "Carpeta" varchar,
    "RefExterna" varchar, "Importe" numeric, "Tipo" integer, "CreadoPor" integer, "CreadoEl" timestamp,
    "ModificadoPor" integer, "ModificadoEl" timestamp, "Saldo" numeric, "Cancelar" numeric, "Cliente" varchar)
LANGUAGE sql STABLE AS $$
    SELECT a.generadorid, a.idagente, a.fecha, a.carpeta, a.refexterna, a.importe, a.tipo,
           coalesce(a.creadopor, 0), coalesce(a.creadoel, a.fecha), coalesce(a.modificadopor, 0),
           coalesce(a.modificadoel, a.fecha), a.importe - c.cancelado, c.cancelado, ag.nombre
    FROM anticipos_cuenta_y_orden a
    LEFT JOIN agentes ag ON ag.generadorid = a.idagente
    CROSS JOIN LATERAL (SELECT coalesce(sum(v.cancelar), 0) AS cancelado FROM ventas_anticipos_cuenta_y_orden v
                        WHERE v.id_anticipo = a.generadorid) c
    WHERE a.tipo = Ventas_Anticipos_Cuenta_Y_Orden_LoadAll.tipo
    ORDER BY ag.nombre, a.fecha, a.generadorid
$$;

-- The invoices that cancelled part of an advance, and how much each did.
CREATE FUNCTION Ventas_Anticipos_Cuenta_Y_Orden_Facturas(anticipoid integer)
RETURNS TABLE ("N_Comprobante_Letra" varchar, "N_Comprobante_Sucursal" varchar, "N_Comprobante" numeric,
    "F_Comprobante" timestamp, "Cancelar" numeric)
LANGUAGE sql STABLE AS $$
    SELECT h.n_comprobante_letra, h.n_comprobante_sucursal, h.n_comprobante, h.f_comprobante, v.cancelar
    FROM ventas_anticipos_cuenta_y_orden v
    JOIN comprobantes_header h ON h.generadorid = v.id_ventas_header
    WHERE v.id_anticipo = anticipoid
    ORDER BY h.f_comprobante, h.generadorid
$$;

-- Cancellations of billed services ("Cancelaciones de Servicios"): a billed line of a sales invoice
-- marked as cancelled. TipoDetailTerceros says where the line is: 1 a service line of the invoice
-- (ventas_detail), 2 a third-party expense the invoice refunds (ventas_terceros); Id_Origen is the
-- line's id.
CREATE SEQUENCE cancelaciones_ventas_detail_terceros_seq;
CREATE TABLE cancelaciones_ventas_detail_terceros (
    generadorid        numeric PRIMARY KEY DEFAULT nextval('cancelaciones_ventas_detail_terceros_seq'),
    tipodetailterceros integer NOT NULL,
    id_origen          numeric NOT NULL,
    creadoel           timestamp DEFAULT localtimestamp,
    UNIQUE (tipodetailterceros, id_origen)
);

-- A line already cancelled stays so once.
CREATE FUNCTION sp_Cancelaciones_Ventas_Detail_Terceros_Ins(tipodetailterceros integer, id_origen integer)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO cancelaciones_ventas_detail_terceros (tipodetailterceros, id_origen)
    VALUES (tipodetailterceros, id_origen) ON CONFLICT DO NOTHING
$$;

CREATE FUNCTION sp_Cancelaciones_Ventas_Detail_Terceros_Del(tipodetailterceros integer, id_origen integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM cancelaciones_ventas_detail_terceros c
    WHERE c.tipodetailterceros = sp_Cancelaciones_Ventas_Detail_Terceros_Del.tipodetailterceros
      AND c.id_origen = sp_Cancelaciones_Ventas_Detail_Terceros_Del.id_origen
$$;

-- The billed services of the sales invoice of that id (of every invoice when it is 0): its service
-- lines, but a refund line as the third-party expenses it refunds (they name its service in
-- id_ventas_detail), each one with whether it is cancelled.
CREATE FUNCTION sp_Cancelaciones_Ventas_Detail_Terceros_Sel(generadorid integer)
RETURNS TABLE ("TipoDetailTerceros" integer, "Id_Origen" numeric, "Comprobante" text, "Fecha" timestamp,
    "Cliente" varchar, "Carpeta" varchar, "Item" text, "Detalle" varchar, "Importe" numeric, "Cancelado" boolean)
LANGUAGE sql STABLE AS $$
    SELECT l.tipo, l.id, concat_ws('-', h.n_comprobante_letra, h.n_comprobante_sucursal, lpad(h.n_comprobante::text, 8, '0')),
           h.f_comprobante, a.nombre, l.carpeta, CASE l.tipo WHEN 1 THEN 'Servicio' ELSE 'Gasto de terceros' END,
           l.detalle, l.importe,
           EXISTS (SELECT 1 FROM cancelaciones_ventas_detail_terceros c WHERE c.tipodetailterceros = l.tipo AND c.id_origen = l.id)
    FROM (SELECT 1 AS tipo, d.generadorid AS id, d.id_ventas_header, d.carpeta, coalesce(d.detalle, s.servicio) AS detalle,
                 d.subtotal AS importe
          FROM ventas_detail d LEFT JOIN servicios s ON s.generadorid = d.id_prod_serv
          WHERE d.tipo = 'Servicio'
            AND NOT EXISTS (SELECT 1 FROM ventas_terceros t WHERE t.id_ventas_header = d.id_ventas_header AND t.id_ventas_detail = d.id_prod_serv)
          UNION ALL
          SELECT 2, t.generadorid, t.id_ventas_header, t.carpeta, t.concepto, t.total FROM ventas_terceros t) l
    JOIN comprobantes_header h ON h.generadorid = l.id_ventas_header AND h.idmodulo = 24
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
    WHERE sp_Cancelaciones_Ventas_Detail_Terceros_Sel.generadorid = 0 OR h.generadorid = sp_Cancelaciones_Ventas_Detail_Terceros_Sel.generadorid
    ORDER BY h.f_comprobante, h.generadorid, l.tipo, l.id
$$;
