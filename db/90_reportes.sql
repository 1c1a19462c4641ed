-- General reports and the tax authority's exports: the system movements and the transactions book
-- (frmMain's grids), the purchases and sales regime RG 3685 and the digital VAT book RG 4597, and
-- the withholdings and perceptions of SICORE and SIFERE.
--
-- The exports return their rows already laid out as the regime's import file asks: each column is
-- one field of the layout at its fixed width (amounts without the decimal point and zero padded,
-- texts padded with blanks), in the order of the file, so the screen writes a row as its columns
-- one after the other. They read the voucher headers of comprobantes_header: sales (module 24),
-- purchases (38), receipts (25) and payment orders (39). A sales voucher with estado 1 is voided.
SET check_function_bodies = off;

-- ------------------------------------------------------------------ general reports

-- What was done in the system between two creation dates: every voucher of every module, who made
-- it and when.
CREATE FUNCTION sp_Rep_Movimientos_del_Sistema(id_empresa integer, desdefechacreacion timestamp, hastafechacreacion timestamp)
RETURNS TABLE ("Fecha Creacion" timestamp, "Usuario" varchar, "Movimiento" varchar, "Comprobante" varchar,
    "Numero" varchar, "Fecha Asiento" timestamp, "Asiento" numeric, "Agente" varchar, "Total" numeric,
    "Modificado El" timestamp)
LANGUAGE sql STABLE AS $$
    SELECT h.creadoel, u.usuarionombre, nombre_movimiento(h.idmodulo, h.idoperacion, h.n_asientoglobal),
           nombre_comprobante(h.idcomprobante, nombre_movimiento(h.idmodulo, h.idoperacion, h.n_asientoglobal)),
           coalesce(h.n_comprobantefiscal, h.n_comprobante::varchar), h.fechaasiento, h.n_asientoport,
           coalesce(a.nombre, h.nombre_proveedor_generico), h.total, h.modificadoel
    FROM comprobantes_header h
    LEFT JOIN usuarios u ON u.generadorid = h.creadopor
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
    WHERE h.id_empresa = sp_Rep_Movimientos_del_Sistema.id_empresa
      AND h.creadoel::date BETWEEN desdefechacreacion::date AND hastafechacreacion::date
    ORDER BY h.creadoel, h.generadorid
$$;

-- The transactions book: the journal lines written between two creation dates, entry by entry,
-- with the debit and the credit of each line in pesos.
CREATE FUNCTION sp_Rep_Transacciones(id_empresa integer, desdefechacreacion timestamp, hastafechacreacion timestamp)
RETURNS TABLE ("Asiento" numeric, "Fecha Asiento" timestamp, "Movimiento" varchar, "Comprobante" varchar,
    "Cuenta" varchar, "Agente" varchar, "Debe" numeric, "Haber" numeric, "Observaciones" varchar,
    "Fecha Creacion" timestamp, "Usuario" varchar)
LANGUAGE sql STABLE AS $$
    SELECT l.n_asientoport, l.fechaasiento, nombre_movimiento(l.idmodulo, l.idoperacion, l.n_asientoglobal),
           l.n_comprobantefiscal, c.cuentanombre, a.nombre,
           CASE WHEN l.principal_orig > 0 THEN round(l.principal_orig * coalesce(nullif(l.tipodecambio, 0), 1), 2) ELSE 0 END,
           CASE WHEN l.principal_orig < 0 THEN round(-l.principal_orig * coalesce(nullif(l.tipodecambio, 0), 1), 2) ELSE 0 END,
           l.observaciones, l.creadoel, u.usuarionombre
    FROM asientos l
    LEFT JOIN cuentas c ON c.generadorid = l.id_cuenta
    LEFT JOIN agentes a ON a.generadorid = l.id_agente_asiento
    LEFT JOIN usuarios u ON u.generadorid = l.creadopor
    WHERE l.id_empresa = sp_Rep_Transacciones.id_empresa
      AND coalesce(l.creadoel, l.fechaasiento)::date BETWEEN desdefechacreacion::date AND hastafechacreacion::date
    ORDER BY l.n_asientoglobal, l.generadorid
$$;

-- ------------------------------------------------------------------ fields of the export files

-- An amount in cents, zero padded to the width (a negative one starts with '-').
CREATE FUNCTION afip_importe(v numeric, ancho integer) RETURNS varchar LANGUAGE sql IMMUTABLE AS $$
    SELECT (CASE WHEN coalesce(v, 0) < 0 THEN '-' || lpad(round(-v * 100)::bigint::text, ancho - 1, '0')
                 ELSE lpad(round(coalesce(v, 0) * 100)::bigint::text, ancho, '0') END)::varchar
$$;

-- An amount with a decimal comma and two decimals, zero padded to the width (SICORE, SIFERE).
CREATE FUNCTION afip_importe_coma(v numeric, ancho integer) RETURNS varchar LANGUAGE sql IMMUTABLE AS $$
    SELECT (CASE WHEN coalesce(v, 0) < 0 THEN '-' || lpad(replace(to_char(-v, 'FM999999999999990.00'), '.', ','), ancho - 1, '0')
                 ELSE lpad(replace(to_char(coalesce(v, 0), 'FM999999999999990.00'), '.', ','), ancho, '0') END)::varchar
$$;

-- A text cut or padded with blanks to the width.
CREATE FUNCTION afip_texto(t varchar, ancho integer) RETURNS varchar LANGUAGE sql IMMUTABLE AS $$
    SELECT rpad(coalesce(t, ''), ancho, ' ')::varchar
$$;

-- The digits of a text (a CUIT, a number), zero padded to the width.
CREATE FUNCTION afip_numero(t varchar, ancho integer) RETURNS varchar LANGUAGE sql IMMUTABLE AS $$
    SELECT lpad(coalesce(nullif(regexp_replace(coalesce(t, ''), '\D', '', 'g'), ''), '0'), ancho, '0')::varchar
$$;

-- A CUIT written NN-NNNNNNNN-N.
CREATE FUNCTION afip_cuit_guiones(t varchar) RETURNS varchar LANGUAGE sql IMMUTABLE AS $$
    SELECT regexp_replace(afip_numero(t, 11), '^(\d{2})(\d{8})(\d)$', '\1-\2-\3')::varchar
$$;

-- The tax authority's code of a voucher: the one of its type, else that of an invoice of its letter.
CREATE FUNCTION afip_tipo(idcomprobante numeric, letra varchar) RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT nullif(t.codigoafip, 0)::integer FROM tiposdecomprobantes t
                     WHERE t.comprobanteid = idcomprobante ORDER BY t.generadorid LIMIT 1),
                    CASE upper(trim(coalesce(letra, ''))) WHEN 'B' THEN 6 WHEN 'C' THEN 11 ELSE 1 END)
$$;

-- The code of a VAT rate from the net amount and its VAT (3 is 0 %, 4 10,5 %, 5 21 %, 6 27 %, 8 5 %, 9 2,5 %).
CREATE FUNCTION afip_alicuota(neto numeric, iva numeric) RETURNS varchar LANGUAGE sql IMMUTABLE AS $$
    SELECT lpad((CASE WHEN coalesce(neto, 0) = 0 OR coalesce(iva, 0) = 0 THEN 3
                      ELSE CASE round(iva * 100 / neto, 1) WHEN 10.5 THEN 4 WHEN 27 THEN 6 WHEN 5 THEN 8 WHEN 2.5 THEN 9 ELSE 5 END
                 END)::text, 4, '0')::varchar
$$;

-- The point of sale and the number of a voucher, from its columns or else from its fiscal number
-- (A 0001-00000123).
CREATE FUNCTION afip_sucursal(h comprobantes_header) RETURNS varchar LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce(nullif(regexp_replace(coalesce(h.n_comprobante_sucursal, ''), '\D', '', 'g'), ''),
                    substring(coalesce(h.n_comprobantefiscal, '') from '(\d+)-'), '0')::varchar
$$;

CREATE FUNCTION afip_nro(h comprobantes_header) RETURNS varchar LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce(nullif(coalesce(h.n_comprobante, 0), 0)::text,
                    substring(coalesce(h.n_comprobantefiscal, '') from '-(\d+)'),
                    nullif(regexp_replace(coalesce(h.n_comprobantefiscal, ''), '\D', '', 'g'), ''), '0')::varchar
$$;

-- The vouchers of a module of the company whose entry date falls in the month.
CREATE FUNCTION comprobantes_periodo(empresa integer, modulo integer, mes integer, anio integer)
RETURNS SETOF comprobantes_header LANGUAGE sql STABLE AS $$
    SELECT * FROM comprobantes_header h
    WHERE h.id_empresa = empresa AND h.idmodulo = modulo
      AND date_trunc('month', coalesce(h.fechaasiento, h.f_comprobante)) = make_date(anio, mes, 1)
    ORDER BY coalesce(h.f_comprobante, h.fechaasiento), h.generadorid
$$;

-- ------------------------------------------------------------------ RG 3685 / RG 4597: sales

-- The sales vouchers of the period (not voided), one line of the sales vouchers file each.
CREATE FUNCTION sp_Exp_RG3685_VENTAS(id_empresa integer, periodo_mes integer, periodo_anio integer)
RETURNS TABLE ("Fecha" varchar, "Tipo" varchar, "PuntoVenta" varchar, "Numero" varchar, "NumeroHasta" varchar,
    "CodigoDocumento" varchar, "NumeroDocumento" varchar, "Nombre" varchar, "Total" varchar, "NoGravado" varchar,
    "PercepcionNoCategorizados" varchar, "Exento" varchar, "PercepcionesNacionales" varchar, "PercepcionesIIBB" varchar,
    "PercepcionesMunicipales" varchar, "ImpuestosInternos" varchar, "Moneda" varchar, "TipoCambio" varchar,
    "CantidadAlicuotas" varchar, "CodigoOperacion" varchar, "OtrosTributos" varchar, "FechaVencimientoPago" varchar)
LANGUAGE sql STABLE AS $$
    SELECT to_char(coalesce(h.f_comprobante, h.fechaasiento), 'YYYYMMDD')::varchar,
           lpad(afip_tipo(h.idcomprobante, h.n_comprobante_letra)::text, 3, '0')::varchar,
           afip_numero(afip_sucursal(h), 5), afip_numero(afip_nro(h), 20), afip_numero(afip_nro(h), 20),
           CASE WHEN afip_numero(a.documento_numero, 11) = '00000000000' THEN '99' ELSE '80' END::varchar,
           afip_numero(a.documento_numero, 20), afip_texto(coalesce(a.nombre, h.nombre_proveedor_generico), 30),
           afip_importe(h.total, 15), afip_importe(0, 15), afip_importe(0, 15),
           afip_importe(CASE WHEN coalesce(h.iva_gral_orig, 0) = 0 THEN h.principal_orig ELSE 0 END, 15),
           afip_importe(coalesce(h.iva_perc_orig, 0) + coalesce(h.ig_perc_orig, 0), 15),
           afip_importe(coalesce(h.iibb_perc_orig, 0) + coalesce(h.iibb_perc_bsas_orig, 0), 15),
           afip_importe(0, 15), afip_importe(0, 15),
           (CASE WHEN h.idmonedaop = 2 THEN 'DOL' ELSE 'PES' END)::varchar,
           lpad(round(coalesce(nullif(h.tipodecambio, 0), 1) * 1000000)::bigint::text, 10, '0')::varchar,
           '1'::varchar, (CASE WHEN coalesce(h.iva_gral_orig, 0) = 0 THEN 'E' ELSE '0' END)::varchar,
           afip_importe(0, 15), to_char(coalesce(h.f_vencimiento, h.f_comprobante, h.fechaasiento), 'YYYYMMDD')::varchar
    FROM comprobantes_periodo(id_empresa, 24, periodo_mes, periodo_anio) h
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
    WHERE coalesce(h.estado, 0) <> 1
$$;

-- The VAT rate lines of those sales vouchers: one per voucher, its net amount taxed and its VAT.
CREATE FUNCTION sp_Exp_RG3685_VENTAS_ALICUOTAS(id_empresa integer, periodo_mes integer, periodo_anio integer)
RETURNS TABLE ("Tipo" varchar, "PuntoVenta" varchar, "Numero" varchar, "NetoGravado" varchar, "Alicuota" varchar,
    "ImpuestoLiquidado" varchar)
LANGUAGE sql STABLE AS $$
    SELECT lpad(afip_tipo(h.idcomprobante, h.n_comprobante_letra)::text, 3, '0')::varchar,
           afip_numero(afip_sucursal(h), 5), afip_numero(afip_nro(h), 20),
           afip_importe(CASE WHEN coalesce(h.iva_gral_orig, 0) = 0 THEN 0 ELSE h.principal_orig END, 15),
           afip_alicuota(h.principal_orig, h.iva_gral_orig), afip_importe(h.iva_gral_orig, 15)
    FROM comprobantes_periodo(id_empresa, 24, periodo_mes, periodo_anio) h
    WHERE coalesce(h.estado, 0) <> 1
$$;

-- The voided sales vouchers of the period, laid out as the sales vouchers with every amount zero
-- (the digital VAT book lists them among the sales).
CREATE FUNCTION sp_Exp_RG4597_COMPROBANTES_ANULADOS(id_empresa integer, periodo_mes integer, periodo_anio integer)
RETURNS TABLE ("Fecha" varchar, "Tipo" varchar, "PuntoVenta" varchar, "Numero" varchar, "NumeroHasta" varchar,
    "CodigoDocumento" varchar, "NumeroDocumento" varchar, "Nombre" varchar, "Total" varchar, "NoGravado" varchar,
    "PercepcionNoCategorizados" varchar, "Exento" varchar, "PercepcionesNacionales" varchar, "PercepcionesIIBB" varchar,
    "PercepcionesMunicipales" varchar, "ImpuestosInternos" varchar, "Moneda" varchar, "TipoCambio" varchar,
    "CantidadAlicuotas" varchar, "CodigoOperacion" varchar, "OtrosTributos" varchar, "FechaVencimientoPago" varchar)
LANGUAGE sql STABLE AS $$
    SELECT to_char(coalesce(h.f_comprobante, h.fechaasiento), 'YYYYMMDD')::varchar,
           lpad(afip_tipo(h.idcomprobante, h.n_comprobante_letra)::text, 3, '0')::varchar,
           afip_numero(afip_sucursal(h), 5), afip_numero(afip_nro(h), 20), afip_numero(afip_nro(h), 20),
           '99'::varchar, afip_numero('', 20), afip_texto('COMPROBANTE ANULADO', 30),
           afip_importe(0, 15), afip_importe(0, 15), afip_importe(0, 15), afip_importe(0, 15), afip_importe(0, 15),
           afip_importe(0, 15), afip_importe(0, 15), afip_importe(0, 15), 'PES'::varchar, '0001000000'::varchar,
           '0'::varchar, 'N'::varchar, afip_importe(0, 15), '00000000'::varchar
    FROM comprobantes_periodo(id_empresa, 24, periodo_mes, periodo_anio) h
    WHERE h.estado = 1
$$;

-- ------------------------------------------------------------------ RG 3685 / RG 4597: purchases

-- The purchases of a period, gathered by sp_Exp_RG3685_ArmarDatosTablaCompras for the files that
-- follow: an import dispatch (voucher code 66) carries its dispatch number.
CREATE TABLE exp_rg3685_compras (
    id_empresa      integer NOT NULL,
    periodo         date NOT NULL,
    id_comp_header  numeric NOT NULL,
    fecha           timestamp,
    tipo            integer,
    punto_venta     varchar,
    numero          varchar,
    despacho        varchar,
    cuit            varchar,
    nombre          varchar,
    total           numeric,
    neto            numeric,
    iva             numeric,
    percepcion_iva  numeric,
    percepcion_nac  numeric,
    percepcion_iibb numeric,
    moneda          integer,
    tipodecambio    numeric
);

CREATE FUNCTION sp_Exp_RG3685_ArmarDatosTablaCompras(id_empresa integer, periodo_mes integer, periodo_anio integer)
RETURNS TABLE ("Comprobantes" integer) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    p date := make_date(periodo_anio, periodo_mes, 1);
BEGIN
    DELETE FROM exp_rg3685_compras c WHERE c.id_empresa = id_empresa AND c.periodo = p;
    INSERT INTO exp_rg3685_compras
    SELECT id_empresa, p, h.generadorid, coalesce(h.f_comprobante, h.fechaasiento),
           afip_tipo(h.idcomprobante, h.n_comprobante_letra), afip_sucursal(h), afip_nro(h),
           CASE WHEN afip_tipo(h.idcomprobante, h.n_comprobante_letra) = 66 THEN coalesce(h.n_comprobantefiscal, '') ELSE '' END,
           coalesce(a.documento_numero, h.documento_numero_generico), coalesce(a.nombre, h.nombre_proveedor_generico),
           h.total, h.principal_orig, h.iva_gral_orig, h.iva_perc_orig, h.ig_perc_orig,
           coalesce(h.iibb_perc_orig, 0) + coalesce(h.iibb_perc_bsas_orig, 0), h.idmonedaop, h.tipodecambio
    FROM comprobantes_periodo(id_empresa, 38, periodo_mes, periodo_anio) h
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento;
    RETURN QUERY SELECT count(*)::integer FROM exp_rg3685_compras c WHERE c.id_empresa = id_empresa AND c.periodo = p;
END $$;

-- The purchase vouchers of the period, one line of the purchase vouchers file each.
CREATE FUNCTION sp_Exp_RG3685_COMPRAS(id_empresa integer, periodo_mes integer, periodo_anio integer)
RETURNS TABLE ("Fecha" varchar, "Tipo" varchar, "PuntoVenta" varchar, "Numero" varchar, "DespachoImportacion" varchar,
    "CodigoDocumento" varchar, "NumeroDocumento" varchar, "Nombre" varchar, "Total" varchar, "NoGravado" varchar,
    "Exento" varchar, "PercepcionesIVA" varchar, "PercepcionesNacionales" varchar, "PercepcionesIIBB" varchar,
    "PercepcionesMunicipales" varchar, "ImpuestosInternos" varchar, "Moneda" varchar, "TipoCambio" varchar,
    "CantidadAlicuotas" varchar, "CodigoOperacion" varchar, "CreditoFiscalComputable" varchar, "OtrosTributos" varchar,
    "CuitCorredor" varchar, "DenominacionCorredor" varchar, "IvaComision" varchar)
LANGUAGE sql STABLE AS $$
    SELECT to_char(c.fecha, 'YYYYMMDD')::varchar, lpad(c.tipo::text, 3, '0')::varchar, afip_numero(c.punto_venta, 5),
           afip_numero(CASE WHEN c.tipo = 66 THEN '0' ELSE c.numero END, 20), afip_texto(c.despacho, 16),
           '80'::varchar, afip_numero(c.cuit, 20), afip_texto(c.nombre, 30), afip_importe(c.total, 15),
           afip_importe(0, 15), afip_importe(CASE WHEN coalesce(c.iva, 0) = 0 THEN c.neto ELSE 0 END, 15),
           afip_importe(c.percepcion_iva, 15), afip_importe(c.percepcion_nac, 15), afip_importe(c.percepcion_iibb, 15),
           afip_importe(0, 15), afip_importe(0, 15), (CASE WHEN c.moneda = 2 THEN 'DOL' ELSE 'PES' END)::varchar,
           lpad(round(coalesce(nullif(c.tipodecambio, 0), 1) * 1000000)::bigint::text, 10, '0')::varchar,
           '1'::varchar, (CASE WHEN coalesce(c.iva, 0) = 0 THEN 'E' ELSE '0' END)::varchar, afip_importe(c.iva, 15),
           afip_importe(0, 15), afip_numero('', 11), afip_texto('', 30), afip_importe(0, 15)
    FROM exp_rg3685_compras c
    WHERE c.id_empresa = sp_Exp_RG3685_COMPRAS.id_empresa AND c.periodo = make_date(periodo_anio, periodo_mes, 1)
    ORDER BY c.fecha, c.id_comp_header
$$;

-- The VAT rate lines of the purchase vouchers that are not import dispatches.
CREATE FUNCTION sp_Exp_RG3685_COMPRAS_ALICUOTAS(id_empresa integer, periodo_mes integer, periodo_anio integer)
RETURNS TABLE ("Tipo" varchar, "PuntoVenta" varchar, "Numero" varchar, "CodigoDocumento" varchar,
    "NumeroDocumento" varchar, "NetoGravado" varchar, "Alicuota" varchar, "ImpuestoLiquidado" varchar)
LANGUAGE sql STABLE AS $$
    SELECT lpad(c.tipo::text, 3, '0')::varchar, afip_numero(c.punto_venta, 5), afip_numero(c.numero, 20), '80'::varchar,
           afip_numero(c.cuit, 20), afip_importe(CASE WHEN coalesce(c.iva, 0) = 0 THEN 0 ELSE c.neto END, 15),
           afip_alicuota(c.neto, c.iva), afip_importe(c.iva, 15)
    FROM exp_rg3685_compras c
    WHERE c.id_empresa = sp_Exp_RG3685_COMPRAS_ALICUOTAS.id_empresa AND c.periodo = make_date(periodo_anio, periodo_mes, 1)
      AND c.tipo <> 66
    ORDER BY c.fecha, c.id_comp_header
$$;

-- The VAT rate lines of the import dispatches.
CREATE FUNCTION sp_Exp_RG3685_DESPACHOS_ALICUOTAS(id_empresa integer, periodo_mes integer, periodo_anio integer)
RETURNS TABLE ("DespachoImportacion" varchar, "NetoGravado" varchar, "Alicuota" varchar, "ImpuestoLiquidado" varchar)
LANGUAGE sql STABLE AS $$
    SELECT afip_texto(c.despacho, 16), afip_importe(CASE WHEN coalesce(c.iva, 0) = 0 THEN 0 ELSE c.neto END, 15),
           afip_alicuota(c.neto, c.iva), afip_importe(c.iva, 15)
    FROM exp_rg3685_compras c
    WHERE c.id_empresa = sp_Exp_RG3685_DESPACHOS_ALICUOTAS.id_empresa AND c.periodo = make_date(periodo_anio, periodo_mes, 1)
      AND c.tipo = 66
    ORDER BY c.fecha, c.id_comp_header
$$;

-- ------------------------------------------------------------------ SICORE

-- A withholding or perception line of SICORE's import file: voucher code, its date, number and
-- amount, tax, regime, operation (1 withholding, 2 perception), base, date, condition, suspended,
-- amount withheld, exclusion, bulletin date, document type and number, certificate number.
CREATE FUNCTION sicore_linea(h comprobantes_header, codigo varchar, impuesto varchar, regimen varchar,
    operacion varchar, base numeric, importe numeric, cuit varchar)
RETURNS TABLE ("CodigoComprobante" varchar, "FechaComprobante" varchar, "NumeroComprobante" varchar,
    "ImporteComprobante" varchar, "Impuesto" varchar, "Regimen" varchar, "Operacion" varchar, "Base" varchar,
    "FechaRetencion" varchar, "Condicion" varchar, "Suspendidos" varchar, "ImporteRetencion" varchar,
    "Exclusion" varchar, "FechaBoletin" varchar, "TipoDocumento" varchar, "NumeroDocumento" varchar,
    "Certificado" varchar)
LANGUAGE sql IMMUTABLE AS $$
    SELECT codigo, to_char(coalesce(h.f_comprobante, h.fechaasiento), 'DD/MM/YYYY')::varchar,
           afip_numero(afip_sucursal(h) || lpad(afip_nro(h), 8, '0'), 16), afip_importe_coma(h.total, 16), impuesto,
           afip_numero(regimen, 3), operacion, afip_importe_coma(base, 14),
           to_char(coalesce(h.fechaasiento, h.f_comprobante), 'DD/MM/YYYY')::varchar, '01'::varchar, '0'::varchar,
           afip_importe_coma(importe, 14), '000,00'::varchar, afip_texto('', 10), '80'::varchar,
           afip_texto(afip_numero(cuit, 11), 20), afip_numero(afip_nro(h), 14)
$$;

-- The income-tax withholdings made in the payment orders of the period (tax 217, the regime of the
-- supplier's scale).
CREATE FUNCTION sp_Exp_Retenciones_SICORE(id_empresa integer, periodo_mes integer, periodo_anio integer)
RETURNS TABLE ("CodigoComprobante" varchar, "FechaComprobante" varchar, "NumeroComprobante" varchar,
    "ImporteComprobante" varchar, "Impuesto" varchar, "Regimen" varchar, "Operacion" varchar, "Base" varchar,
    "FechaRetencion" varchar, "Condicion" varchar, "Suspendidos" varchar, "ImporteRetencion" varchar,
    "Exclusion" varchar, "FechaBoletin" varchar, "TipoDocumento" varchar, "NumeroDocumento" varchar,
    "Certificado" varchar)
LANGUAGE sql STABLE AS $$
    SELECT l.* FROM comprobantes_periodo(id_empresa, 39, periodo_mes, periodo_anio) h
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
    LEFT JOIN regimen_ig r ON r.generadorid = a.id_regimen_ig,
    LATERAL sicore_linea(h, '06', '217', r.codigo, '1', h.total, h.ig_retenc_orig, a.documento_numero) l
    WHERE coalesce(h.ig_retenc_orig, 0) <> 0
$$;

-- The VAT withholdings made in the payment orders of the period (tax 767) under the regime given.
CREATE FUNCTION sp_Exp_Retenciones_IVA_v2(id_empresa integer, periodo_mes integer, periodo_anio integer, regimen varchar)
RETURNS TABLE ("CodigoComprobante" varchar, "FechaComprobante" varchar, "NumeroComprobante" varchar,
    "ImporteComprobante" varchar, "Impuesto" varchar, "Regimen" varchar, "Operacion" varchar, "Base" varchar,
    "FechaRetencion" varchar, "Condicion" varchar, "Suspendidos" varchar, "ImporteRetencion" varchar,
    "Exclusion" varchar, "FechaBoletin" varchar, "TipoDocumento" varchar, "NumeroDocumento" varchar,
    "Certificado" varchar)
LANGUAGE sql STABLE AS $$
    SELECT l.* FROM comprobantes_periodo(id_empresa, 39, periodo_mes, periodo_anio) h
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento,
    LATERAL sicore_linea(h, '06', '767', regimen, '1', h.total, h.iva_retenc_orig, a.documento_numero) l
    WHERE coalesce(h.iva_retenc_orig, 0) <> 0
$$;

-- The VAT perceptions made in the sales vouchers of the period (tax 767) under the regime given.
CREATE FUNCTION sp_Exp_Percepciones_IVA_v2(id_empresa integer, periodo_mes integer, periodo_anio integer, regimen varchar)
RETURNS TABLE ("CodigoComprobante" varchar, "FechaComprobante" varchar, "NumeroComprobante" varchar,
    "ImporteComprobante" varchar, "Impuesto" varchar, "Regimen" varchar, "Operacion" varchar, "Base" varchar,
    "FechaRetencion" varchar, "Condicion" varchar, "Suspendidos" varchar, "ImporteRetencion" varchar,
    "Exclusion" varchar, "FechaBoletin" varchar, "TipoDocumento" varchar, "NumeroDocumento" varchar,
    "Certificado" varchar)
LANGUAGE sql STABLE AS $$
    SELECT l.* FROM comprobantes_periodo(id_empresa, 24, periodo_mes, periodo_anio) h
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento,
    LATERAL sicore_linea(h, '01', '767', regimen, '2', h.principal_orig, h.iva_perc_orig, a.documento_numero) l
    WHERE coalesce(h.iva_perc_orig, 0) <> 0 AND coalesce(h.estado, 0) <> 1
$$;

-- The subjects of those lines, once each: CUIT, name, address, city, province, postal code and
-- document type.
CREATE FUNCTION sp_Exp_Retenciones_SICORE_Sujetos(id_empresa integer, periodo_mes integer, periodo_anio integer)
RETURNS TABLE ("Cuit" varchar, "Denominacion" varchar, "Domicilio" varchar, "Localidad" varchar,
    "Provincia" varchar, "CodigoPostal" varchar, "TipoDocumento" varchar)
LANGUAGE sql STABLE AS $$
    SELECT afip_numero(a.documento_numero, 11), afip_texto(a.nombre, 20), afip_texto(a.direccion, 20),
           afip_texto(a.ciudad, 20), afip_numero(a.id_provincia::text, 2), afip_texto(a.codigo_postal, 8), '80'::varchar
    FROM agentes a
    WHERE a.generadorid IN (
        SELECT h.id_agente_asiento FROM comprobantes_periodo(id_empresa, 39, periodo_mes, periodo_anio) h
        WHERE coalesce(h.ig_retenc_orig, 0) <> 0 OR coalesce(h.iva_retenc_orig, 0) <> 0
        UNION
        SELECT h.id_agente_asiento FROM comprobantes_periodo(id_empresa, 24, periodo_mes, periodo_anio) h
        WHERE coalesce(h.iva_perc_orig, 0) <> 0 AND coalesce(h.estado, 0) <> 1)
    ORDER BY a.nombre
$$;

-- ------------------------------------------------------------------ SIFERE

-- The jurisdiction code (901 and on) of a voucher or of its agent.
CREATE FUNCTION sifere_jurisdiccion(h comprobantes_header, a agentes) RETURNS varchar LANGUAGE sql IMMUTABLE AS $$
    SELECT afip_numero(coalesce(nullif(regexp_replace(coalesce(h.jurisdiccion, ''), '\D', '', 'g'), ''),
                                nullif(regexp_replace(coalesce(a.jurisdiccion, ''), '\D', '', 'g'), ''), '0'), 3)
$$;

-- The gross-income withholdings the clients made on the receipts of the period: jurisdiction,
-- agent's CUIT, date, branch and certificate number, voucher type and letter, original voucher
-- number and amount withheld.
CREATE FUNCTION sp_Exp_Retenciones_SIFERE(id_empresa integer, periodo_mes integer, periodo_anio integer)
RETURNS TABLE ("Jurisdiccion" varchar, "Cuit" varchar, "Fecha" varchar, "Sucursal" varchar, "Constancia" varchar,
    "TipoComprobante" varchar, "Letra" varchar, "NumeroComprobante" varchar, "Importe" varchar)
LANGUAGE sql STABLE AS $$
    SELECT sifere_jurisdiccion(h, a), afip_cuit_guiones(a.documento_numero),
           to_char(coalesce(h.f_comprobante, h.fechaasiento), 'DD/MM/YYYY')::varchar, afip_numero(afip_sucursal(h), 4),
           afip_numero(afip_nro(h), 16), 'R'::varchar, afip_texto(upper(left(coalesce(h.n_comprobante_letra, ''), 1)), 1),
           afip_numero(afip_sucursal(h) || lpad(afip_nro(h), 8, '0'), 20), afip_importe_coma(h.iibb_retenc_orig, 11)
    FROM comprobantes_periodo(id_empresa, 25, periodo_mes, periodo_anio) h
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
    WHERE coalesce(h.iibb_retenc_orig, 0) <> 0
$$;

-- The gross-income perceptions the suppliers charged on the purchases of the period: jurisdiction,
-- agent's CUIT, date, point of sale, number, voucher type and letter, amount perceived.
CREATE FUNCTION sp_Exp_Percepciones_SIFERE(id_empresa integer, periodo_mes integer, periodo_anio integer)
RETURNS TABLE ("Jurisdiccion" varchar, "Cuit" varchar, "Fecha" varchar, "PuntoVenta" varchar, "Numero" varchar,
    "TipoComprobante" varchar, "Letra" varchar, "Importe" varchar)
LANGUAGE sql STABLE AS $$
    SELECT sifere_jurisdiccion(h, a), afip_cuit_guiones(coalesce(a.documento_numero, h.documento_numero_generico)),
           to_char(coalesce(h.f_comprobante, h.fechaasiento), 'DD/MM/YYYY')::varchar, afip_numero(afip_sucursal(h), 4),
           afip_numero(afip_nro(h), 8), 'F'::varchar, afip_texto(upper(left(coalesce(h.n_comprobante_letra, ''), 1)), 1),
           afip_importe_coma(coalesce(h.iibb_perc_orig, 0) + coalesce(h.iibb_perc_bsas_orig, 0), 11)
    FROM comprobantes_periodo(id_empresa, 38, periodo_mes, periodo_anio) h
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
    WHERE coalesce(h.iibb_perc_orig, 0) + coalesce(h.iibb_perc_bsas_orig, 0) <> 0
$$;
