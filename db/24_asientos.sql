-- Manual (free) journal entries, module 47, operation and voucher 25: their lines as the user
-- keeps them, posted to comprobantes_header and the journal (asientos) once they are written; and
-- the journal-entry templates, the accounts the automatic entries post to.

CREATE TABLE asientos_libres (
    generadorid        serial PRIMARY KEY,
    creadopor          numeric DEFAULT 0,
    creadoel           timestamp,
    modificadopor      numeric DEFAULT 0,
    modificadoel       timestamp,
    id_empresa         numeric NOT NULL,
    fechaasiento       timestamp NOT NULL,
    idmodulo           numeric DEFAULT 47,
    idoperacion        numeric DEFAULT 25,
    idcomprobante      numeric DEFAULT 25,
    n_comprobante      numeric DEFAULT 0,
    n_asientoglobal    numeric NOT NULL,
    n_asientoport      numeric DEFAULT 0,
    idmonedauc         numeric DEFAULT 1,
    idmonedaop         numeric DEFAULT 1,
    tipodecambiouc_mp  numeric DEFAULT 1,
    tipodecambio       numeric DEFAULT 1,
    tipodecambio_modo  varchar,
    idcuenta           numeric NOT NULL,
    principal_orig     numeric NOT NULL DEFAULT 0,
    observaciones      varchar,
    id_unidad_servicio numeric DEFAULT 0,
    tipo_op            varchar,
    condicion_imp      numeric DEFAULT 0,
    titulo             varchar
);
CREATE INDEX asientos_libres_global ON asientos_libres (n_asientoglobal);

-- A line of an entry: Ins_Upd 0 inserts it, else it is the id of the line it rewrites.
CREATE FUNCTION sp_AsientosLibres_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, id_empresa numeric, fechaasiento timestamp, idmodulo numeric,
    idoperacion numeric, idcomprobante numeric, n_comprobante numeric, n_asientoglobal numeric,
    n_asientoport numeric, idmonedauc numeric, idmonedaop numeric, tipodecambiouc_mp numeric, tipodecambio numeric,
    tipodecambio_modo varchar, idcuenta numeric, principal_orig numeric, observaciones varchar,
    id_unidad_servicio numeric, tipo_op varchar, condicion_imp numeric, titulo varchar)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF coalesce(ins_upd, 0) = 0 THEN
        INSERT INTO asientos_libres (creadopor, creadoel, modificadopor, modificadoel, id_empresa, fechaasiento,
            idmodulo, idoperacion, idcomprobante, n_comprobante, n_asientoglobal, n_asientoport, idmonedauc, idmonedaop,
            tipodecambiouc_mp, tipodecambio, tipodecambio_modo, idcuenta, principal_orig, observaciones,
            id_unidad_servicio, tipo_op, condicion_imp, titulo)
        VALUES ($2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, coalesce(nullif($17, 0), 1), $18, $19,
            $20, $21, $22, $23, $24, $25);
    ELSE
        UPDATE asientos_libres l SET modificadopor = $4, modificadoel = $5, fechaasiento = $7, n_comprobante = $11,
            idmonedauc = $14, idmonedaop = $15, tipodecambiouc_mp = $16, tipodecambio = coalesce(nullif($17, 0), 1),
            tipodecambio_modo = $18, idcuenta = $19, principal_orig = $20, observaciones = $21,
            id_unidad_servicio = $22, tipo_op = $23, condicion_imp = $24, titulo = $25
        WHERE l.generadorid = ins_upd;
    END IF;
END $$;

CREATE FUNCTION sp_AsientosLibres_Del(generadorid numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM asientos_libres l WHERE l.generadorid = sp_AsientosLibres_Del.generadorid
$$;

-- Posts the entry's lines: its header in comprobantes_header and its lines in the journal, both
-- made again from the lines. An entry that doesn't balance (debits and credits in pesos) or has
-- no lines is refused, and the caller's transaction undoes the lines it wrote.
CREATE FUNCTION sp_AsientosLibres_Asiento_Ins_Upd(n_asientoglobal numeric) RETURNS void
LANGUAGE plpgsql AS $$
DECLARE
    l asientos_libres;
    debe numeric;
    haber numeric;
    idheader numeric;
BEGIN
    SELECT coalesce(sum(CASE WHEN x.principal_orig > 0 THEN x.principal_orig * x.tipodecambio END), 0),
           coalesce(-sum(CASE WHEN x.principal_orig < 0 THEN x.principal_orig * x.tipodecambio END), 0)
    INTO debe, haber FROM asientos_libres x WHERE x.n_asientoglobal = $1;
    IF debe = 0 AND haber = 0 THEN
        RAISE EXCEPTION 'El asiento no tiene importes';
    END IF;
    IF round(debe, 2) <> round(haber, 2) THEN
        RAISE EXCEPTION 'El asiento no balancea: Debe % - Haber %', round(debe, 2), round(haber, 2);
    END IF;
    SELECT * INTO l FROM asientos_libres x WHERE x.n_asientoglobal = $1 ORDER BY x.generadorid LIMIT 1;

    SELECT h.generadorid INTO idheader FROM comprobantes_header h WHERE h.idmodulo = 47 AND h.n_asientoglobal = $1;
    IF idheader IS NULL THEN
        INSERT INTO comprobantes_header (creadopor, creadoel, id_empresa, idmodulo, idoperacion, idcomprobante, n_asientoglobal, n_asientoport)
        VALUES (l.creadopor, l.creadoel, l.id_empresa, 47, l.idoperacion, l.idcomprobante, $1, l.n_asientoport)
        RETURNING generadorid INTO idheader;
    END IF;
    UPDATE comprobantes_header h SET modificadopor = l.modificadopor, modificadoel = l.modificadoel,
        fechaasiento = l.fechaasiento, f_comprobante = l.fechaasiento, n_comprobante = l.n_comprobante,
        n_comprobantefiscal = l.n_comprobante::varchar, idmonedauc = 1, idmonedaop = 1, tipodecambio = 1,
        observaciones = l.titulo, total = debe, principal_orig = debe
    WHERE h.generadorid = idheader;

    DELETE FROM asientos a WHERE a.n_asientoglobal = $1;
    INSERT INTO asientos (creadopor, creadoel, modificadopor, modificadoel, id_empresa, n_asientoglobal, n_asientoport,
        fechaasiento, idmodulo, idoperacion, idcomprobante, n_comprobante, n_comprobantefiscal, id_comp_header,
        id_cuenta, principal_orig, idmonedaop, tipodecambio, tipodecambio_modo, observaciones, titulo, tipo_op,
        id_unidad_servicio, condicion_imp)
    SELECT x.creadopor, x.creadoel, x.modificadopor, x.modificadoel, x.id_empresa, x.n_asientoglobal, x.n_asientoport,
        l.fechaasiento, 47, x.idoperacion, x.idcomprobante, l.n_comprobante, l.n_comprobante::varchar, idheader,
        x.idcuenta, x.principal_orig, x.idmonedaop, x.tipodecambio, x.tipodecambio_modo, x.observaciones, l.titulo,
        x.tipo_op, x.id_unidad_servicio, x.condicion_imp
    FROM asientos_libres x WHERE x.n_asientoglobal = $1 ORDER BY x.principal_orig < 0, x.generadorid;
END $$;

-- The operation type of the entry's journal lines ("1 Libre").
CREATE FUNCTION sp_Asientos_Libres_Ins_N_OP(n_asientoport numeric, tipo_op varchar) RETURNS void
LANGUAGE sql AS $$
    UPDATE asientos a SET tipo_op = sp_Asientos_Libres_Ins_N_OP.tipo_op
    WHERE a.n_asientoglobal IN (SELECT x.n_asientoglobal FROM asientos_libres x
                                WHERE x.n_asientoport = sp_Asientos_Libres_Ins_N_OP.n_asientoport)
$$;

-- Deletes an entry: its lines, its journal lines and its header.
CREATE FUNCTION sp_Asientos_Libres_Header_Del(n_asientoglobal numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM asientos a WHERE a.n_asientoglobal = $1;
    DELETE FROM comprobantes_header h WHERE h.idmodulo = 47 AND h.n_asientoglobal = $1;
    DELETE FROM asientos_libres l WHERE l.n_asientoglobal = $1
$$;

-- The company's manual entries in the dates given, narrowed by an account one of their lines
-- posts to, the operation, the entry or voucher number and the amount of one of their lines
-- (0 or an empty text: no filter).
CREATE FUNCTION sp_AsientosLibres_Buscador_Sel(id_empresa numeric, id_cuenta numeric, id_operacion numeric,
    numero varchar, desde timestamp, hasta timestamp, importe varchar)
RETURNS TABLE ("N_AsientoGlobal" numeric, "N_AsientoPort" numeric, "FechaAsiento" timestamp,
    "N_Comprobante" numeric, "Titulo" varchar, "Importe" numeric)
LANGUAGE sql STABLE AS $$
    SELECT h.n_asientoglobal, h.n_asientoport, h.fechaasiento, h.n_comprobante, h.observaciones, h.total
    FROM comprobantes_header h
    WHERE h.idmodulo = 47 AND h.id_empresa = $1
      AND EXISTS (SELECT 1 FROM asientos_libres l WHERE l.n_asientoglobal = h.n_asientoglobal)
      AND h.fechaasiento::date BETWEEN $5::date AND $6::date
      AND (coalesce($2, 0) = 0 OR EXISTS (SELECT 1 FROM asientos_libres l WHERE l.n_asientoglobal = h.n_asientoglobal AND l.idcuenta = $2))
      AND (coalesce($3, 0) = 0 OR h.idoperacion = $3)
      AND (coalesce($4, '') = '' OR h.n_asientoport::text = $4 OR h.n_comprobante::text = $4)
      AND (coalesce($7, '') = '' OR EXISTS (SELECT 1 FROM asientos_libres l WHERE l.n_asientoglobal = h.n_asientoglobal
           AND abs(l.principal_orig) = abs(replace(replace($7, '.', ''), ',', '.')::numeric)))
    ORDER BY h.fechaasiento DESC, h.n_asientoport DESC
$$;

CREATE FUNCTION sp_AsientosLibres_Header_Buscar(id_empresa numeric, n_asientoglobal numeric)
RETURNS TABLE ("FechaAsiento" timestamp, "N_Comprobante" numeric, "Operacion" varchar, "N_AsientoGlobal" numeric,
    "N_AsientoPort" numeric, "Titulo" varchar)
LANGUAGE sql STABLE AS $$
    SELECT l.fechaasiento, l.n_comprobante,
        coalesce((SELECT o.operacion FROM operacion o WHERE o.operacionid = l.idoperacion LIMIT 1), 'Asiento Libre'),
        l.n_asientoglobal, l.n_asientoport, l.titulo
    FROM asientos_libres l WHERE l.id_empresa = $1 AND l.n_asientoglobal = $2
    ORDER BY l.generadorid LIMIT 1
$$;

CREATE FUNCTION sp_AsientosLibres_Buscar(id_empresa numeric, n_asientoglobal numeric)
RETURNS TABLE (generadorid integer, "idMonedaOp" numeric, "Moneda" varchar, "TipodeCambio" numeric,
    "TipodeCambio_Modo" varchar, "IdCuenta" numeric, "CuentaNombre" varchar, principal_orig numeric,
    "Observaciones" varchar, "Id_Unidad_Servicio" numeric, "Nombre" varchar, "Tipo_OP" varchar, "Condicion_Imp" numeric)
LANGUAGE sql STABLE AS $$
    SELECT l.generadorid, l.idmonedaop, coalesce(m.moneda, ''), l.tipodecambio, coalesce(l.tipodecambio_modo, ''),
        l.idcuenta, coalesce(c.cuentanombre, ''), l.principal_orig, coalesce(l.observaciones, ''),
        coalesce(l.id_unidad_servicio, 0), '', coalesce(l.tipo_op, ''), coalesce(l.condicion_imp, 0)
    FROM asientos_libres l
    LEFT JOIN monedas m ON m.generadorid = l.idmonedaop
    LEFT JOIN cuentas c ON c.generadorid = l.idcuenta
    WHERE l.id_empresa = $1 AND l.n_asientoglobal = $2
    ORDER BY l.principal_orig < 0, l.generadorid
$$;

-- Journal-entry templates: each line of an automatic entry (of a module, a concept) and the
-- company's account it posts to.
CREATE TABLE plantilla_asientos (
    generadorid    serial PRIMARY KEY,
    creadopor      numeric DEFAULT 0,
    creadoel       timestamp DEFAULT now(),
    modificadopor  numeric DEFAULT 0,
    modificadoel   timestamp,
    id_empresa     numeric NOT NULL,
    modulo         varchar,
    concepto       varchar NOT NULL,
    idcuenta       numeric DEFAULT 0
);

CREATE FUNCTION sp_Plantilla_Asientos_Buscador_Sel(idempresa numeric)
RETURNS TABLE ("Generadorid" integer, "Modulo" varchar, "Concepto" varchar, "IdCuenta" numeric)
LANGUAGE sql STABLE AS $$
    SELECT p.generadorid, p.modulo, p.concepto, p.idcuenta FROM plantilla_asientos p
    WHERE p.id_empresa = idempresa ORDER BY p.modulo, p.generadorid
$$;

-- The account a template line posts to.
CREATE FUNCTION sp_Plantilla_Asientos_Upd(generadorid numeric, id_empresa numeric, modificadopor numeric,
    modificadoel timestamp, idcuenta numeric)
RETURNS void LANGUAGE sql AS $$
    UPDATE plantilla_asientos p SET idcuenta = $5, modificadopor = $3, modificadoel = $4
    WHERE p.generadorid = $1 AND p.id_empresa = $2
$$;
