-- Customer receipts (module 25): the header is a comprobantes_header row; its values (cash,
-- cheques, transfers, withholdings...), the sales vouchers it imputes and the advances it takes on
-- folders are the tables below. The journal entry of a receipt is built from them.
--
-- Ledger accounts the receipts and payment orders post to: a client's and a supplier's amounts go
-- to the company's account of their role (cuentas.id_rol 2 clients, 5 suppliers) with the agent on
-- id_agente_asiento; every other amount goes to the account cuentasasociadas ties to it: 'Caja'
-- (cash), 'Banco' with the bank (transfers, own cheques), 'Tarjeta' with the card's bank, or the
-- name of what is posted ('Cheques de Terceros', 'Documento', 'Retención IVA', 'Anticipos de
-- Clientes', ...). A value of "Otra Forma" names its account itself.
SET check_function_bodies = off;

CREATE SEQUENCE cobranzas_detail_seq;
-- The sales vouchers a receipt imputes and the amount imputed to each (Total).
CREATE TABLE cobranzas_detail (
    generadorid           numeric PRIMARY KEY DEFAULT nextval('cobranzas_detail_seq'),
    creadopor             numeric DEFAULT 0,
    creadoel              timestamp,
    modificadopor         numeric DEFAULT 0,
    modificadoel          timestamp,
    id_cobranzas_header   numeric NOT NULL,
    id_comprobante_header numeric NOT NULL,
    n_comprobantefiscal   varchar,
    total                 numeric DEFAULT 0,
    principal_orig        numeric DEFAULT 0,
    iva_gral_orig         numeric DEFAULT 0,
    iva_perc_orig         numeric DEFAULT 0,
    iibb_perc_orig        numeric DEFAULT 0,
    ig_perc_orig          numeric DEFAULT 0,
    iva_retenc_orig       numeric DEFAULT 0,
    iibb_retenc_orig      numeric DEFAULT 0,
    ig_retenc_orig        numeric DEFAULT 0,
    suss_retenc_orig      numeric DEFAULT 0
);
CREATE INDEX cobranzas_detail_comprobante ON cobranzas_detail (id_comprobante_header);

CREATE SEQUENCE cobranzas_valores_seq;
-- The values a receipt takes: Forma_Pago is the name of the form chosen in the values popup.
CREATE TABLE cobranzas_valores (
    generadorid         numeric PRIMARY KEY DEFAULT nextval('cobranzas_valores_seq'),
    creadopor           numeric DEFAULT 0,
    creadoel            timestamp,
    modificadopor       numeric DEFAULT 0,
    modificadoel        timestamp,
    id_cobranzas_header numeric NOT NULL,
    forma_pago          varchar NOT NULL,
    id_banco            numeric DEFAULT 0,
    numero              varchar,
    fecha               timestamp,
    importe             numeric DEFAULT 0,
    id_moneda           numeric DEFAULT 1,
    a_la_orden          varchar,
    conciliado          integer DEFAULT 0,
    f_conciliacion      timestamp,
    idcuenta_otras      numeric DEFAULT 0,
    observaciones       varchar
);

CREATE SEQUENCE cobranzas_terceros_seq;
-- Advances a receipt takes on the client's folders.
CREATE TABLE cobranzas_terceros (
    generadorid         numeric PRIMARY KEY DEFAULT nextval('cobranzas_terceros_seq'),
    creadopor           numeric DEFAULT 0,
    creadoel            timestamp,
    modificadopor       numeric DEFAULT 0,
    modificadoel        timestamp,
    id_agente           numeric DEFAULT 0,
    id_cobranzas_header numeric NOT NULL,
    iditem              numeric DEFAULT 0,
    cantidad            numeric DEFAULT 0,
    precio              numeric DEFAULT 0,
    total               numeric DEFAULT 0,
    carpeta             varchar,
    observaciones       varchar,
    id_comp_header      numeric DEFAULT 0
);

-- The ledger account of a concept of the company (see the head of this file); it fails, and so
-- the save that posts to it, when the company has none.
CREATE FUNCTION cuenta_asociada(empresa numeric, concepto varchar, banco numeric DEFAULT 0)
RETURNS numeric LANGUAGE plpgsql STABLE AS $$
DECLARE
    cuenta numeric;
BEGIN
    SELECT c.id_cuenta INTO cuenta FROM cuentasasociadas c
    WHERE c.id_empresa = empresa AND c.tipo = concepto AND (coalesce(banco, 0) = 0 OR c.id_banco = banco)
    ORDER BY c.generadorid LIMIT 1;
    IF coalesce(cuenta, 0) = 0 THEN
        RAISE EXCEPTION 'No hay cuenta contable asociada a %', concepto;
    END IF;
    RETURN cuenta;
END $$;

-- The company's account of the agents of a role (2 clients, 5 suppliers).
CREATE FUNCTION cuenta_rol(empresa numeric, rol numeric)
RETURNS numeric LANGUAGE plpgsql STABLE AS $$
DECLARE
    cuenta numeric;
BEGIN
    SELECT c.generadorid INTO cuenta FROM cuentas c
    WHERE c.id_empresa = empresa AND c.id_rol = rol ORDER BY c.generadorid LIMIT 1;
    IF cuenta IS NULL THEN
        RAISE EXCEPTION 'No hay cuenta contable de %', CASE rol WHEN 2 THEN 'Clientes' WHEN 5 THEN 'Proveedores' ELSE rol::text END;
    END IF;
    RETURN cuenta;
END $$;

-- One line of a voucher's entry, with the voucher's numbers.
CREATE FUNCTION asiento_linea(h comprobantes_header, cuenta numeric, importe numeric, agente numeric,
    texto varchar, carpeta varchar DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO asientos (creadopor, creadoel, id_empresa, n_asientoglobal, n_asientoport, fechaasiento,
        idmodulo, idoperacion, idcomprobante, n_comprobante, n_comprobante_letra, n_comprobante_sucursal,
        n_comprobantefiscal, id_comp_header, id_agente_asiento, id_cuenta, principal_orig, idmonedaop,
        tipodecambio, carpeta, observaciones)
    VALUES (h.creadopor, now(), h.id_empresa, h.n_asientoglobal, h.n_asientoport, h.fechaasiento,
        h.idmodulo, h.idoperacion, h.idcomprobante, h.n_comprobante, h.n_comprobante_letra,
        h.n_comprobante_sucursal, h.n_comprobantefiscal, h.generadorid, agente, cuenta, importe,
        coalesce(nullif(h.idmonedaop, 0), 1), coalesce(nullif(h.tipodecambio, 0), 1), carpeta, texto)
$$;

-- The name of a voucher's type.
CREATE FUNCTION nombre_comprobante(idcomprobante numeric, defecto varchar)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT t.comprobantenombre FROM tiposdecomprobantes t
                     WHERE t.comprobanteid = idcomprobante ORDER BY t.generadorid LIMIT 1), defecto)
$$;

CREATE FUNCTION sp_Cobranzas_HeaderLoadByPrimaryKey(generadorid numeric)
RETURNS SETOF comprobantes_header LANGUAGE sql STABLE AS $$
    SELECT * FROM comprobantes_header h
    WHERE h.generadorid = sp_Cobranzas_HeaderLoadByPrimaryKey.generadorid AND h.idmodulo = 25
$$;

-- Inserts the header when ins_upd is 0, else updates the header whose id it is; gives the id back.
CREATE FUNCTION sp_Cobranzas_Header_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, id_empresa numeric, id_agente_asiento numeric,
    fechaasiento timestamp, idmodulo numeric, idoperacion numeric, n_asientoglobal numeric,
    n_asientoport numeric, idcomprobante numeric, n_comprobante numeric, n_comprobante_letra varchar,
    n_comprobante_sucursal varchar, n_comprobantefiscal varchar, f_comprobante timestamp,
    idmonedauc numeric, idmonedaop numeric, tipodecambiouc_mp numeric, tipodecambio numeric,
    tipodecambio_modo varchar, observaciones varchar, total numeric, principal_orig numeric,
    iva_gral_orig numeric, iva_perc_orig numeric, iibb_perc_orig numeric, ig_perc_orig numeric,
    desc_com_orig numeric, desc_fin_orig numeric, iva_retenc_orig numeric, iibb_retenc_orig numeric,
    ig_retenc_orig numeric, condicion_imp numeric, carpeta varchar, OUT "Generadorid" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO comprobantes_header (creadopor, creadoel, modificadopor, modificadoel, id_empresa,
            id_agente_asiento, fechaasiento, idmodulo, idoperacion, n_asientoglobal, n_asientoport,
            idcomprobante, n_comprobante, n_comprobante_letra, n_comprobante_sucursal, n_comprobantefiscal,
            f_comprobante, idmonedauc, idmonedaop, tipodecambiouc_mp, tipodecambio, tipodecambio_modo,
            observaciones, total, principal_orig, iva_gral_orig, iva_perc_orig, iibb_perc_orig, ig_perc_orig,
            desc_com_orig, desc_fin_orig, iva_retenc_orig, iibb_retenc_orig, ig_retenc_orig, condicion_imp, carpeta)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_empresa, id_agente_asiento,
            fechaasiento, idmodulo, idoperacion, n_asientoglobal, n_asientoport, idcomprobante, n_comprobante,
            n_comprobante_letra, n_comprobante_sucursal, n_comprobantefiscal, f_comprobante, idmonedauc,
            idmonedaop, tipodecambiouc_mp, tipodecambio, tipodecambio_modo, observaciones, total,
            principal_orig, iva_gral_orig, iva_perc_orig, iibb_perc_orig, ig_perc_orig, desc_com_orig,
            desc_fin_orig, iva_retenc_orig, iibb_retenc_orig, ig_retenc_orig, condicion_imp, carpeta)
        RETURNING comprobantes_header.generadorid INTO "Generadorid";
    ELSE
        UPDATE comprobantes_header h SET modificadopor = modificadopor, modificadoel = modificadoel,
            id_agente_asiento = id_agente_asiento, fechaasiento = fechaasiento,
            n_comprobante = n_comprobante, n_comprobante_letra = n_comprobante_letra,
            n_comprobante_sucursal = n_comprobante_sucursal, n_comprobantefiscal = n_comprobantefiscal,
            f_comprobante = f_comprobante, idmonedauc = idmonedauc, idmonedaop = idmonedaop,
            tipodecambiouc_mp = tipodecambiouc_mp, tipodecambio = tipodecambio,
            tipodecambio_modo = tipodecambio_modo, observaciones = observaciones, total = total,
            principal_orig = principal_orig, iva_gral_orig = iva_gral_orig, iva_perc_orig = iva_perc_orig,
            iibb_perc_orig = iibb_perc_orig, ig_perc_orig = ig_perc_orig, desc_com_orig = desc_com_orig,
            desc_fin_orig = desc_fin_orig, iva_retenc_orig = iva_retenc_orig,
            iibb_retenc_orig = iibb_retenc_orig, ig_retenc_orig = ig_retenc_orig,
            condicion_imp = condicion_imp, carpeta = carpeta
        WHERE h.generadorid = ins_upd
        RETURNING h.generadorid INTO "Generadorid";
    END IF;
END $$;

CREATE FUNCTION sp_Cobranzas_Detail_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, id_cobranzas_header numeric, id_comprobante_header numeric,
    n_comprobantefiscal varchar, total numeric, iva_gral_orig numeric, iva_perc_orig numeric,
    iibb_perc_orig numeric, ig_perc_orig numeric, principal_orig numeric, iva_retenc_orig numeric,
    iibb_retenc_orig numeric, ig_retenc_orig numeric, suss_retenc_orig numeric)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO cobranzas_detail (creadopor, creadoel, modificadopor, modificadoel, id_cobranzas_header,
            id_comprobante_header, n_comprobantefiscal, total, principal_orig, iva_gral_orig, iva_perc_orig,
            iibb_perc_orig, ig_perc_orig, iva_retenc_orig, iibb_retenc_orig, ig_retenc_orig, suss_retenc_orig)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_cobranzas_header, id_comprobante_header,
            n_comprobantefiscal, total, principal_orig, iva_gral_orig, iva_perc_orig, iibb_perc_orig,
            ig_perc_orig, iva_retenc_orig, iibb_retenc_orig, ig_retenc_orig, suss_retenc_orig);
    ELSE
        UPDATE cobranzas_detail d SET modificadopor = modificadopor, modificadoel = modificadoel,
            total = total, principal_orig = principal_orig, iva_gral_orig = iva_gral_orig,
            iva_perc_orig = iva_perc_orig, iibb_perc_orig = iibb_perc_orig, ig_perc_orig = ig_perc_orig
        WHERE d.generadorid = ins_upd;
    END IF;
END $$;

CREATE FUNCTION sp_Cobranzas_Detail_Del(generadorid numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM cobranzas_detail d WHERE d.generadorid = sp_Cobranzas_Detail_Del.generadorid
$$;

-- The vouchers a receipt imputes, with the voucher's type, number and folder.
CREATE FUNCTION sp_Cobranzas_DetailLoadByHeader(id_cobranzas_header numeric)
RETURNS TABLE (generadorid numeric, id_comprobante_header numeric, numerocomprobante varchar,
    carpeta varchar, comprobantenombre varchar, total numeric, principal_orig numeric,
    iva_gral_orig numeric, iva_perc_orig numeric, iibb_perc_orig numeric, ig_perc_orig numeric)
LANGUAGE sql STABLE AS $$
    SELECT d.generadorid, d.id_comprobante_header, f.n_comprobantefiscal, f.carpeta,
           nombre_comprobante(f.idcomprobante, 'Factura'), d.total, d.principal_orig, d.iva_gral_orig,
           d.iva_perc_orig, d.iibb_perc_orig, d.ig_perc_orig
    FROM cobranzas_detail d LEFT JOIN comprobantes_header f ON f.generadorid = d.id_comprobante_header
    WHERE d.id_cobranzas_header = sp_Cobranzas_DetailLoadByHeader.id_cobranzas_header
    ORDER BY d.generadorid
$$;

CREATE FUNCTION sp_Cobranzas_Valores_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, id_cobranzas_header numeric, forma_pago varchar,
    id_banco numeric, numero varchar, fecha timestamp, importe numeric, id_moneda numeric,
    a_la_orden varchar, idcuenta_otras numeric, observaciones varchar)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO cobranzas_valores (creadopor, creadoel, modificadopor, modificadoel, id_cobranzas_header,
            forma_pago, id_banco, numero, fecha, importe, id_moneda, a_la_orden, idcuenta_otras, observaciones)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_cobranzas_header, forma_pago, id_banco,
            numero, fecha, importe, coalesce(nullif(id_moneda, 0), 1), a_la_orden, idcuenta_otras, observaciones);
    ELSE
        UPDATE cobranzas_valores v SET modificadopor = modificadopor, modificadoel = modificadoel,
            forma_pago = forma_pago, id_banco = id_banco, numero = numero, fecha = fecha, importe = importe,
            idcuenta_otras = idcuenta_otras, observaciones = observaciones
        WHERE v.generadorid = ins_upd;
    END IF;
END $$;

CREATE FUNCTION sp_Cobranzas_Valores_Del(generadorid numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM cobranzas_valores v WHERE v.generadorid = sp_Cobranzas_Valores_Del.generadorid
$$;

CREATE FUNCTION sp_Cobranzas_ValoresLoadByHeader(id_cobranzas_header numeric)
RETURNS SETOF cobranzas_valores LANGUAGE sql STABLE AS $$
    SELECT * FROM cobranzas_valores v
    WHERE v.id_cobranzas_header = sp_Cobranzas_ValoresLoadByHeader.id_cobranzas_header ORDER BY v.generadorid
$$;

CREATE FUNCTION sp_Cobranzas_Terceros_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, id_agente numeric, id_cobranzas_header numeric,
    iditem numeric, cantidad numeric, precio numeric, total numeric, carpeta varchar, observaciones varchar)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO cobranzas_terceros (creadopor, creadoel, modificadopor, modificadoel, id_agente,
            id_cobranzas_header, iditem, cantidad, precio, total, carpeta, observaciones)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_agente, id_cobranzas_header, iditem,
            cantidad, precio, total, carpeta, observaciones);
    ELSE
        UPDATE cobranzas_terceros t SET modificadopor = modificadopor, modificadoel = modificadoel,
            total = total, carpeta = carpeta, observaciones = observaciones
        WHERE t.generadorid = ins_upd;
    END IF;
END $$;

CREATE FUNCTION sp_Cobranzas_Terceros_Del(generadorid numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM cobranzas_terceros t WHERE t.generadorid = sp_Cobranzas_Terceros_Del.generadorid
$$;

CREATE FUNCTION sp_Cobranzas_TercerosLoadByHeader(id_cobranzas_header numeric)
RETURNS SETOF cobranzas_terceros LANGUAGE sql STABLE AS $$
    SELECT * FROM cobranzas_terceros t
    WHERE t.id_cobranzas_header = sp_Cobranzas_TercerosLoadByHeader.id_cobranzas_header ORDER BY t.generadorid
$$;

-- Builds (again) the entry of a receipt: each value on the debit side, on its account; the
-- advances on the client advances account with their folder, and the rest on the client's
-- account, on the credit side. The withholdings given are posted the same way as values. The
-- third-party cheques the receipt takes go into the portfolio (valores_en_cartera) as received
-- from the client by this receipt; those it no longer takes leave it, unless already delivered.
CREATE FUNCTION sp_Cobranzas_Asiento_Comprob_Ins_Upd(id_cobranzas_header numeric,
    cobros_iva_retencion_orig numeric, cobros_iibb_retencion_orig numeric, cobros_ig_retencion_orig numeric)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    h comprobantes_header;
    v record;
    total_debe numeric := 0;
    anticipos numeric := 0;
    cuenta numeric;
BEGIN
    SELECT * INTO h FROM comprobantes_header WHERE generadorid = id_cobranzas_header;
    DELETE FROM asientos a WHERE a.id_comp_header = h.generadorid AND a.idmodulo = h.idmodulo;

    FOR v IN SELECT * FROM cobranzas_valores c WHERE c.id_cobranzas_header = h.generadorid ORDER BY c.generadorid LOOP
        cuenta := CASE v.forma_pago
            WHEN 'Efectivo' THEN cuenta_asociada(h.id_empresa, 'Caja')
            WHEN 'Cheque' THEN cuenta_asociada(h.id_empresa, 'Cheques de Terceros')
            WHEN 'Transferencia' THEN cuenta_asociada(h.id_empresa, 'Banco', v.id_banco)
            WHEN 'Otra Forma' THEN v.idcuenta_otras
            ELSE cuenta_asociada(h.id_empresa, v.forma_pago) END;
        PERFORM asiento_linea(h, cuenta, v.importe, h.id_agente_asiento,
            trim(v.forma_pago || ' ' || coalesce(v.numero, '')));
        total_debe := total_debe + v.importe;
    END LOOP;
    FOR v IN SELECT * FROM (VALUES ('Retención IVA', cobros_iva_retencion_orig),
            ('Retención IIBB', cobros_iibb_retencion_orig), ('Retención Ganancias', cobros_ig_retencion_orig)) r(forma, importe)
            WHERE coalesce(r.importe, 0) <> 0 LOOP
        PERFORM asiento_linea(h, cuenta_asociada(h.id_empresa, v.forma), v.importe, h.id_agente_asiento, v.forma);
        total_debe := total_debe + v.importe;
    END LOOP;

    FOR v IN SELECT * FROM cobranzas_terceros t WHERE t.id_cobranzas_header = h.generadorid ORDER BY t.generadorid LOOP
        PERFORM asiento_linea(h, cuenta_asociada(h.id_empresa, 'Anticipos de Clientes'), -v.total,
            h.id_agente_asiento, 'Anticipo carpeta ' || coalesce(v.carpeta, ''), v.carpeta);
        anticipos := anticipos + v.total;
    END LOOP;
    IF total_debe - anticipos <> 0 THEN
        PERFORM asiento_linea(h, cuenta_rol(h.id_empresa, 2), -(total_debe - anticipos), h.id_agente_asiento,
            'Recibo ' || coalesce(h.n_comprobantefiscal, ''));
    END IF;

    DELETE FROM valores_en_cartera c
    WHERE c.id_comp_recibido = h.generadorid AND c.idmodulo_recibido = h.idmodulo AND coalesce(c.id_entregado, 0) = 0
      AND NOT EXISTS (SELECT 1 FROM cobranzas_valores x WHERE x.id_cobranzas_header = h.generadorid
                      AND x.forma_pago = 'Cheque' AND x.id_banco = c.id_banco AND x.numero = c.numero);
    INSERT INTO valores_en_cartera (creadopor, creadoel, modificadopor, modificadoel, id_empresa, id_banco,
        numero, fecha, id_moneda, importe, id_recibido, idmodulo_recibido, id_comp_recibido, estado, a_la_orden)
    SELECT h.creadopor, now(), h.creadopor, now(), h.id_empresa, x.id_banco, x.numero, x.fecha,
           coalesce(nullif(x.id_moneda, 0), 1), x.importe, h.id_agente_asiento, h.idmodulo, h.generadorid, 0,
           x.a_la_orden
    FROM cobranzas_valores x
    WHERE x.id_cobranzas_header = h.generadorid AND x.forma_pago = 'Cheque'
      AND NOT EXISTS (SELECT 1 FROM valores_en_cartera c WHERE c.id_comp_recibido = h.generadorid
                      AND c.idmodulo_recibido = h.idmodulo AND c.id_banco = x.id_banco AND c.numero = x.numero);
    UPDATE valores_en_cartera c SET importe = x.importe, fecha = x.fecha, modificadoel = now()
    FROM cobranzas_valores x
    WHERE c.id_comp_recibido = h.generadorid AND c.idmodulo_recibido = h.idmodulo AND coalesce(c.id_entregado, 0) = 0
      AND x.id_cobranzas_header = h.generadorid AND x.forma_pago = 'Cheque'
      AND x.id_banco = c.id_banco AND x.numero = c.numero;
END $$;

-- 1 when another voucher of the company has the same agent, module, operation, type, letter,
-- branch and number as the one being saved (gid_registro, 0 for a new one).
CREATE FUNCTION sp_Control_Comprobantes(gid_registro numeric, id_empresa numeric, id_agente_asiento numeric,
    idmodulo numeric, idoperacion numeric, idcomprobante numeric, n_comprobante numeric,
    n_comprobante_letra varchar, n_comprobante_sucursal varchar, OUT "Control" numeric)
LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN EXISTS (
        SELECT 1 FROM comprobantes_header h
        WHERE h.generadorid <> coalesce(gid_registro, 0) AND h.id_empresa = sp_Control_Comprobantes.id_empresa
          AND h.id_agente_asiento = sp_Control_Comprobantes.id_agente_asiento
          AND h.idmodulo = sp_Control_Comprobantes.idmodulo AND h.idoperacion = sp_Control_Comprobantes.idoperacion
          AND h.idcomprobante = sp_Control_Comprobantes.idcomprobante
          AND h.n_comprobante = sp_Control_Comprobantes.n_comprobante
          AND coalesce(h.n_comprobante_letra, '') = coalesce(sp_Control_Comprobantes.n_comprobante_letra, '')
          AND coalesce(nullif(ltrim(h.n_comprobante_sucursal, '0'), ''), '0')
              = coalesce(nullif(ltrim(sp_Control_Comprobantes.n_comprobante_sucursal, '0'), ''), '0'))
    THEN 1 ELSE 0 END
$$;

-- The client's sales vouchers (module 24) with what is left to collect of each once the receipts
-- that impute them are taken off; amounts are the voucher's, in the share still owed.
CREATE FUNCTION sp_Impagos_Cobros_Sel(id_agente numeric, full_access integer, id_empresa numeric)
RETURNS TABLE (f_vencimiento timestamp, generadorid numeric, comprobantenombre varchar,
    n_comprobantefiscal varchar, carpeta varchar, total numeric, principal_orig numeric, iva_gral_orig numeric,
    iva_perc_orig numeric, iibb_perc_orig numeric, ig_perc_orig numeric)
LANGUAGE sql STABLE AS $$
    SELECT coalesce(f.f_vencimiento, f.f_comprobante, f.fechaasiento), f.generadorid,
           nombre_comprobante(f.idcomprobante, 'Factura'), coalesce(f.n_comprobantefiscal, ''), f.carpeta,
           f.saldo, round(f.principal_orig * f.parte, 2), round(f.iva_gral_orig * f.parte, 2),
           round(f.iva_perc_orig * f.parte, 2), round(f.iibb_perc_orig * f.parte, 2), round(f.ig_perc_orig * f.parte, 2)
    FROM (SELECT h.*, h.total - c.cobrado AS saldo,
                 CASE WHEN h.total = 0 THEN 0 ELSE (h.total - c.cobrado) / h.total END AS parte
          FROM comprobantes_header h
          CROSS JOIN LATERAL (SELECT coalesce(sum(d.total), 0) AS cobrado FROM cobranzas_detail d
                              WHERE d.id_comprobante_header = h.generadorid) c
          WHERE h.idmodulo = 24 AND h.id_empresa = sp_Impagos_Cobros_Sel.id_empresa
            AND h.id_agente_asiento = sp_Impagos_Cobros_Sel.id_agente) f
    WHERE f.saldo <> 0
    ORDER BY 1, f.generadorid
$$;

-- The receipts dated in the range, with the client and the total of their values.
CREATE FUNCTION sp_Rep_Recibos_List(id_empresa numeric, desdefechacreacion timestamp, hastafechacreacion timestamp)
RETURNS TABLE ("Generadorid" numeric, "Fecha" timestamp, "Recibo" varchar, "Cliente" varchar,
    "Total" numeric, "Observaciones" varchar, "N_Comprobante" numeric, "N_Comprobante_Letra" varchar,
    "N_Comprobante_Sucursal" varchar, "Id_Agente_Asiento" numeric)
LANGUAGE sql STABLE AS $$
    SELECT h.generadorid, h.f_comprobante, numero_fiscal(h.n_comprobante_letra, h.n_comprobante_sucursal, h.n_comprobante),
           a.nombre, (SELECT coalesce(sum(v.importe), 0) FROM cobranzas_valores v WHERE v.id_cobranzas_header = h.generadorid),
           h.observaciones, h.n_comprobante, h.n_comprobante_letra, h.n_comprobante_sucursal, h.id_agente_asiento
    FROM comprobantes_header h LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
    WHERE h.idmodulo = 25 AND h.id_empresa = sp_Rep_Recibos_List.id_empresa
      AND h.f_comprobante::date BETWEEN desdefechacreacion::date AND hastafechacreacion::date
    ORDER BY h.f_comprobante, h.n_comprobante
$$;

-- Each value of the receipts dated in the range: what came in, by instrument.
CREATE FUNCTION sp_rep_Recibos_Detalle_Ingresos(id_empresa numeric, desdefechacreacion timestamp, hastafechacreacion timestamp)
RETURNS TABLE ("Fecha" timestamp, "Recibo" varchar, "Cliente" varchar, "Forma de Pago" varchar,
    "Banco" varchar, "Numero" varchar, "Fecha Valor" timestamp, "Importe" numeric, "Observaciones" varchar)
LANGUAGE sql STABLE AS $$
    SELECT h.f_comprobante, numero_fiscal(h.n_comprobante_letra, h.n_comprobante_sucursal, h.n_comprobante),
           a.nombre, v.forma_pago,
           CASE WHEN v.forma_pago = 'Otra Forma' THEN cu.cuentanombre ELSE b.nombre END,
           v.numero, v.fecha, v.importe, v.observaciones
    FROM comprobantes_header h
    JOIN cobranzas_valores v ON v.id_cobranzas_header = h.generadorid
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
    LEFT JOIN bancos b ON b.generadorid = v.id_banco
    LEFT JOIN cuentas cu ON cu.generadorid = v.idcuenta_otras
    WHERE h.idmodulo = 25 AND h.id_empresa = sp_rep_Recibos_Detalle_Ingresos.id_empresa
      AND h.f_comprobante::date BETWEEN desdefechacreacion::date AND hastafechacreacion::date
    ORDER BY h.f_comprobante, h.n_comprobante, v.generadorid
$$;

-- ============================================================================================
-- Lookups that other areas use too (agents, banks, accounts, folders), written here because the
-- receipts and payment orders need them: when another area's file has them, the merge keeps
-- one copy.
-- ============================================================================================

-- The roles an agent has (2 client, 5 supplier...).
CREATE SEQUENCE roles_autorizados_seq;
CREATE TABLE roles_autorizados (
    generadorid   numeric PRIMARY KEY DEFAULT nextval('roles_autorizados_seq'),
    creadopor     numeric DEFAULT 0,
    creadoel      timestamp,
    modificadopor numeric DEFAULT 0,
    modificadoel  timestamp,
    gid_master    numeric NOT NULL,
    id_rol        numeric NOT NULL
);

-- VAT conditions, with the letter of the vouchers of a supplier and of a client in each.
CREATE TABLE ivacondiciones (
    generadorid      numeric PRIMARY KEY,
    codigoid         numeric DEFAULT 0,
    condicion        varchar,
    comprobante_prov varchar,
    comprobante_cli  varchar,
    codigoafip       numeric DEFAULT 0,
    condicion_print  varchar
);

CREATE FUNCTION sp_ClientesLoadAll()
RETURNS TABLE (generadorid numeric, nombre varchar, direccion varchar) LANGUAGE sql STABLE AS $$
    SELECT a.generadorid, a.nombre, a.direccion FROM agentes a
    WHERE EXISTS (SELECT 1 FROM roles_autorizados r WHERE r.gid_master = a.generadorid AND r.id_rol = 2)
    ORDER BY a.nombre
$$;

CREATE FUNCTION sp_Agentes_Buscar(generadorid numeric)
RETURNS SETOF agentes LANGUAGE sql STABLE AS $$
    SELECT * FROM agentes a WHERE a.generadorid = sp_Agentes_Buscar.generadorid
$$;

-- The agent's letter (of the vouchers the company gives it, by its VAT condition) and whether it
-- supplies on behalf of third parties.
CREATE FUNCTION sp_Perfil_Impositivo_Comercial(id_agente numeric)
RETURNS TABLE (id_agente numeric, letra varchar, "EsProveedorTerceros" integer) LANGUAGE sql STABLE AS $$
    SELECT a.generadorid, coalesce(i.comprobante_cli, ''), coalesce(a.esproveedorterceros, 0)
    FROM agentes a LEFT JOIN ivacondiciones i ON i.generadorid = a.id_condiva
    WHERE a.generadorid = sp_Perfil_Impositivo_Comercial.id_agente
$$;

CREATE FUNCTION sp_BancosLoadAll()
RETURNS SETOF bancos LANGUAGE sql STABLE AS $$
    SELECT * FROM bancos ORDER BY nombre
$$;

-- The banks a value can be drawn on when entering values in a module.
CREATE FUNCTION sp_Bancos_Sel(id_modulo numeric)
RETURNS TABLE (generadorid numeric, nombre varchar) LANGUAGE sql STABLE AS $$
    SELECT b.generadorid, b.nombre FROM bancos b ORDER BY b.nombre
$$;

-- The company's own bank accounts.
CREATE FUNCTION sp_Bancos_Propios_Sel(id_empresa numeric)
RETURNS TABLE (id_banco numeric, nombre varchar, numero_cuenta varchar) LANGUAGE sql STABLE AS $$
    SELECT c.id_banco, b.nombre, c.numero_cuenta FROM cuentasasociadas c JOIN bancos b ON b.generadorid = c.id_banco
    WHERE c.id_empresa = sp_Bancos_Propios_Sel.id_empresa AND c.tipo = 'Banco' ORDER BY b.nombre, c.numero_cuenta
$$;

-- The company's credit cards, by the bank that issues them.
CREATE FUNCTION sp_Tarjetas_Propias_Sel(id_empresa numeric)
RETURNS TABLE (id_banco numeric, nombre varchar, numero_cuenta varchar) LANGUAGE sql STABLE AS $$
    SELECT c.id_banco, b.nombre, c.numero_cuenta FROM cuentasasociadas c JOIN bancos b ON b.generadorid = c.id_banco
    WHERE c.id_empresa = sp_Tarjetas_Propias_Sel.id_empresa AND c.tipo = 'Tarjeta' ORDER BY b.nombre, c.numero_cuenta
$$;

-- The accounts that match every filter given (a null filter matches all).
CREATE FUNCTION sp_CuentasLoadDynamically(generadorid numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, id_empresa numeric, id_agente numeric, id_rol numeric,
    cuentaid varchar, cuentanombre varchar, cuentanumero varchar, sumarizaen varchar, imputable varchar,
    nivel integer, idcapitulo numeric, iddivision numeric, idsubdivision numeric, idrubro numeric,
    idsubrubro numeric, idcentrodecosto numeric, gidcuentaasociada numeric, idcuentadifcbiopos numeric,
    idcuentadifcbioneg numeric, tipo_cuenta varchar, esmonetaria varchar)
RETURNS SETOF cuentas LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY SELECT * FROM cuentas c
    WHERE ($1 IS NULL OR c.generadorid = $1) AND ($2 IS NULL OR c.creadopor = $2)
      AND ($3 IS NULL OR c.creadoel = $3) AND ($4 IS NULL OR c.modificadopor = $4)
      AND ($5 IS NULL OR c.modificadoel = $5) AND ($6 IS NULL OR c.id_empresa = $6)
      AND ($7 IS NULL OR c.id_agente = $7) AND ($8 IS NULL OR c.id_rol = $8)
      AND ($9 IS NULL OR c.cuentaid = $9) AND ($10 IS NULL OR c.cuentanombre = $10)
      AND ($11 IS NULL OR c.cuentanumero = $11) AND ($12 IS NULL OR c.sumarizaen = $12)
      AND ($13 IS NULL OR c.imputable = $13) AND ($14 IS NULL OR c.nivel = $14)
      AND ($15 IS NULL OR c.idcapitulo = $15) AND ($16 IS NULL OR c.iddivision = $16)
      AND ($17 IS NULL OR c.idsubdivision = $17) AND ($18 IS NULL OR c.idrubro = $18)
      AND ($19 IS NULL OR c.idsubrubro = $19) AND ($20 IS NULL OR c.idcentrodecosto = $20)
      AND ($21 IS NULL OR c.gidcuentaasociada = $21) AND ($22 IS NULL OR c.idcuentadifcbiopos = $22)
      AND ($23 IS NULL OR c.idcuentadifcbioneg = $23) AND ($24 IS NULL OR c.tipo_cuenta = $24)
      AND ($25 IS NULL OR c.esmonetaria = $25)
    ORDER BY c.cuentanumero;
END $$;

-- The company's accounts an entry can post to: the imputable ones.
CREATE FUNCTION sp_Cuentas_Asientos_Sel(id_empresa numeric)
RETURNS TABLE ("Generadorid" numeric, cuentanombre varchar, cuentanumero varchar) LANGUAGE sql STABLE AS $$
    SELECT c.generadorid, c.cuentanombre, c.cuentanumero FROM cuentas c
    WHERE c.id_empresa = sp_Cuentas_Asientos_Sel.id_empresa AND upper(left(coalesce(c.imputable, 'S'), 1)) <> 'N'
    ORDER BY c.cuentanumero
$$;

-- The folders (operations) of the company, or of one client, with what was collected in advance,
-- bought, spent through expense reports and invoiced on each. A folder is the client's when its
-- sales vouchers, its receipts' advances, the expenses of its expense reports or a manual folder
-- (db/70_carpetas.sql) name it. An empty @Carpeta lists them all.
CREATE FUNCTION sp_Movimientos_Estado_Carpeta(id_empresa numeric, id_agente numeric,
    valorizadosunicamente integer DEFAULT 0, reporte integer DEFAULT 0, solocarpetas integer DEFAULT 0,
    carpeta varchar DEFAULT NULL)
RETURNS TABLE ("Carpeta" varchar, "Cuit" varchar, "Id_Agente" numeric, "NombreAgente" varchar,
    "t_Anticipos" numeric, "t_Compras" numeric, "t_Rendiciones" numeric, "t_Facturas" numeric,
    "FacturacionManual" numeric)
LANGUAGE sql STABLE AS $$
    WITH carpetas AS (
        SELECT DISTINCT h.carpeta, h.id_agente_asiento AS id_agente FROM comprobantes_header h
        WHERE h.idmodulo = 24 AND h.id_empresa = sp_Movimientos_Estado_Carpeta.id_empresa AND coalesce(h.carpeta, '') <> ''
        UNION
        SELECT DISTINCT t.carpeta, h.id_agente_asiento FROM cobranzas_terceros t
        JOIN comprobantes_header h ON h.generadorid = t.id_cobranzas_header
        WHERE h.id_empresa = sp_Movimientos_Estado_Carpeta.id_empresa AND coalesce(t.carpeta, '') <> ''
        UNION
        SELECT DISTINCT t.carpeta_numero, coalesce(nullif(t.id_cliente, 0), h.id_agente) FROM rendicion_terceros t
        JOIN comprobantes_header h ON h.generadorid = t.id_rendicion_cabecera
        WHERE h.idmodulo = 80 AND h.idoperacion = 40 AND h.id_empresa = sp_Movimientos_Estado_Carpeta.id_empresa
          AND coalesce(t.carpeta_numero, '') <> ''
        UNION
        SELECT DISTINCT m.carpeta, m.id_cliente FROM carpetas_manuales m
        WHERE m.idempresa = sp_Movimientos_Estado_Carpeta.id_empresa AND coalesce(m.carpeta, '') <> ''),
    totales AS (
        SELECT c.carpeta, c.id_agente, a.documento_numero, a.nombre,
            (SELECT coalesce(sum(t.total), 0) FROM cobranzas_terceros t WHERE t.carpeta = c.carpeta) AS anticipos,
            (SELECT coalesce(sum(d.subtotal), 0) FROM compras_detail d WHERE d.carpeta = c.carpeta) AS compras,
            (SELECT coalesce(sum(x.principal_orig), 0) FROM asientos x
             WHERE x.idmodulo = 80 AND x.idoperacion = 40 AND x.carpeta = c.carpeta AND x.principal_orig > 0) AS rendiciones,
            (SELECT coalesce(sum(h.total), 0) FROM comprobantes_header h
             WHERE h.idmodulo = 24 AND h.carpeta = c.carpeta) AS facturas
        FROM carpetas c LEFT JOIN agentes a ON a.generadorid = c.id_agente
        WHERE (coalesce(sp_Movimientos_Estado_Carpeta.id_agente, 0) = 0 OR c.id_agente = sp_Movimientos_Estado_Carpeta.id_agente)
          AND (coalesce(sp_Movimientos_Estado_Carpeta.carpeta, '') = '' OR c.carpeta = sp_Movimientos_Estado_Carpeta.carpeta))
    SELECT t.carpeta, t.documento_numero, t.id_agente, t.nombre, t.anticipos, t.compras, t.rendiciones, t.facturas,
        coalesce(f.facturacionmanual, 0)
    FROM totales t LEFT JOIN carpetasmarcadasfacturada f ON f.carpeta = t.carpeta
    WHERE coalesce(valorizadosunicamente, 0) = 0 OR t.anticipos + t.compras + t.rendiciones + t.facturas <> 0
    ORDER BY t.carpeta
$$;

-- The client a folder belongs to (see sp_Movimientos_Estado_Carpeta), also given as its name.
CREATE FUNCTION sp_Movimientos_Carpeta_Cliente(id_empresa numeric, carpeta varchar, id_agente_asiento numeric)
RETURNS TABLE ("Id_Agente_Asiento" numeric, "Nombre_Agente" varchar, "Control_Nombre_Agente" varchar)
LANGUAGE sql STABLE AS $$
    SELECT e."Id_Agente", e."NombreAgente", e."NombreAgente"
    FROM sp_Movimientos_Estado_Carpeta(id_empresa, 0, 0, 0, 0, carpeta) e LIMIT 1
$$;
