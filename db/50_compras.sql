-- Purchases (module 38): the header is a comprobantes_header row (Tipo_Ingreso 0 for the company's
-- own purchases, 1 for purchases on behalf of clients); its lines are compras_detail rows. Here: the
-- purchases list and its lines, the purchase VAT book with the payments that cancel each voucher,
-- and the expense statistics.
SET check_function_bodies = off;

CREATE SEQUENCE compras_detail_seq;
-- A purchase's lines: a service (Id_Prod_Serv) or a ledger account (Id_Cuenta), its amount
-- (SubTotal), VAT rate (Id_RP_Certificado, the PorcentajeIVA index), perceptions and the client's
-- folder it is bought for.
CREATE TABLE compras_detail (
    generadorid         numeric PRIMARY KEY DEFAULT nextval('compras_detail_seq'),
    creadopor           numeric DEFAULT 0,
    creadoel            timestamp,
    modificadopor       numeric DEFAULT 0,
    modificadoel        timestamp,
    id_compras_header   numeric NOT NULL,
    tipo                varchar,
    codigo              numeric DEFAULT 0,
    id_prod_serv        numeric DEFAULT 0,
    id_unidad_servivio  numeric DEFAULT 0,
    id_cuenta           numeric DEFAULT 0,
    precio              numeric DEFAULT 0,
    cantidad            numeric DEFAULT 0,
    subtotal            numeric DEFAULT 0,
    iva_gral_orig       numeric DEFAULT 0,
    iva_perc_orig       numeric DEFAULT 0,
    iibb_perc_orig      numeric DEFAULT 0,
    ig_perc_orig        numeric DEFAULT 0,
    iibb_perc_bsas_orig numeric DEFAULT 0,
    id_a numeric DEFAULT 0, depa varchar, id_b numeric DEFAULT 0, depb varchar,
    id_c numeric DEFAULT 0, depc varchar, id_d numeric DEFAULT 0, depd varchar, depe varchar,
    id_ubicacion        numeric DEFAULT 0,
    ubicacion_show      varchar,
    id_deposito         numeric DEFAULT 0,
    deposito            varchar,
    observaciones       varchar,
    ingreso_a_stock     varchar,
    id_rp_certificado   integer DEFAULT 0,
    fecha_certificado   timestamp,
    carpeta             varchar
);
CREATE INDEX compras_detail_header ON compras_detail (id_compras_header);

-- What a purchase line buys: the service's name, or the account's.
CREATE FUNCTION concepto_compra(d compras_detail) RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN d.tipo = 'Servicio' THEN (SELECT s.servicio FROM servicios s WHERE s.generadorid = d.id_prod_serv)
                ELSE (SELECT c.cuentanombre FROM cuentas c WHERE c.generadorid = d.id_cuenta) END
$$;

-- The company's purchases dated in the range, of a supplier (0 all), whose number contains the
-- text given and, when a folder is given, with a line or the header on that folder.
CREATE FUNCTION sp_Compras_Header_Buscador_Sel(id_empresa numeric, id_agente numeric, id_operacion numeric,
    numero varchar, desde timestamp, hasta timestamp, importe varchar, carpeta varchar)
RETURNS TABLE (generadorid numeric, nombre varchar, operacion varchar, n_comprobante varchar,
    f_comprobante timestamp, total numeric, tipo_ingreso varchar, carpeta varchar)
LANGUAGE sql STABLE AS $$
    SELECT h.generadorid, a.nombre, nombre_comprobante(h.idcomprobante, 'Factura'),
           coalesce(nullif(h.n_comprobantefiscal, ''), numero_fiscal(h.n_comprobante_letra, h.n_comprobante_sucursal, h.n_comprobante)),
           h.f_comprobante, h.total, CASE h.tipo_ingreso WHEN 1 THEN 'Terceros' ELSE 'Propio' END, h.carpeta
    FROM comprobantes_header h LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
    WHERE h.idmodulo = 38 AND h.id_empresa = sp_Compras_Header_Buscador_Sel.id_empresa
      AND (coalesce(sp_Compras_Header_Buscador_Sel.id_agente, 0) = 0 OR h.id_agente_asiento = sp_Compras_Header_Buscador_Sel.id_agente)
      AND (coalesce(sp_Compras_Header_Buscador_Sel.id_operacion, 0) = 0 OR h.idoperacion = sp_Compras_Header_Buscador_Sel.id_operacion)
      AND h.f_comprobante::date BETWEEN desde::date AND hasta::date
      AND (coalesce(numero, '') = '' OR h.n_comprobantefiscal LIKE '%' || numero || '%' OR h.n_comprobante::text = numero)
      AND (coalesce(sp_Compras_Header_Buscador_Sel.carpeta, '') = '' OR h.carpeta = sp_Compras_Header_Buscador_Sel.carpeta
           OR EXISTS (SELECT 1 FROM compras_detail d WHERE d.id_compras_header = h.generadorid
                      AND d.carpeta = sp_Compras_Header_Buscador_Sel.carpeta))
    ORDER BY h.f_comprobante, h.generadorid
$$;

-- The lines of one purchase, with the name of what each buys.
CREATE FUNCTION sp_Compras_Detail_Buscar_Simple(idheader numeric)
RETURNS TABLE (generadorid numeric, tipo varchar, id_prod_serv numeric, id_cuenta numeric,
    id_unidad_servivio numeric, cantidad numeric, subtotal numeric, carpeta varchar, id_rp_certificado integer,
    iva_perc_orig numeric, iibb_perc_bsas_orig numeric, iibb_perc_orig numeric, ig_perc_orig numeric, servicio varchar)
LANGUAGE sql STABLE AS $$
    SELECT d.generadorid, d.tipo, d.id_prod_serv, d.id_cuenta, d.id_unidad_servivio, d.cantidad, d.subtotal,
           coalesce(d.carpeta, ''), d.id_rp_certificado, d.iva_perc_orig, d.iibb_perc_bsas_orig, d.iibb_perc_orig,
           d.ig_perc_orig, concepto_compra(d)
    FROM compras_detail d WHERE d.id_compras_header = idheader ORDER BY d.generadorid
$$;

-- The purchase VAT book of the range with, for each voucher, what the payment orders cancelled of
-- it, the first order that paid it, the other vouchers that order paid and its cash and transfers.
CREATE FUNCTION sp_Rep_Iva_Compras_NU_PLS(id_empresa numeric, fechadesde timestamp, fechahasta timestamp)
RETURNS TABLE ("F_Comprobante" timestamp, "ComprobanteNombre" varchar, "N_ComprobanteFiscal" varchar,
    "Nombre" varchar, "Cuit" varchar, "Neto" numeric, "IVA" numeric, "Percepciones" numeric, "Total" numeric,
    "ImporteTotalCancelado" numeric, "FechaPrimerPago" timestamp, "PrimerOrdenPago" varchar,
    "ComprobantesIncluidosenOP" varchar, "PagoEfectivo" numeric, "PagoTransferencia" numeric)
LANGUAGE sql STABLE AS $$
    SELECT h.f_comprobante, nombre_comprobante(h.idcomprobante, 'Factura'), h.n_comprobantefiscal, a.nombre,
           a.documento_numero, h.principal_orig, h.iva_gral_orig,
           h.iva_perc_orig + h.iibb_perc_orig + h.ig_perc_orig + h.iibb_perc_bsas_orig, h.total,
           (SELECT coalesce(sum(d.total), 0) FROM pagos_detail d WHERE d.id_comprobante_header = h.generadorid),
           p.f_comprobante, p.n_comprobantefiscal,
           (SELECT string_agg(f.n_comprobantefiscal, ', ' ORDER BY f.generadorid) FROM pagos_detail d
            JOIN comprobantes_header f ON f.generadorid = d.id_comprobante_header
            WHERE d.id_pagos_header = p.generadorid AND f.generadorid <> h.generadorid),
           (SELECT coalesce(sum(v.importe), 0) FROM pagos_valores v WHERE v.id_pagos_header = p.generadorid AND v.forma_pago = 'Efectivo'),
           (SELECT coalesce(sum(v.importe), 0) FROM pagos_valores v WHERE v.id_pagos_header = p.generadorid AND v.forma_pago = 'Transferencia')
    FROM comprobantes_header h
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
    LEFT JOIN LATERAL (SELECT o.* FROM pagos_detail d JOIN comprobantes_header o ON o.generadorid = d.id_pagos_header
                       WHERE d.id_comprobante_header = h.generadorid ORDER BY o.f_comprobante, o.generadorid LIMIT 1) p ON true
    WHERE h.idmodulo = 38 AND h.id_empresa = sp_Rep_Iva_Compras_NU_PLS.id_empresa
      AND h.f_comprobante::date BETWEEN fechadesde::date AND fechahasta::date
    ORDER BY h.f_comprobante, h.generadorid
$$;

-- ------------------------------------------------------------------ expense statistics
-- Each takes the company's vouchers dated in the range; agrupado 1 sums them by concept, 0 lists
-- them one line each.

-- The lines of the purchases of one entry type (0 own, 1 on behalf of clients).
CREATE FUNCTION lineas_compras(empresa numeric, desde timestamp, hasta timestamp, tipo_ingreso smallint)
RETURNS TABLE (f_comprobante timestamp, proveedor varchar, comprobante varchar, id_prod_serv numeric,
    id_cuenta_compra numeric, concepto varchar, carpeta varchar, cantidad numeric, importe numeric)
LANGUAGE sql STABLE AS $$
    SELECT h.f_comprobante, a.nombre, h.n_comprobantefiscal, d.id_prod_serv,
           CASE WHEN d.tipo = 'Servicio' THEN coalesce(nullif(s.id_cuenta_compra, 0), d.id_cuenta) ELSE d.id_cuenta END,
           concepto_compra(d), d.carpeta, d.cantidad, d.subtotal
    FROM comprobantes_header h
    JOIN compras_detail d ON d.id_compras_header = h.generadorid
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
    LEFT JOIN servicios s ON d.tipo = 'Servicio' AND s.generadorid = d.id_prod_serv
    WHERE h.idmodulo = 38 AND h.id_empresa = empresa AND coalesce(h.tipo_ingreso, 0) = lineas_compras.tipo_ingreso
      AND h.f_comprobante::date BETWEEN desde::date AND hasta::date
$$;

CREATE FUNCTION sp_RepEstadisticoGastosComprasPropios(id_empresa numeric, fechadesde timestamp, fechahasta timestamp, agrupado integer)
RETURNS TABLE ("Id_Prod_Serv" numeric, "Id_Cuenta_Compra" numeric, "Fecha" timestamp, "Proveedor" varchar,
    "Comprobante" varchar, "Concepto" varchar, "Cuenta" varchar, "Cantidad" numeric, "Importe" numeric)
LANGUAGE sql STABLE AS $$
    SELECT l.id_prod_serv, l.id_cuenta_compra, l.f_comprobante, l.proveedor, l.comprobante, l.concepto,
           c.cuentanombre, l.cantidad, l.importe
    FROM lineas_compras(id_empresa, fechadesde, fechahasta, 0::smallint) l LEFT JOIN cuentas c ON c.generadorid = l.id_cuenta_compra
    WHERE agrupado = 0
    UNION ALL
    SELECT l.id_prod_serv, l.id_cuenta_compra, NULL, NULL, NULL, l.concepto, c.cuentanombre, sum(l.cantidad), sum(l.importe)
    FROM lineas_compras(id_empresa, fechadesde, fechahasta, 0::smallint) l LEFT JOIN cuentas c ON c.generadorid = l.id_cuenta_compra
    WHERE agrupado = 1
    GROUP BY l.id_prod_serv, l.id_cuenta_compra, l.concepto, c.cuentanombre
    ORDER BY 3, 6
$$;

CREATE FUNCTION sp_RepEstadisticoGastosComprasTerceros(id_empresa numeric, fechadesde timestamp, fechahasta timestamp, agrupado integer)
RETURNS TABLE ("Fecha" timestamp, "Proveedor" varchar, "Comprobante" varchar, "Carpeta" varchar,
    "Cliente" varchar, "Concepto" varchar, "Cantidad" numeric, "Importe" numeric)
LANGUAGE sql STABLE AS $$
    SELECT l.f_comprobante, l.proveedor, l.comprobante, l.carpeta, c."Nombre_Agente", l.concepto, l.cantidad, l.importe
    FROM lineas_compras(id_empresa, fechadesde, fechahasta, 1::smallint) l
    LEFT JOIN LATERAL sp_Movimientos_Carpeta_Cliente(id_empresa, l.carpeta, 0) c ON true
    WHERE agrupado = 0
    UNION ALL
    SELECT NULL, NULL, NULL, NULL, NULL, l.concepto, sum(l.cantidad), sum(l.importe)
    FROM lineas_compras(id_empresa, fechadesde, fechahasta, 1::smallint) l
    WHERE agrupado = 1
    GROUP BY l.concepto
    ORDER BY 1, 6
$$;

-- The expense reports' (module 80) entry lines on the debit side: those charged to no folder are
-- the company's own expenses, those charged to a client's folder are expenses on its behalf.
CREATE FUNCTION lineas_rendiciones(empresa numeric, desde timestamp, hasta timestamp, de_terceros boolean)
RETURNS TABLE (fechaasiento timestamp, rendicion varchar, cuenta varchar, carpeta varchar, observaciones varchar, importe numeric)
LANGUAGE sql STABLE AS $$
    SELECT x.fechaasiento, coalesce(nullif(x.n_comprobantefiscal, ''), x.n_comprobante::text), c.cuentanombre,
           x.carpeta, x.observaciones, x.principal_orig * coalesce(nullif(x.tipodecambio, 0), 1)
    FROM asientos x LEFT JOIN cuentas c ON c.generadorid = x.id_cuenta
    WHERE x.idmodulo = 80 AND x.id_empresa = empresa AND x.principal_orig > 0
      AND x.fechaasiento::date BETWEEN desde::date AND hasta::date
      AND (coalesce(x.carpeta, '') <> '') = de_terceros
$$;

CREATE FUNCTION sp_RepEstadisticoRendicionesPropias(id_empresa numeric, fechadesde timestamp, fechahasta timestamp, agrupado integer)
RETURNS TABLE ("Fecha" timestamp, "Rendicion" varchar, "Cuenta" varchar, "Observaciones" varchar, "Importe" numeric)
LANGUAGE sql STABLE AS $$
    SELECT l.fechaasiento, l.rendicion, l.cuenta, l.observaciones, l.importe
    FROM lineas_rendiciones(id_empresa, fechadesde, fechahasta, false) l WHERE agrupado = 0
    UNION ALL
    SELECT NULL, NULL, l.cuenta, NULL, sum(l.importe)
    FROM lineas_rendiciones(id_empresa, fechadesde, fechahasta, false) l WHERE agrupado = 1 GROUP BY l.cuenta
    ORDER BY 1, 3
$$;

CREATE FUNCTION sp_RepEstadisticoRendicionesTerceros(id_empresa numeric, fechadesde timestamp, fechahasta timestamp, agrupado integer)
RETURNS TABLE ("Fecha" timestamp, "Rendicion" varchar, "Carpeta" varchar, "Cuenta" varchar, "Observaciones" varchar, "Importe" numeric)
LANGUAGE sql STABLE AS $$
    SELECT l.fechaasiento, l.rendicion, l.carpeta, l.cuenta, l.observaciones, l.importe
    FROM lineas_rendiciones(id_empresa, fechadesde, fechahasta, true) l WHERE agrupado = 0
    UNION ALL
    SELECT NULL, NULL, l.carpeta, l.cuenta, NULL, sum(l.importe)
    FROM lineas_rendiciones(id_empresa, fechadesde, fechahasta, true) l WHERE agrupado = 1 GROUP BY l.carpeta, l.cuenta
    ORDER BY 1, 3, 4
$$;

-- Management balance by month: what was invoiced (sales, net of VAT) against the company's own
-- expenses (its own purchases and expense reports).
CREATE FUNCTION sp_RepEstadisticoBalanceGestion(id_empresa numeric, fechadesde timestamp, fechahasta timestamp, agrupado integer)
RETURNS TABLE ("Mes" varchar, "Tipo" varchar, "Concepto" varchar, "Importe" numeric)
LANGUAGE sql STABLE AS $$
    SELECT m.mes, m.tipo, m.concepto, sum(m.importe)
    FROM (SELECT to_char(h.f_comprobante, 'YYYY-MM') AS mes, 'Ingresos' AS tipo, 'Ventas' AS concepto, h.principal_orig AS importe
          FROM comprobantes_header h
          WHERE h.idmodulo = 24 AND h.id_empresa = sp_RepEstadisticoBalanceGestion.id_empresa
            AND h.f_comprobante::date BETWEEN fechadesde::date AND fechahasta::date
          UNION ALL
          SELECT to_char(l.f_comprobante, 'YYYY-MM'), 'Egresos', coalesce(l.concepto, ''), -l.importe
          FROM lineas_compras(id_empresa, fechadesde, fechahasta, 0::smallint) l
          UNION ALL
          SELECT to_char(l.fechaasiento, 'YYYY-MM'), 'Egresos', coalesce(l.cuenta, ''), -l.importe
          FROM lineas_rendiciones(id_empresa, fechadesde, fechahasta, false) l) m
    GROUP BY m.mes, m.tipo, m.concepto
    ORDER BY 1, 2 DESC, 3
$$;
