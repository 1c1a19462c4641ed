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
