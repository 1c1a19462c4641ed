-- Supplier payment orders (module 39): the header is a comprobantes_header row (with the VAT,
-- gross-income and income-tax withholdings made); the purchase vouchers it cancels and the values
-- it pays with are the tables below. Also the withholding calculation, the company's checkbooks
-- and the cheques in portfolio a payment can hand over. Accounts: see db/52_cobranzas.sql.
SET check_function_bodies = off;

CREATE SEQUENCE pagos_detail_seq;
-- The purchase vouchers a payment order cancels and the amount cancelled of each (Total).
CREATE TABLE pagos_detail (
    generadorid           numeric PRIMARY KEY DEFAULT nextval('pagos_detail_seq'),
    creadopor             numeric DEFAULT 0,
    creadoel              timestamp,
    modificadopor         numeric DEFAULT 0,
    modificadoel          timestamp,
    id_pagos_header       numeric NOT NULL,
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
    iibb_perc_bsas_orig   numeric DEFAULT 0
);
CREATE INDEX pagos_detail_comprobante ON pagos_detail (id_comprobante_header);

CREATE SEQUENCE pagos_valores_seq;
-- The values a payment order pays with: Forma_Pago is the name of the form chosen in its popup.
CREATE TABLE pagos_valores (
    generadorid     numeric PRIMARY KEY DEFAULT nextval('pagos_valores_seq'),
    creadopor       numeric DEFAULT 0,
    creadoel        timestamp,
    modificadopor   numeric DEFAULT 0,
    modificadoel    timestamp,
    id_pagos_header numeric NOT NULL,
    forma_pago      varchar NOT NULL,
    id_banco        numeric DEFAULT 0,
    numero          varchar,
    fecha           timestamp,
    importe         numeric DEFAULT 0,
    id_moneda       numeric DEFAULT 1,
    importeestimado numeric DEFAULT 0,
    idcuenta_otras  numeric DEFAULT 0,
    observacion     varchar,
    conciliado      integer DEFAULT 0,
    f_conciliacion  timestamp
);

-- The amounts of the vouchers being paid, per user, that the withholding calculation reads.
CREATE TABLE comprobantes_desglose_tmp (
    creadopor           numeric NOT NULL,
    creadoel            timestamp,
    id_comprob_header   numeric NOT NULL,
    principal_orig      numeric DEFAULT 0,
    iva_gral_orig       numeric DEFAULT 0,
    iva_perc_orig       numeric DEFAULT 0,
    iibb_perc_orig      numeric DEFAULT 0,
    ig_perc_orig        numeric DEFAULT 0,
    total               numeric DEFAULT 0,
    iibb_perc_bsas_orig numeric DEFAULT 0
);

CREATE SEQUENCE chequeras_seq;
-- The company's checkbooks: the numbers from and to of each, on an account of a bank.
CREATE TABLE chequeras (
    generadorid  numeric PRIMARY KEY DEFAULT nextval('chequeras_seq'),
    id_empresa   numeric NOT NULL,
    id_banco     numeric NOT NULL,
    numero_desde numeric NOT NULL,
    numero_hasta numeric NOT NULL
);

CREATE SEQUENCE regimen_ig_seq;
-- Income-tax withholding regimes (RG 830): the rate in percent for suppliers registered in the tax
-- (AlicuotaInsC) and not (AlicuotaNoIns), and the amount paid in a month not subject to it.
CREATE TABLE regimen_ig (
    generadorid        numeric PRIMARY KEY DEFAULT nextval('regimen_ig_seq'),
    creadopor          varchar,
    creadoel           timestamp,
    modificadopor      varchar,
    modificadoel       timestamp,
    codigo             varchar,
    descripcion        varchar,
    alicuotainsc       numeric DEFAULT 0,
    alicuotanoins      numeric DEFAULT 0,
    vigenciadesde      timestamp,
    vigenciahasta      timestamp,
    importenosujetoret numeric DEFAULT 0
);

-- The gross-income withholding register (ARBA): the rate in percent of each CUIT while in force.
CREATE TABLE ibrutos_grupos_retenciones (
    id_empresa    numeric NOT NULL,
    cuit          varchar NOT NULL,
    alicuota      numeric NOT NULL,
    vigenciadesde timestamp,
    vigenciahasta timestamp
);

-- VAT withholding: the share in percent of the VAT of the vouchers paid that the company withholds
-- from a supplier of each VAT condition, and the least amount it withholds.
CREATE TABLE retenciones_iva (
    id_condiva     numeric PRIMARY KEY,
    alicuota       numeric NOT NULL,
    importe_minimo numeric DEFAULT 0
);

-- The part of a voucher's amounts that an amount paid of it covers.
CREATE FUNCTION parte_pagada(pagado numeric, neto numeric, iva numeric, percepciones numeric, de numeric)
RETURNS numeric LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN neto + iva + percepciones = 0 THEN 0 ELSE pagado * de / (neto + iva + percepciones) END
$$;

-- The supplier's purchase vouchers (module 38) of an entry type with what is left to pay of each
-- once the payment orders that cancel them are taken off; amounts in the share still owed.
CREATE FUNCTION sp_Impagos_Pagos_Sel(id_agente numeric, full_access integer, compra_tipo_ingreso smallint)
RETURNS TABLE (generadorid numeric, f_vencimiento timestamp, comprobantenombre varchar, n_comprobantefiscal varchar,
    total numeric, principal_orig numeric, iva_gral_orig numeric, iva_perc_orig numeric, iibb_perc_orig numeric,
    ig_perc_orig numeric)
LANGUAGE sql STABLE AS $$
    SELECT f.generadorid, coalesce(f.f_vencimiento, f.f_comprobante, f.fechaasiento),
           nombre_comprobante(f.idcomprobante, 'Factura'), coalesce(f.n_comprobantefiscal, ''), f.saldo,
           round(f.principal_orig * f.parte, 2), round(f.iva_gral_orig * f.parte, 2), round(f.iva_perc_orig * f.parte, 2),
           round((f.iibb_perc_orig + f.iibb_perc_bsas_orig) * f.parte, 2), round(f.ig_perc_orig * f.parte, 2)
    FROM (SELECT h.*, h.total - p.pagado AS saldo,
                 CASE WHEN h.total = 0 THEN 0 ELSE (h.total - p.pagado) / h.total END AS parte
          FROM comprobantes_header h
          CROSS JOIN LATERAL (SELECT coalesce(sum(d.total), 0) AS pagado FROM pagos_detail d
                              WHERE d.id_comprobante_header = h.generadorid) p
          WHERE h.idmodulo = 38 AND h.id_agente_asiento = sp_Impagos_Pagos_Sel.id_agente
            AND coalesce(h.tipo_ingreso, 0) = compra_tipo_ingreso) f
    WHERE f.saldo <> 0
    ORDER BY 2, f.generadorid
$$;

CREATE FUNCTION sp_Pagos_Header_Sel(generadorid numeric)
RETURNS SETOF comprobantes_header LANGUAGE sql STABLE AS $$
    SELECT * FROM comprobantes_header h WHERE h.generadorid = sp_Pagos_Header_Sel.generadorid AND h.idmodulo = 39
$$;

CREATE FUNCTION sp_Pagos_Valores_Sel(id_pagos_header numeric)
RETURNS TABLE (forma_pago varchar, banco varchar, numero varchar, fecha timestamp, importe numeric, id_moneda numeric)
LANGUAGE sql STABLE AS $$
    SELECT v.forma_pago, CASE WHEN v.forma_pago = 'Otra Forma' THEN c.cuentanombre
                              WHEN v.forma_pago = 'Efectivo' THEN 'Caja' ELSE coalesce(b.nombre, 'No aplicable') END,
           v.numero, v.fecha, v.importe, v.id_moneda
    FROM pagos_valores v LEFT JOIN bancos b ON b.generadorid = v.id_banco
    LEFT JOIN cuentas c ON c.generadorid = v.idcuenta_otras
    WHERE v.id_pagos_header = sp_Pagos_Valores_Sel.id_pagos_header ORDER BY v.generadorid
$$;

CREATE FUNCTION sp_Pagos_Detail_Sel(id_pagos_header numeric)
RETURNS TABLE (comprobantenombre varchar, n_comprobantefiscal varchar, total numeric, principal_orig numeric,
    iva_gral_orig numeric, iva_perc_orig numeric, iibb_perc_orig numeric, ig_perc_orig numeric)
LANGUAGE sql STABLE AS $$
    SELECT nombre_comprobante(f.idcomprobante, 'Factura'), coalesce(f.n_comprobantefiscal, d.n_comprobantefiscal),
           d.total, d.principal_orig, d.iva_gral_orig, d.iva_perc_orig, d.iibb_perc_orig, d.ig_perc_orig
    FROM pagos_detail d LEFT JOIN comprobantes_header f ON f.generadorid = d.id_comprobante_header
    WHERE d.id_pagos_header = sp_Pagos_Detail_Sel.id_pagos_header ORDER BY d.generadorid
$$;

-- Inserts the header when ins_upd is 0, else updates the header whose id it is; gives the id back.
CREATE FUNCTION sp_Pagos_Header_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, id_empresa numeric, id_agente_asiento numeric,
    fechaasiento timestamp, idmodulo numeric, idoperacion numeric, n_asientoglobal numeric, n_asientoport numeric,
    idcomprobante numeric, n_comprobante numeric, n_comprobante_letra varchar, n_comprobante_sucursal varchar,
    n_comprobantefiscal varchar, f_comprobante timestamp, idmonedauc numeric, idmonedaop numeric,
    tipodecambiouc_mp numeric, tipodecambio numeric, tipodecambio_modo varchar, observaciones varchar,
    total numeric, principal_orig numeric, iva_gral_orig numeric, iva_perc_orig numeric, iibb_perc_orig numeric,
    ig_perc_orig numeric, desc_com_orig numeric, desc_fin_orig numeric, iva_retenc_orig numeric,
    iibb_retenc_orig numeric, ig_retenc_orig numeric, condicion_imp numeric, iibb_perc_bsas_orig numeric,
    estadorendicion numeric, id_cliente numeric, carpeta varchar, tipo_ingreso smallint, OUT "Generadorid" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO comprobantes_header (creadopor, creadoel, modificadopor, modificadoel, id_empresa,
            id_agente_asiento, fechaasiento, idmodulo, idoperacion, n_asientoglobal, n_asientoport, idcomprobante,
            n_comprobante, n_comprobante_letra, n_comprobante_sucursal, n_comprobantefiscal, f_comprobante,
            idmonedauc, idmonedaop, tipodecambiouc_mp, tipodecambio, tipodecambio_modo, observaciones, total,
            principal_orig, iva_gral_orig, iva_perc_orig, iibb_perc_orig, ig_perc_orig, desc_com_orig,
            desc_fin_orig, iva_retenc_orig, iibb_retenc_orig, ig_retenc_orig, condicion_imp, iibb_perc_bsas_orig,
            estado, id_agente, carpeta, tipo_ingreso)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_empresa, id_agente_asiento, fechaasiento,
            idmodulo, idoperacion, n_asientoglobal, n_asientoport, idcomprobante, n_comprobante, n_comprobante_letra,
            n_comprobante_sucursal, n_comprobantefiscal, f_comprobante, idmonedauc, idmonedaop, tipodecambiouc_mp,
            tipodecambio, tipodecambio_modo, observaciones, total, principal_orig, iva_gral_orig, iva_perc_orig,
            iibb_perc_orig, ig_perc_orig, desc_com_orig, desc_fin_orig, iva_retenc_orig, iibb_retenc_orig,
            ig_retenc_orig, condicion_imp, iibb_perc_bsas_orig, estadorendicion, id_cliente, carpeta, tipo_ingreso)
        RETURNING comprobantes_header.generadorid INTO "Generadorid";
    ELSE
        UPDATE comprobantes_header h SET modificadopor = modificadopor, modificadoel = modificadoel,
            fechaasiento = fechaasiento, f_comprobante = f_comprobante, observaciones = observaciones,
            iva_retenc_orig = iva_retenc_orig, iibb_retenc_orig = iibb_retenc_orig, ig_retenc_orig = ig_retenc_orig
        WHERE h.generadorid = ins_upd
        RETURNING h.generadorid INTO "Generadorid";
    END IF;
END $$;

CREATE FUNCTION sp_Pagos_Detail_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, id_pagos_header numeric, id_comprobante_header numeric,
    n_comprobantefiscal varchar, total numeric, iva_gral_orig numeric, iva_perc_orig numeric,
    iibb_perc_orig numeric, ig_perc_orig numeric, principal_orig numeric, iva_retenc_orig numeric,
    iibb_retenc_orig numeric, ig_retenc_orig numeric, iibb_perc_bsas_orig numeric)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO pagos_detail (creadopor, creadoel, modificadopor, modificadoel, id_pagos_header,
            id_comprobante_header, n_comprobantefiscal, total, principal_orig, iva_gral_orig, iva_perc_orig,
            iibb_perc_orig, ig_perc_orig, iva_retenc_orig, iibb_retenc_orig, ig_retenc_orig, iibb_perc_bsas_orig)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_pagos_header, id_comprobante_header,
            n_comprobantefiscal, total, principal_orig, iva_gral_orig, iva_perc_orig, iibb_perc_orig, ig_perc_orig,
            iva_retenc_orig, iibb_retenc_orig, ig_retenc_orig, iibb_perc_bsas_orig);
    ELSE
        UPDATE pagos_detail d SET modificadopor = modificadopor, modificadoel = modificadoel, total = total
        WHERE d.generadorid = ins_upd;
    END IF;
END $$;

CREATE FUNCTION sp_Pagos_Valores_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, id_pagos_header numeric, forma_pago varchar, id_banco numeric,
    numero varchar, fecha timestamp, importe numeric, id_moneda numeric, importeestimado numeric,
    idcuenta_otras numeric, observacion varchar)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO pagos_valores (creadopor, creadoel, modificadopor, modificadoel, id_pagos_header, forma_pago,
            id_banco, numero, fecha, importe, id_moneda, importeestimado, idcuenta_otras, observacion)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_pagos_header, forma_pago, id_banco, numero,
            fecha, importe, coalesce(nullif(id_moneda, 0), 1), importeestimado, idcuenta_otras, observacion);
    ELSE
        UPDATE pagos_valores v SET modificadopor = modificadopor, modificadoel = modificadoel, forma_pago = forma_pago,
            id_banco = id_banco, numero = numero, fecha = fecha, importe = importe, idcuenta_otras = idcuenta_otras,
            observacion = observacion
        WHERE v.generadorid = ins_upd;
    END IF;
END $$;

-- Builds (again) the entry of a payment order: the supplier's account on the debit side for all
-- it pays; the values and the withholdings made, on theirs, on the credit side ("Pago a Cuenta",
-- an amount paid earlier, takes off). The third-party cheques it pays with leave the portfolio,
-- delivered to the supplier by this order.
CREATE FUNCTION sp_Pagos_Asiento_Comprob_Ins_Upd(id_pagos_header numeric, pagos_iva_retencion_orig numeric,
    pagos_iibb_retencion_orig numeric, pagos_ig_retencion_orig numeric)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    h comprobantes_header;
    v record;
    cuenta numeric;
    signo integer;
    total_haber numeric := 0;
BEGIN
    SELECT * INTO h FROM comprobantes_header WHERE generadorid = id_pagos_header;
    DELETE FROM asientos a WHERE a.id_comp_header = h.generadorid AND a.idmodulo = h.idmodulo;
    UPDATE valores_en_cartera c SET id_entregado = 0, idmodulo_entregado = 0, id_comp_entregado = 0, estado = 0
    WHERE c.id_comp_entregado = h.generadorid AND c.idmodulo_entregado = h.idmodulo;

    FOR v IN SELECT * FROM pagos_valores p WHERE p.id_pagos_header = h.generadorid ORDER BY p.generadorid LOOP
        signo := CASE WHEN v.forma_pago = 'Pago a Cuenta' THEN 1 ELSE -1 END;
        cuenta := CASE v.forma_pago
            WHEN 'Efectivo' THEN cuenta_asociada(h.id_empresa, 'Caja')
            WHEN 'Cheque Propio' THEN cuenta_asociada(h.id_empresa, 'Banco', v.id_banco)
            WHEN 'Transferencia' THEN cuenta_asociada(h.id_empresa, 'Banco', v.id_banco)
            WHEN 'Tarjeta de Credito' THEN cuenta_asociada(h.id_empresa, 'Tarjeta', v.id_banco)
            WHEN 'Cheque Terceros' THEN cuenta_asociada(h.id_empresa, 'Cheques de Terceros')
            WHEN 'Otra Forma' THEN v.idcuenta_otras
            ELSE cuenta_asociada(h.id_empresa, v.forma_pago) END;
        PERFORM asiento_linea(h, cuenta, signo * v.importe, h.id_agente_asiento,
            trim(v.forma_pago || ' ' || coalesce(v.numero, '')));
        total_haber := total_haber - signo * v.importe;
        IF v.forma_pago = 'Cheque Terceros' THEN
            UPDATE valores_en_cartera c SET id_entregado = h.id_agente_asiento, idmodulo_entregado = h.idmodulo,
                id_comp_entregado = h.generadorid, estado = 1, modificadoel = now()
            WHERE c.generadorid = (SELECT c2.generadorid FROM valores_en_cartera c2
                                   WHERE c2.id_empresa = h.id_empresa AND c2.id_banco = v.id_banco
                                     AND c2.numero = v.numero AND coalesce(c2.id_entregado, 0) = 0
                                   ORDER BY c2.generadorid LIMIT 1);
            IF NOT FOUND THEN
                RAISE EXCEPTION 'El cheque % no está en cartera', v.numero;
            END IF;
        END IF;
    END LOOP;
    FOR v IN SELECT * FROM (VALUES ('Retenciones IVA a Pagar', pagos_iva_retencion_orig),
            ('Retenciones IIBB a Pagar', pagos_iibb_retencion_orig),
            ('Retenciones Ganancias a Pagar', pagos_ig_retencion_orig)) r(concepto, importe)
            WHERE coalesce(r.importe, 0) <> 0 LOOP
        PERFORM asiento_linea(h, cuenta_asociada(h.id_empresa, v.concepto), -v.importe, h.id_agente_asiento, v.concepto);
        total_haber := total_haber + v.importe;
    END LOOP;
    IF total_haber <> 0 THEN
        PERFORM asiento_linea(h, cuenta_rol(h.id_empresa, 5), total_haber, h.id_agente_asiento,
            'Orden de Pago ' || coalesce(h.n_comprobantefiscal, ''));
    END IF;
END $$;

-- Annuls a payment order: its entry, values and cancellations go, and the third-party cheques it
-- delivered are back in the portfolio.
CREATE FUNCTION sp_Pagos_Header_Del(id_pagos_header numeric, idusuario numeric)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM asientos a WHERE a.id_comp_header = id_pagos_header AND a.idmodulo = 39;
    UPDATE valores_en_cartera c SET id_entregado = 0, idmodulo_entregado = 0, id_comp_entregado = 0, estado = 0,
        modificadopor = idusuario, modificadoel = now()
    WHERE c.id_comp_entregado = id_pagos_header AND c.idmodulo_entregado = 39;
    DELETE FROM pagos_valores v WHERE v.id_pagos_header = sp_Pagos_Header_Del.id_pagos_header;
    DELETE FROM pagos_detail d WHERE d.id_pagos_header = sp_Pagos_Header_Del.id_pagos_header;
    DELETE FROM comprobantes_header h WHERE h.generadorid = id_pagos_header AND h.idmodulo = 39;
END $$;

-- Whether the payment order of the supplier with that number and entry date can be annulled: not
-- when there is none, nor when a value of it is already reconciled with the bank.
CREATE FUNCTION sp_Pagos_Anulacion_Control(id_empresa numeric, id_agente_asiento numeric, fechaasiento timestamp,
    n_comprobantefiscal varchar, OUT "Control" varchar, OUT "Id_Pagos_Header" numeric, OUT "Importe" numeric,
    OUT "FechaPago" timestamp)
LANGUAGE plpgsql STABLE AS $$
DECLARE
    h comprobantes_header;
BEGIN
    SELECT * INTO h FROM comprobantes_header c
    WHERE c.idmodulo = 39 AND c.id_empresa = sp_Pagos_Anulacion_Control.id_empresa
      AND c.id_agente_asiento = sp_Pagos_Anulacion_Control.id_agente_asiento
      AND c.n_comprobantefiscal = sp_Pagos_Anulacion_Control.n_comprobantefiscal
      AND c.fechaasiento::date = sp_Pagos_Anulacion_Control.fechaasiento::date
    ORDER BY c.generadorid LIMIT 1;
    IF h.generadorid IS NULL THEN
        "Control" := 'No existe la orden de pago ' || n_comprobantefiscal;
        RETURN;
    END IF;
    "Id_Pagos_Header" := h.generadorid;
    "FechaPago" := h.f_comprobante;
    SELECT coalesce(sum(v.importe), 0) INTO "Importe" FROM pagos_valores v WHERE v.id_pagos_header = h.generadorid;
    IF EXISTS (SELECT 1 FROM pagos_valores v WHERE v.id_pagos_header = h.generadorid AND v.conciliado = 1) THEN
        "Control" := 'La orden de pago tiene valores conciliados';
    ELSE
        "Control" := '';
    END IF;
END $$;

CREATE FUNCTION sp_Comprobantes_Desglose_TMP_Del(creadopor numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM comprobantes_desglose_tmp t WHERE t.creadopor = sp_Comprobantes_Desglose_TMP_Del.creadopor
$$;

CREATE FUNCTION sp_Comprobantes_Desglose_TMP_Ins(creadopor numeric, creadoel timestamp, id_comprob_header numeric,
    principal_orig numeric, iva_gral_orig numeric, iva_perc_orig numeric, iibb_perc_orig numeric,
    ig_perc_orig numeric, total numeric, iibb_perc_bsas_orig numeric)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO comprobantes_desglose_tmp VALUES (creadopor, creadoel, id_comprob_header, principal_orig,
        iva_gral_orig, iva_perc_orig, iibb_perc_orig, ig_perc_orig, total, iibb_perc_bsas_orig)
$$;

-- The VAT and gross-income withholdings of a payment to the supplier of the vouchers listed (ids
-- separated by commas) in the user's breakdown: VAT at the rate of the supplier's VAT condition on
-- the VAT the payment covers (nothing under the least amount); gross income at the supplier's rate
-- in the register, on the net amount the payment covers. The income-tax withholding is
-- sp_Pagos_Retenciones_IG_2010's, which the caller adds.
CREATE FUNCTION sp_Pagos_Retenciones_2009(fechaasiento timestamp, id_empresa numeric, creadopor numeric,
    id_cliente numeric, idoperacion numeric, q_variables integer, tira_de_comprob varchar, flag_calculo integer,
    n_asientoglobal numeric)
RETURNS TABLE ("IVA_Retencion_orig" numeric, "IIBB_Retencion_orig" numeric, "IG_Retencion_orig" numeric)
LANGUAGE sql STABLE AS $$
    WITH pagado AS (
        SELECT coalesce(sum(parte_pagada(t.total, t.principal_orig, t.iva_gral_orig,
                   t.iva_perc_orig + t.iibb_perc_orig + t.ig_perc_orig + t.iibb_perc_bsas_orig, t.principal_orig)), 0) AS neto,
               coalesce(sum(parte_pagada(t.total, t.principal_orig, t.iva_gral_orig,
                   t.iva_perc_orig + t.iibb_perc_orig + t.ig_perc_orig + t.iibb_perc_bsas_orig, t.iva_gral_orig)), 0) AS iva
        FROM comprobantes_desglose_tmp t
        WHERE t.creadopor = sp_Pagos_Retenciones_2009.creadopor
          AND t.id_comprob_header::text = ANY (string_to_array(replace(coalesce(tira_de_comprob, ''), ' ', ''), ','))),
    proveedor AS (SELECT * FROM agentes a WHERE a.generadorid = id_cliente),
    iva AS (SELECT round(p.iva * r.alicuota / 100, 2) AS retencion, r.importe_minimo
            FROM pagado p, proveedor a JOIN retenciones_iva r ON r.id_condiva = a.id_condiva),
    iibb AS (SELECT round(p.neto * g.alicuota / 100, 2) AS retencion
             FROM pagado p, proveedor a JOIN ibrutos_grupos_retenciones g
               ON regexp_replace(g.cuit, '\D', '', 'g') = regexp_replace(a.documento_numero, '\D', '', 'g')
             WHERE g.id_empresa = sp_Pagos_Retenciones_2009.id_empresa
               AND fechaasiento::date BETWEEN coalesce(g.vigenciadesde, '-infinity')::date AND coalesce(g.vigenciahasta, 'infinity')::date
             ORDER BY g.vigenciadesde DESC NULLS LAST LIMIT 1)
    SELECT coalesce((SELECT CASE WHEN i.retencion < i.importe_minimo THEN 0 ELSE i.retencion END FROM iva i), 0),
           coalesce((SELECT b.retencion FROM iibb b), 0), 0::numeric
$$;

-- The income-tax withholding (RG 830) of a payment of totalrecibido to the supplier: the supplier's
-- regime's rate (registered or not) on what it was paid net of VAT in the month, this payment
-- included, above the amount not subject to it, less what was withheld from it in the month.
-- The net share of this payment comes from the user's breakdown of the vouchers paid. The regime
-- applies whatever its validity dates: the regimes' grid hides them and saves the day it was shown.
CREATE FUNCTION sp_Pagos_Retenciones_IG_2010(fechaasiento timestamp, id_empresa numeric, creadopor numeric,
    id_cliente numeric, idoperacion numeric, totalrecibido numeric, q_variables integer, flag_calculo integer,
    n_asientoglobal numeric)
RETURNS TABLE ("Impuesto_Calculado" numeric)
LANGUAGE sql STABLE AS $$
    WITH regimen AS (
        SELECT r.importenosujetoret, CASE WHEN a.insrg830 = 1 THEN r.alicuotainsc ELSE r.alicuotanoins END AS alicuota
        FROM agentes a JOIN regimen_ig r ON r.generadorid = a.id_regimen_ig
        WHERE a.generadorid = id_cliente),
    este AS (
        SELECT CASE WHEN sum(t.total) IS NULL OR sum(t.total) = 0 THEN totalrecibido
                    ELSE totalrecibido * sum(parte_pagada(t.total, t.principal_orig, t.iva_gral_orig,
                             t.iva_perc_orig + t.iibb_perc_orig + t.ig_perc_orig + t.iibb_perc_bsas_orig, t.principal_orig)) / sum(t.total) END AS neto
        FROM comprobantes_desglose_tmp t WHERE t.creadopor = sp_Pagos_Retenciones_IG_2010.creadopor),
    mes AS (
        SELECT h.generadorid, h.ig_retenc_orig FROM comprobantes_header h
        WHERE h.idmodulo = 39 AND h.id_empresa = sp_Pagos_Retenciones_IG_2010.id_empresa AND h.id_agente_asiento = id_cliente
          AND date_trunc('month', h.fechaasiento) = date_trunc('month', sp_Pagos_Retenciones_IG_2010.fechaasiento)
          AND (coalesce(sp_Pagos_Retenciones_IG_2010.n_asientoglobal, 0) = 0
               OR h.n_asientoglobal <> sp_Pagos_Retenciones_IG_2010.n_asientoglobal)),
    anterior AS (
        SELECT coalesce((SELECT sum(parte_pagada(d.total, d.principal_orig, d.iva_gral_orig,
                   d.iva_perc_orig + d.iibb_perc_orig + d.ig_perc_orig + d.iibb_perc_bsas_orig, d.principal_orig))
                   FROM pagos_detail d JOIN mes m ON m.generadorid = d.id_pagos_header), 0) AS neto,
               coalesce((SELECT sum(m.ig_retenc_orig) FROM mes m), 0) AS retenido)
    SELECT coalesce((SELECT greatest(0, round(greatest(0, a.neto + e.neto - r.importenosujetoret) * r.alicuota / 100, 2) - a.retenido)
                     FROM regimen r, este e, anterior a), 0)
$$;

-- The third-party cheques in the company's portfolio (of one bank, or of all with 0), with the
-- receipt that brought each and the client who gave it.
CREATE FUNCTION sp_Cheques_Cartera_Banco_Buscar(id_empresa numeric, id_banco numeric)
RETURNS TABLE (generadorid numeric, numero varchar, importe numeric, fecha timestamp, id_banco numeric,
    banco varchar, recibo varchar, recibido varchar, moneda varchar)
LANGUAGE sql STABLE AS $$
    SELECT c.generadorid, c.numero, c.importe, c.fecha, c.id_banco, b.nombre,
           numero_fiscal(r.n_comprobante_letra, r.n_comprobante_sucursal, r.n_comprobante), a.nombre, m.moneda
    FROM valores_en_cartera c
    LEFT JOIN bancos b ON b.generadorid = c.id_banco
    LEFT JOIN comprobantes_header r ON r.generadorid = c.id_comp_recibido
    LEFT JOIN agentes a ON a.generadorid = c.id_recibido
    LEFT JOIN monedas m ON m.generadorid = c.id_moneda
    WHERE c.id_empresa = sp_Cheques_Cartera_Banco_Buscar.id_empresa AND coalesce(c.id_entregado, 0) = 0
      AND (coalesce(sp_Cheques_Cartera_Banco_Buscar.id_banco, 0) = 0 OR c.id_banco = sp_Cheques_Cartera_Banco_Buscar.id_banco)
    ORDER BY c.fecha, c.numero
$$;

-- The numbers of the company's checkbooks of the bank not yet paid with.
CREATE FUNCTION sp_Cheques_Propios_Disponibles_Sel(id_empresa numeric, id_banco numeric)
RETURNS TABLE (chequera numeric, id_banco numeric, banco varchar, numero varchar, forma_pago varchar,
    estado varchar, detalle varchar)
LANGUAGE sql STABLE AS $$
    SELECT q.generadorid, q.id_banco, b.nombre, n::text, 'Cheque Propio'::varchar, 'Disponible'::varchar,
           ('Chequera ' || q.numero_desde || ' - ' || q.numero_hasta)::varchar
    FROM chequeras q JOIN bancos b ON b.generadorid = q.id_banco
    CROSS JOIN LATERAL generate_series(q.numero_desde, q.numero_hasta) n
    WHERE q.id_empresa = sp_Cheques_Propios_Disponibles_Sel.id_empresa AND q.id_banco = sp_Cheques_Propios_Disponibles_Sel.id_banco
      AND NOT EXISTS (SELECT 1 FROM pagos_valores v JOIN comprobantes_header h ON h.generadorid = v.id_pagos_header
                      WHERE h.id_empresa = q.id_empresa AND v.forma_pago = 'Cheque Propio'
                        AND v.id_banco = q.id_banco AND v.numero = n::text)
    ORDER BY n
$$;

-- The payment orders dated in the range, one line for each voucher they cancel.
CREATE FUNCTION sp_Rep_OrdenesPagoProveedoresCancelaciones(id_empresa numeric, desdefechacreacion timestamp,
    hastafechacreacion timestamp)
RETURNS TABLE ("Fecha" timestamp, "Orden de Pago" varchar, "Proveedor" varchar, "Comprobante" varchar,
    "Fecha Comprobante" timestamp, "Total Comprobante" numeric, "Cancelado" numeric, "Retenciones" numeric,
    "Total Valores" numeric)
LANGUAGE sql STABLE AS $$
    SELECT h.f_comprobante, h.n_comprobantefiscal, a.nombre, coalesce(f.n_comprobantefiscal, d.n_comprobantefiscal),
           f.f_comprobante, f.total, d.total, h.iva_retenc_orig + h.iibb_retenc_orig + h.ig_retenc_orig,
           (SELECT coalesce(sum(CASE WHEN v.forma_pago = 'Pago a Cuenta' THEN -v.importe ELSE v.importe END), 0)
            FROM pagos_valores v WHERE v.id_pagos_header = h.generadorid)
    FROM comprobantes_header h
    JOIN pagos_detail d ON d.id_pagos_header = h.generadorid
    LEFT JOIN comprobantes_header f ON f.generadorid = d.id_comprobante_header
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
    WHERE h.idmodulo = 39 AND h.id_empresa = sp_Rep_OrdenesPagoProveedoresCancelaciones.id_empresa
      AND h.f_comprobante::date BETWEEN desdefechacreacion::date AND hastafechacreacion::date
    ORDER BY h.f_comprobante, h.n_comprobante, d.generadorid
$$;

-- What the payment orders dated in the range paid with: each value, and each withholding made,
-- with the order's id.
CREATE FUNCTION sp_rep_Pagos_Detalle_Ingresos(id_empresa numeric, desdefechacreacion timestamp,
    hastafechacreacion timestamp)
RETURNS TABLE ("Generadorid" numeric, "Fecha" timestamp, "Orden de Pago" varchar, "Proveedor" varchar,
    "Forma de Pago" varchar, "Banco" varchar, "Numero" varchar, "Fecha Valor" timestamp, "Importe" numeric,
    "Observaciones" varchar)
LANGUAGE sql STABLE AS $$
    SELECT o.generadorid, o.fecha, o.orden_pago, o.proveedor, o.forma, o.banco, o.numero, o.fecha_valor, o.importe, o.observacion
    FROM (
        SELECT h.generadorid, h.f_comprobante AS fecha, h.n_comprobantefiscal AS orden_pago, a.nombre AS proveedor,
               v.forma_pago::varchar AS forma, CASE WHEN v.forma_pago = 'Otra Forma' THEN c.cuentanombre ELSE b.nombre END AS banco,
               v.numero, v.fecha AS fecha_valor, v.importe, v.observacion, h.n_comprobante, v.generadorid AS orden
        FROM comprobantes_header h JOIN pagos_valores v ON v.id_pagos_header = h.generadorid
        LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
        LEFT JOIN bancos b ON b.generadorid = v.id_banco
        LEFT JOIN cuentas c ON c.generadorid = v.idcuenta_otras
        WHERE h.idmodulo = 39 AND h.id_empresa = sp_rep_Pagos_Detalle_Ingresos.id_empresa
          AND h.f_comprobante::date BETWEEN desdefechacreacion::date AND hastafechacreacion::date
        UNION ALL
        SELECT h.generadorid, h.f_comprobante, h.n_comprobantefiscal, a.nombre, r.forma::varchar, NULL, NULL, h.f_comprobante,
               r.importe, NULL, h.n_comprobante, 1e18 + r.orden
        FROM comprobantes_header h
        CROSS JOIN LATERAL (VALUES ('Retención IVA', h.iva_retenc_orig, 1), ('Retención IIBB', h.iibb_retenc_orig, 2),
                                   ('Retención Ganancias', h.ig_retenc_orig, 3)) r(forma, importe, orden)
        LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
        WHERE h.idmodulo = 39 AND h.id_empresa = sp_rep_Pagos_Detalle_Ingresos.id_empresa AND r.importe <> 0
          AND h.f_comprobante::date BETWEEN desdefechacreacion::date AND hastafechacreacion::date) o
    ORDER BY o.fecha, o.n_comprobante, o.orden
$$;
