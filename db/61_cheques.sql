-- Own cheques (the 'Cheque Propio' values of the payment orders) and third-party cheques (the
-- portfolio, valores_en_cartera: Estado 0 in portfolio, 1 delivered by a payment order, 2
-- deposited, 3 rejected or returned), and the entry of a rejected cheque (module 47, operation 27).
-- Accounts: see db/52_cobranzas.sql.
SET check_function_bodies = off;

-- What became of an own cheque after it was issued, when the main accounting program records it:
-- 'Anulado' (voided) or 'Rechazado' (rejected by the bank); empty while it stands.
ALTER TABLE pagos_valores ADD COLUMN estado_cheque varchar;

-- The own cheques issued, with the supplier, the payment order and what became of them
-- ('Debitado' once reconciled with the bank).
CREATE VIEW cheques_propios AS
SELECT h.id_empresa, h.id_agente_asiento, a.nombre AS "Persona", b.nombre AS "Banco", v.numero AS "Numero_Cheque",
       v.importe AS "Importe", h.n_comprobantefiscal AS "Salida_ref", coalesce(v.fecha, h.f_comprobante) AS "Salida_Fecha",
       NULL::varchar AS "Rendicion_Ref", NULL::timestamp AS "Rendicion_fecha", v.observacion AS "Observaciones",
       coalesce(v.estado_cheque, CASE WHEN v.conciliado = 1 THEN 'Debitado' ELSE 'Entregado' END)::varchar AS "Estado",
       v.generadorid
FROM pagos_valores v JOIN comprobantes_header h ON h.generadorid = v.id_pagos_header
LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
LEFT JOIN bancos b ON b.generadorid = v.id_banco
WHERE v.forma_pago = 'Cheque Propio';

-- The own cheques of the company (and of one supplier, unless 0) in the states given.
CREATE FUNCTION cheques_propios_en(empresa integer, agente integer, estados varchar[])
RETURNS TABLE ("Persona" varchar, "Banco" varchar, "Numero_Cheque" varchar, "Importe" numeric, "Salida_ref" varchar,
    "Salida_Fecha" timestamp, "Rendicion_Ref" varchar, "Rendicion_fecha" timestamp, "Observaciones" varchar, "Estado" varchar)
LANGUAGE sql STABLE AS $$
    SELECT c."Persona", c."Banco", c."Numero_Cheque", c."Importe", c."Salida_ref", c."Salida_Fecha", c."Rendicion_Ref",
           c."Rendicion_fecha", c."Observaciones", c."Estado"
    FROM cheques_propios c
    WHERE c.id_empresa = empresa AND (coalesce(agente, 0) = 0 OR c.id_agente_asiento = agente) AND c."Estado" = ANY (estados)
    ORDER BY c."Salida_Fecha", c.generadorid
$$;

CREATE FUNCTION sp_Rep_Cheques_Propios_Todos(id_empresa integer, id_agente integer)
RETURNS TABLE ("Persona" varchar, "Banco" varchar, "Numero_Cheque" varchar, "Importe" numeric, "Salida_ref" varchar,
    "Salida_Fecha" timestamp, "Rendicion_Ref" varchar, "Rendicion_fecha" timestamp, "Observaciones" varchar, "Estado" varchar)
LANGUAGE sql STABLE AS $$
    SELECT * FROM cheques_propios_en($1, $2, ARRAY['Entregado', 'Debitado', 'Rechazado', 'Anulado']::varchar[])
$$;

-- Delivered: those issued that stand (debited or not).
CREATE FUNCTION sp_Rep_Cheques_entregados(id_empresa integer, id_agente integer)
RETURNS TABLE ("Persona" varchar, "Banco" varchar, "Numero_Cheque" varchar, "Importe" numeric, "Salida_ref" varchar,
    "Salida_Fecha" timestamp, "Rendicion_Ref" varchar, "Rendicion_fecha" timestamp, "Observaciones" varchar, "Estado" varchar)
LANGUAGE sql STABLE AS $$
    SELECT * FROM cheques_propios_en($1, $2, ARRAY['Entregado', 'Debitado']::varchar[])
$$;

CREATE FUNCTION sp_Rep_Cheques_Propios_Rechazados(id_empresa integer, id_agente integer)
RETURNS TABLE ("Persona" varchar, "Banco" varchar, "Numero_Cheque" varchar, "Importe" numeric, "Salida_ref" varchar,
    "Salida_Fecha" timestamp, "Rendicion_Ref" varchar, "Rendicion_fecha" timestamp, "Observaciones" varchar, "Estado" varchar)
LANGUAGE sql STABLE AS $$
    SELECT * FROM cheques_propios_en($1, $2, ARRAY['Rechazado']::varchar[])
$$;

CREATE FUNCTION sp_Rep_Cheques_Propios_Anulados(id_empresa integer, id_agente integer)
RETURNS TABLE ("Persona" varchar, "Banco" varchar, "Numero_Cheque" varchar, "Importe" numeric, "Salida_ref" varchar,
    "Salida_Fecha" timestamp, "Rendicion_Ref" varchar, "Rendicion_fecha" timestamp, "Observaciones" varchar, "Estado" varchar)
LANGUAGE sql STABLE AS $$
    SELECT * FROM cheques_propios_en($1, $2, ARRAY['Anulado']::varchar[])
$$;

-- ============================================================================================
-- Third-party cheques
-- ============================================================================================

-- Each cheque of the portfolio with its state, the voucher that brought it (and its client) and
-- where it went: the supplier a payment order gave it to, or the entry (deposit, return) that
-- took it out.
CREATE VIEW cheques_terceros AS
SELECT c.generadorid AS "GeneradorId", c.id_empresa, m.moneda AS "Moneda", a.nombre AS "Cliente", b.nombre AS "Banco",
       c.fecha AS "Fecha", c.numero AS "Numero", c.a_la_orden AS "A_La_Orden", c.importe AS "Importe",
       (CASE c.estado WHEN 1 THEN 'Entregado' WHEN 2 THEN 'Depositado' WHEN 3 THEN 'Rechazado' ELSE 'En Cartera' END)::varchar AS "Estado",
       a.nombre AS "Recibido",
       (CASE c.idmodulo_entregado WHEN 39 THEN e.nombre WHEN 47 THEN he.observaciones END)::varchar AS "Entregado",
       he.fechaasiento AS "FechaEntregado",
       (CASE c.idmodulo_recibido WHEN 25 THEN 'Recibo' WHEN 47 THEN 'Asiento' END)::varchar AS "TipoComprobanteOrigen",
       coalesce(nullif(hr.n_comprobantefiscal, ''), numero_fiscal(hr.n_comprobante_letra, hr.n_comprobante_sucursal, hr.n_comprobante)) AS "IdentificacionComprobanteOrigen",
       coalesce(hr.f_comprobante, c.creadoel) AS "FechaRecibido"
FROM valores_en_cartera c
LEFT JOIN monedas m ON m.generadorid = c.id_moneda
LEFT JOIN agentes a ON a.generadorid = c.id_recibido
LEFT JOIN bancos b ON b.generadorid = c.id_banco
LEFT JOIN agentes e ON e.generadorid = c.id_entregado
LEFT JOIN comprobantes_header hr ON hr.generadorid = c.id_comp_recibido
LEFT JOIN comprobantes_header he ON he.generadorid = c.id_comp_entregado;

CREATE FUNCTION sp_Rep_Cheques_de_terceros(id_empresa integer)
RETURNS SETOF cheques_terceros LANGUAGE sql STABLE AS $$
    SELECT * FROM cheques_terceros c WHERE c.id_empresa = $1 ORDER BY c."Fecha", c."GeneradorId"
$$;

CREATE FUNCTION sp_Cheques_de_TercerosLoadOne(generadorid numeric)
RETURNS SETOF cheques_terceros LANGUAGE sql STABLE AS $$
    SELECT * FROM cheques_terceros c WHERE c."GeneradorId" = $1
$$;

-- Changes the date of a cheque while it is in the portfolio.
CREATE FUNCTION sp_Cheques_de_Terceros_Update(generadorid numeric, modificadopor integer, modificadoel timestamp,
    fecha timestamp)
RETURNS void LANGUAGE sql AS $$
    UPDATE valores_en_cartera c SET fecha = $4, modificadopor = $2, modificadoel = $3 WHERE c.generadorid = $1 AND c.estado = 0
$$;

CREATE FUNCTION sp_Valores_en_CarteraLoadByPrimaryKey(generadorid numeric)
RETURNS SETOF valores_en_cartera LANGUAGE sql STABLE AS $$
    SELECT * FROM valores_en_cartera c WHERE c.generadorid = $1
$$;

-- ============================================================================================
-- Rejected or returned cheques
-- ============================================================================================

-- The company's third-party cheque of that number and bank that can still be rejected: Id_Valor
-- is it (0 when there is none) and Control says why it can't (empty when it can).
CREATE FUNCTION sp_Cheque_Rechazado_Control(id_empresa integer, numero varchar, id_banco numeric,
    OUT "Control" varchar, OUT "Id_Valor" numeric)
LANGUAGE plpgsql STABLE AS $$
DECLARE
    c valores_en_cartera;
BEGIN
    SELECT * INTO c FROM valores_en_cartera v WHERE v.id_empresa = $1 AND v.numero = $2 AND v.id_banco = $3
    ORDER BY v.estado = 3, v.generadorid DESC LIMIT 1;
    "Id_Valor" := coalesce(c.generadorid, 0);
    IF c.generadorid IS NULL THEN
        "Control" := 'No existe el cheque número ' || $2 || ' de ese banco';
    ELSIF c.estado = 3 THEN
        "Control" := 'El cheque número ' || $2 || ' ya fue rechazado';
    ELSE
        "Control" := '';
    END IF;
END $$;

-- Posts the entry of a rejected (or returned) third-party cheque: on the credit side the account
-- where the cheque is (the bank account it was deposited in, the supplier it was delivered to, or
-- the portfolio), on the debit side the client who gave it (GenerarDebitoCCCliente 1) or the
-- rejected cheques account. The cheque is rejected (Estado 3); with DesHacerCobros 1 the receipt
-- that took it imputes that much less of the client's vouchers, newest imputation first.
CREATE FUNCTION sp_Cheque_Rechazado_Asiento_Ins(id_empresa integer, creadopor integer, creadoel timestamp,
    modificadopor integer, modificadoel timestamp, id_valor numeric, fechaasiento timestamp,
    deshacercobros numeric, generardebitocccliente numeric)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    c valores_en_cartera;
    h comprobantes_header;
    n record;
    x record;
    texto varchar;
    debe numeric;
    haber numeric;
    agente_haber numeric := 0;
    resto numeric;
BEGIN
    SELECT * INTO c FROM valores_en_cartera v WHERE v.generadorid = $6 AND v.id_empresa = $1;
    IF c.generadorid IS NULL THEN
        RAISE EXCEPTION 'No existe el cheque';
    ELSIF c.estado = 3 THEN
        RAISE EXCEPTION 'El cheque número % ya fue rechazado', c.numero;
    END IF;
    texto := trim('Ch. Devuelto Nu. ' || c.numero || ' ' || coalesce((SELECT b.nombre FROM bancos b WHERE b.generadorid = c.id_banco), ''));
    IF c.estado = 2 THEN
        SELECT d.id_cuenta INTO haber FROM depositos_bancarios d
        JOIN comprobantes_header dh ON dh.n_asientoglobal = d.n_asientoglobal AND dh.idmodulo = d.idmodulo
        WHERE dh.generadorid = c.id_comp_entregado AND d.tipo = 'Banco' ORDER BY d.generadorid LIMIT 1;
    ELSIF c.estado = 1 THEN
        haber := cuenta_rol($1, 5);
        agente_haber := c.id_entregado;
    ELSE
        haber := cuenta_asociada($1, 'Cheques de Terceros');
    END IF;
    IF $9 = 1 THEN
        debe := cuenta_rol($1, 2);
    ELSE
        debe := cuenta_asociada($1, 'Cheques Rechazados');
    END IF;

    SELECT * INTO n FROM sp_NumerosdeAsientos_Ins($1);
    INSERT INTO comprobantes_header (creadopor, creadoel, modificadopor, modificadoel, id_empresa, id_agente_asiento,
        fechaasiento, f_comprobante, idmodulo, idoperacion, idcomprobante, n_asientoglobal, n_asientoport,
        n_comprobantefiscal, idmonedauc, idmonedaop, tipodecambio, observaciones, total)
    VALUES ($2, $3, $4, $5, $1, c.id_recibido, $7, $7, 47, 27, 27, n."NumeroGral", n."NumeroPort", c.numero, 1,
        coalesce(nullif(c.id_moneda, 0), 1), 1, texto, c.importe)
    RETURNING * INTO h;
    PERFORM asiento_linea(h, debe, c.importe, c.id_recibido, texto);
    PERFORM asiento_linea(h, haber, -c.importe, agente_haber, texto);

    UPDATE valores_en_cartera v SET estado = 3, modificadopor = $4, modificadoel = $5,
        id_entregado = CASE WHEN c.estado = 0 THEN c.id_recibido ELSE v.id_entregado END,
        idmodulo_entregado = CASE WHEN c.estado = 0 THEN 47 ELSE v.idmodulo_entregado END,
        id_comp_entregado = CASE WHEN c.estado = 0 THEN h.generadorid ELSE v.id_comp_entregado END
    WHERE v.generadorid = c.generadorid;

    IF $8 = 1 AND c.idmodulo_recibido = 25 THEN
        resto := c.importe;
        FOR x IN SELECT * FROM cobranzas_detail d WHERE d.id_cobranzas_header = c.id_comp_recibido ORDER BY d.generadorid DESC LOOP
            EXIT WHEN resto <= 0;
            IF x.total <= resto THEN
                DELETE FROM cobranzas_detail d WHERE d.generadorid = x.generadorid;
                resto := resto - x.total;
            ELSE
                UPDATE cobranzas_detail d SET total = x.total - resto,
                    principal_orig = round(x.principal_orig * (x.total - resto) / x.total, 2),
                    iva_gral_orig = round(x.iva_gral_orig * (x.total - resto) / x.total, 2),
                    modificadopor = $4, modificadoel = $5
                WHERE d.generadorid = x.generadorid;
                resto := 0;
            END IF;
        END LOOP;
    END IF;
END $$;
