-- The company's bank accounts, their movements and their reconciliation, bank deposits and the
-- transfers paid. A bank account is a row of cuentasasociadas of tipo 'Banco' (or 'Tarjeta') with
-- its bank, number and ledger account; its movements are the journal lines (asientos) on that
-- ledger account, and a line is reconciled with the bank by its own conciliado and f_conciliacion
-- (the date the bank shows). Accounts: see db/52_cobranzas.sql.
-- Deposits and the entries of rejected cheques are entries of module 47 (bank and free entries);
-- a rejected cheque's is of operation 27.
SET check_function_bodies = off;

-- ============================================================================================
-- Bank accounts
-- ============================================================================================

-- The company's accounts at banks (and cards), with the names of the bank and ledger account.
CREATE FUNCTION sp_Cuentas_Asociadas_Buscar(id_empresa integer)
RETURNS TABLE ("Generadorid" numeric, "Id_Banco" numeric, "Banco" varchar, "Tipo" varchar,
    "Numero_Cuenta" varchar, "Id_Cuenta" numeric, "Cuenta" varchar)
LANGUAGE sql STABLE AS $$
    SELECT ca.generadorid, ca.id_banco, b.nombre, ca.tipo, ca.numero_cuenta, ca.id_cuenta, c.cuentanombre
    FROM cuentasasociadas ca
    LEFT JOIN bancos b ON b.generadorid = ca.id_banco
    LEFT JOIN cuentas c ON c.generadorid = ca.id_cuenta
    WHERE ca.id_empresa = sp_Cuentas_Asociadas_Buscar.id_empresa AND coalesce(ca.id_banco, 0) <> 0
    ORDER BY b.nombre, ca.numero_cuenta
$$;

-- Inserts the account when ins_upd is 0, else updates the account whose id it is.
CREATE FUNCTION sp_Cuentas_Asociadas_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, id_empresa integer, id_banco numeric, tipo_cuenta varchar,
    cuenta_numero varchar, id_cuenta numeric)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO cuentasasociadas (creadopor, creadoel, modificadopor, modificadoel, id_empresa, id_banco, tipo,
            id_moneda, numero_cuenta, id_cuenta)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_empresa, id_banco, tipo_cuenta, 1, cuenta_numero, id_cuenta);
    ELSE
        UPDATE cuentasasociadas ca SET modificadopor = modificadopor, modificadoel = modificadoel, id_banco = id_banco,
            tipo = tipo_cuenta, numero_cuenta = cuenta_numero, id_cuenta = id_cuenta
        WHERE ca.generadorid = ins_upd;
    END IF;
END $$;

CREATE FUNCTION sp_Cuentas_Asociadas_Del(generadorid numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM cuentasasociadas ca WHERE ca.generadorid = sp_Cuentas_Asociadas_Del.generadorid
$$;

-- The ledger accounts of the company's bank accounts: their movements are what the bank shows.
CREATE FUNCTION sp_Cuentas_Bancarias_Sel(id_empresa integer)
RETURNS TABLE (generadorid numeric, "CuentaNombre" varchar) LANGUAGE sql STABLE AS $$
    SELECT DISTINCT c.generadorid, c.cuentanombre FROM cuentasasociadas ca JOIN cuentas c ON c.generadorid = ca.id_cuenta
    WHERE ca.id_empresa = sp_Cuentas_Bancarias_Sel.id_empresa AND ca.tipo = 'Banco'
    ORDER BY c.cuentanombre
$$;

-- ============================================================================================
-- Deposits: one row per line of the slip, the lines of a deposit sharing its entry number. The
-- line of Tipo 'Banco' is the account deposited in (its amount the slip's total); the others are
-- what was deposited: 'Efectivo' (cash) and 'Cheque' (a third-party cheque of the portfolio,
-- Gid_Cheque).
-- ============================================================================================

CREATE SEQUENCE depositos_bancarios_seq;
CREATE TABLE depositos_bancarios (
    generadorid       numeric PRIMARY KEY DEFAULT nextval('depositos_bancarios_seq'),
    creadopor         numeric DEFAULT 0,
    creadoel          timestamp,
    modificadopor     numeric DEFAULT 0,
    modificadoel      timestamp,
    id_empresa        numeric NOT NULL,
    fechaasiento      timestamp NOT NULL,
    idmodulo          numeric,
    idoperacion       numeric,
    idcomprobante     numeric,
    n_comprobante     numeric,
    n_asientoglobal   numeric NOT NULL,
    n_asientoport     numeric,
    idmonedauc        numeric DEFAULT 1,
    idmonedaop        numeric DEFAULT 1,
    tipodecambiouc_mp numeric DEFAULT 1,
    tipodecambio      numeric DEFAULT 1,
    tipodecambio_modo varchar,
    boleta_deposito   varchar,
    tipo              varchar NOT NULL,
    id_cuenta         numeric,
    gid_cheque        numeric DEFAULT 0,
    id_banco          numeric DEFAULT 0,
    numero            varchar,
    fecha             timestamp,
    principal_orig    numeric DEFAULT 0,
    observaciones     varchar,
    condicion_imp     integer
);
CREATE INDEX depositos_bancarios_asiento ON depositos_bancarios (n_asientoglobal);

-- Inserts a line when ins_upd is 0, else updates the line whose id it is. Cash and cheques go to
-- the accounts of 'Caja' and 'Cheques de Terceros' when no account is given.
CREATE FUNCTION sp_Depositos_Bancarios_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, id_empresa integer, fechaasiento timestamp, idmodulo numeric,
    idoperacion numeric, idcomprobante numeric, n_comprobante numeric, n_asientoglobal numeric,
    n_asientoport numeric, idmonedauc numeric, idmonedaop numeric, tipodecambiouc_mp numeric,
    tipodecambio numeric, tipodecambio_modo varchar, boleta_deposito varchar, tipo varchar, idcuenta numeric,
    gid_cheque numeric, id_banco numeric, numero varchar, fecha timestamp, principal_orig numeric,
    observaciones varchar, condicion_imp integer)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    cuenta numeric := coalesce(nullif(idcuenta, 0), CASE tipo WHEN 'Efectivo' THEN cuenta_asociada(id_empresa, 'Caja')
                                                              WHEN 'Cheque' THEN cuenta_asociada(id_empresa, 'Cheques de Terceros') END);
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO depositos_bancarios (creadopor, creadoel, modificadopor, modificadoel, id_empresa, fechaasiento,
            idmodulo, idoperacion, idcomprobante, n_comprobante, n_asientoglobal, n_asientoport, idmonedauc, idmonedaop,
            tipodecambiouc_mp, tipodecambio, tipodecambio_modo, boleta_deposito, tipo, id_cuenta, gid_cheque, id_banco,
            numero, fecha, principal_orig, observaciones, condicion_imp)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_empresa, fechaasiento, idmodulo, idoperacion,
            idcomprobante, n_comprobante, n_asientoglobal, n_asientoport,
            coalesce(nullif(idmonedauc, 0), 1), coalesce(nullif(idmonedaop, 0), 1), coalesce(nullif(tipodecambiouc_mp, 0), 1),
            coalesce(nullif(tipodecambio, 0), 1), tipodecambio_modo, boleta_deposito, tipo, cuenta, gid_cheque, id_banco,
            numero, fecha, principal_orig, observaciones, condicion_imp);
    ELSE
        UPDATE depositos_bancarios d SET modificadopor = modificadopor, modificadoel = modificadoel,
            fechaasiento = fechaasiento, boleta_deposito = boleta_deposito, tipo = tipo, id_cuenta = cuenta,
            gid_cheque = gid_cheque, id_banco = id_banco, numero = numero, fecha = fecha,
            principal_orig = principal_orig, observaciones = observaciones
        WHERE d.generadorid = ins_upd;
    END IF;
END $$;

-- Builds (again) the entry of a deposit from its lines: the account deposited in on the debit
-- side, each value deposited on its account on the credit side; the deposit's header is made or
-- brought up to date. The cheques deposited leave the portfolio (Estado 2, deposited) by this
-- deposit; those it no longer holds come back to it.
CREATE FUNCTION sp_Depositos_Bancarios_Asiento_Ins_Upd(n_asientoglobal numeric)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    d depositos_bancarios;
    h comprobantes_header;
    banco numeric;
    valores numeric;
BEGIN
    SELECT * INTO d FROM depositos_bancarios x WHERE x.n_asientoglobal = $1 ORDER BY x.generadorid LIMIT 1;
    SELECT coalesce(sum(x.principal_orig) FILTER (WHERE x.tipo = 'Banco'), 0),
           coalesce(sum(x.principal_orig) FILTER (WHERE x.tipo <> 'Banco'), 0)
    INTO banco, valores FROM depositos_bancarios x WHERE x.n_asientoglobal = $1;
    IF NOT EXISTS (SELECT 1 FROM depositos_bancarios x WHERE x.n_asientoglobal = $1 AND x.tipo = 'Banco') THEN
        RAISE EXCEPTION 'El depósito no tiene la cuenta bancaria en que se deposita';
    END IF;
    IF banco <> valores OR valores = 0 THEN
        RAISE EXCEPTION 'El importe depositado (%) no es el de los valores (%)', banco, valores;
    END IF;

    SELECT * INTO h FROM comprobantes_header c WHERE c.idmodulo = d.idmodulo AND c.n_asientoglobal = $1;
    IF h.generadorid IS NULL THEN
        INSERT INTO comprobantes_header (creadopor, creadoel, id_empresa, id_agente_asiento, idmodulo, idoperacion,
            idcomprobante, n_asientoglobal, n_asientoport, n_comprobante)
        VALUES (d.creadopor, now(), d.id_empresa, 0, d.idmodulo, d.idoperacion, d.idcomprobante, $1, d.n_asientoport, d.n_comprobante)
        RETURNING * INTO h;
    END IF;
    UPDATE comprobantes_header c SET modificadopor = d.modificadopor, modificadoel = now(), fechaasiento = d.fechaasiento,
        f_comprobante = d.fechaasiento, n_comprobantefiscal = d.boleta_deposito, idmonedaop = d.idmonedaop,
        tipodecambio = d.tipodecambio, total = banco, observaciones = 'Depósito Bancario Boleta ' || coalesce(d.boleta_deposito, '')
    WHERE c.generadorid = h.generadorid
    RETURNING * INTO h;

    DELETE FROM asientos a WHERE a.id_comp_header = h.generadorid AND a.idmodulo = h.idmodulo;
    UPDATE valores_en_cartera c SET id_entregado = 0, idmodulo_entregado = 0, id_comp_entregado = 0, estado = 0
    WHERE c.id_comp_entregado = h.generadorid AND c.idmodulo_entregado = h.idmodulo AND c.estado = 2;

    FOR d IN SELECT * FROM depositos_bancarios x WHERE x.n_asientoglobal = $1 ORDER BY x.generadorid LOOP
        PERFORM asiento_linea(h, d.id_cuenta, CASE WHEN d.tipo = 'Banco' THEN d.principal_orig ELSE -d.principal_orig END, 0,
            CASE WHEN d.tipo = 'Banco' THEN h.observaciones ELSE trim(d.tipo || ' ' || coalesce(d.numero, '')) END);
        IF d.tipo = 'Cheque' THEN
            UPDATE valores_en_cartera c SET id_entregado = h.id_empresa, idmodulo_entregado = h.idmodulo,
                id_comp_entregado = h.generadorid, estado = 2, modificadoel = now()
            WHERE c.generadorid = d.gid_cheque AND coalesce(c.id_entregado, 0) = 0;
            IF NOT FOUND THEN
                RAISE EXCEPTION 'El cheque % no está en cartera', d.numero;
            END IF;
        END IF;
    END LOOP;
END $$;

-- Deletes a deposit: its entry, header and lines; its cheques come back to the portfolio.
CREATE FUNCTION sp_Depositos_Bancarios_Header_Del(n_asientoglobal numeric)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    h comprobantes_header;
BEGIN
    SELECT c.* INTO h FROM comprobantes_header c
    WHERE c.n_asientoglobal = $1 AND c.idmodulo = (SELECT d.idmodulo FROM depositos_bancarios d WHERE d.n_asientoglobal = $1 LIMIT 1);
    UPDATE valores_en_cartera c SET id_entregado = 0, idmodulo_entregado = 0, id_comp_entregado = 0, estado = 0, modificadoel = now()
    WHERE c.id_comp_entregado = h.generadorid AND c.idmodulo_entregado = h.idmodulo AND c.estado = 2;
    DELETE FROM asientos a WHERE a.id_comp_header = h.generadorid AND a.idmodulo = h.idmodulo;
    DELETE FROM comprobantes_header c WHERE c.generadorid = h.generadorid;
    DELETE FROM depositos_bancarios d WHERE d.n_asientoglobal = $1;
END $$;

CREATE FUNCTION sp_Depositos_Bancarios_Header_Buscar(id_empresa integer, n_asientoglobal numeric)
RETURNS TABLE ("FechaAsiento" timestamp, "N_Comprobante" numeric, "N_AsientoGlobal" numeric, "N_AsientoPort" numeric,
    "Boleta_Deposito" varchar)
LANGUAGE sql STABLE AS $$
    SELECT d.fechaasiento, d.n_comprobante, d.n_asientoglobal, d.n_asientoport, d.boleta_deposito FROM depositos_bancarios d
    WHERE d.id_empresa = $1 AND d.n_asientoglobal = $2 ORDER BY d.generadorid LIMIT 1
$$;

CREATE FUNCTION sp_Depositos_Bancarios_Buscar(id_empresa integer, n_asientoglobal numeric)
RETURNS TABLE (generadorid numeric, "idMonedaOp" numeric, "Moneda" varchar, "TipodeCambio" numeric,
    "TipodeCambio_Modo" varchar, "IdCuenta" numeric, "CuentaNombre" varchar, "Tipo" varchar, "Gid_Cheque" numeric,
    "Id_Banco" numeric, "Nombre" varchar, "Numero" varchar, "Fecha" timestamp, principal_orig numeric,
    "Observaciones" varchar, "Boleta_Deposito" varchar)
LANGUAGE sql STABLE AS $$
    SELECT d.generadorid, d.idmonedaop, m.moneda, d.tipodecambio, d.tipodecambio_modo, d.id_cuenta, c.cuentanombre,
           d.tipo, d.gid_cheque, d.id_banco, b.nombre, d.numero, d.fecha, d.principal_orig, d.observaciones, d.boleta_deposito
    FROM depositos_bancarios d
    LEFT JOIN monedas m ON m.generadorid = d.idmonedaop
    LEFT JOIN cuentas c ON c.generadorid = d.id_cuenta
    LEFT JOIN bancos b ON b.generadorid = d.id_banco
    WHERE d.id_empresa = $1 AND d.n_asientoglobal = $2
    ORDER BY d.tipo <> 'Banco', d.generadorid
$$;

-- The deposits dated in the range, with the slip number and the total given ('' for any).
CREATE FUNCTION sp_Depositos_Bancarios_Buscador_Sel(id_agente integer, id_operacion integer, numero varchar,
    desde timestamp, hasta timestamp, importe varchar)
RETURNS TABLE ("N_AsientoGlobal" numeric, "Fecha" timestamp, "Numero" numeric, "Boleta" varchar,
    "Cuenta" varchar, "Importe" numeric)
LANGUAGE sql STABLE AS $$
    SELECT d.n_asientoglobal, d.fechaasiento, d.n_comprobante, d.boleta_deposito, c.cuentanombre, d.principal_orig
    FROM depositos_bancarios d LEFT JOIN cuentas c ON c.generadorid = d.id_cuenta
    WHERE d.tipo = 'Banco' AND d.fechaasiento::date BETWEEN $4::date AND $5::date
      AND (coalesce($3, '') = '' OR d.boleta_deposito = $3)
      AND (coalesce($6, '') = '' OR d.principal_orig = replace($6, ',', '.')::numeric)
    ORDER BY d.fechaasiento, d.n_asientoglobal
$$;

-- ============================================================================================
-- Movements and reconciliation
-- ============================================================================================

-- The value of a receipt, payment order or deposit that each journal line posts: its form, bank,
-- number and date (the line's text is the value's form and number, see asiento_linea's callers).
CREATE VIEW valores_de_asientos AS
SELECT DISTINCT ON (a.generadorid) a.generadorid AS id_asiento, v.modulo, v.id_valor, v.forma, v.id_banco, v.numero,
       v.fecha, v.estimado
FROM asientos a
JOIN (SELECT 39 AS modulo, p.generadorid AS id_valor, p.id_pagos_header AS id_header, p.forma_pago AS forma,
             p.id_banco, p.numero, p.fecha, p.importe, p.importeestimado AS estimado
      FROM pagos_valores p
      UNION ALL
      SELECT 25, r.generadorid, r.id_cobranzas_header, r.forma_pago, r.id_banco, r.numero, r.fecha, r.importe, 0
      FROM cobranzas_valores r) v
  ON v.modulo = a.idmodulo AND v.id_header = a.id_comp_header
 AND a.observaciones = trim(v.forma || ' ' || coalesce(v.numero, '')) AND abs(a.principal_orig) = v.importe
ORDER BY a.generadorid, v.id_valor;

-- The name of the voucher a journal line belongs to.
CREATE FUNCTION nombre_movimiento(idmodulo numeric, idoperacion numeric, n_asientoglobal numeric)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT (CASE $1 WHEN 24 THEN 'Factura' WHEN 25 THEN 'Recibo' WHEN 38 THEN 'Compra' WHEN 39 THEN 'Orden de Pago'
                    WHEN 80 THEN 'Rendición'
                    WHEN 47 THEN CASE WHEN $2 = 27 THEN 'Cheque Rechazado'
                                      WHEN EXISTS (SELECT 1 FROM depositos_bancarios d WHERE d.n_asientoglobal = $3) THEN 'Depósito Bancario'
                                      ELSE 'Asiento' END
                    ELSE 'Asiento' END)::varchar
$$;

-- The journal lines of the company on one ledger account, between two dates and in a currency
-- (amounts in it), after a first line with the balance before the range (Origen -1: it is no
-- movement and can't be reconciled). Importe is the line's amount, Anterior that balance.
CREATE FUNCTION movimientos_cuenta(empresa integer, cuenta integer, desde date, hasta date, agente integer,
    solo_conciliados integer, moneda integer)
RETURNS TABLE (fechaasiento timestamp, n_asientoport numeric, comprobantenombre varchar, n_comprobantefiscal varchar,
    operacion varchar, importe numeric, anterior numeric, observaciones varchar, talon numeric, banco varchar,
    cheque varchar, fecha_cheque timestamp, contraparte varchar, nombreagente varchar, conciliado numeric,
    generadorid integer, origen integer, f_conciliacion timestamp)
LANGUAGE sql STABLE AS $$
    WITH lineas AS (
        SELECT a.* FROM asientos a
        WHERE a.id_empresa = empresa AND a.id_cuenta = cuenta AND coalesce(a.idmonedaop, 1) = coalesce(nullif(moneda, 0), 1)
          AND (coalesce(agente, 0) = 0 OR a.id_agente_asiento = agente)),
    saldo AS (SELECT coalesce(sum(l.principal_orig), 0) AS anterior FROM lineas l WHERE l.fechaasiento::date < desde)
    SELECT desde::timestamp, 0::numeric, 'Saldo Anterior'::varchar, NULL::varchar, NULL::varchar, 0::numeric, s.anterior,
           'Saldo Anterior'::varchar, 0::numeric, NULL::varchar, NULL::varchar, NULL::timestamp, NULL::varchar, NULL::varchar,
           0::numeric, 0, -1, NULL::timestamp
    FROM saldo s WHERE coalesce(solo_conciliados, 0) = 0
    UNION ALL
    SELECT l.fechaasiento, l.n_asientoport,
           nombre_movimiento(l.idmodulo, l.idoperacion, l.n_asientoglobal),
           h.n_comprobantefiscal, coalesce(v.forma, h.observaciones), l.principal_orig, s.anterior, l.observaciones,
           CASE WHEN nombre_movimiento(l.idmodulo, l.idoperacion, l.n_asientoglobal) = 'Depósito Bancario'
                 AND h.n_comprobantefiscal ~ '^[0-9]+$' THEN h.n_comprobantefiscal::numeric ELSE 0 END,
           b.nombre, v.numero, v.fecha, g.nombre, g.nombre, coalesce(l.conciliado, 0), l.generadorid, l.idmodulo, l.f_conciliacion
    FROM lineas l CROSS JOIN saldo s
    LEFT JOIN comprobantes_header h ON h.generadorid = l.id_comp_header
    LEFT JOIN valores_de_asientos v ON v.id_asiento = l.generadorid
    LEFT JOIN bancos b ON b.generadorid = v.id_banco
    LEFT JOIN agentes g ON g.generadorid = l.id_agente_asiento
    WHERE l.fechaasiento::date BETWEEN desde AND hasta
      AND (coalesce(solo_conciliados, 0) = 0 OR coalesce(l.conciliado, 0) = 1)
$$;

-- The movements of a bank account (the ledger account Id_Cuenta) between two dates (dd/mm/yyyy)
-- in a currency (1 pesos, 2 dollars), each with the account's balance after it.
CREATE FUNCTION sp_Rep_Caja_y_Bancos(id_empresa integer, id_cuenta integer, desde varchar, hasta varchar,
    id_agente integer, unicamenteconciliados integer, id_moneda integer DEFAULT 1)
RETURNS TABLE ("FechaAsiento" timestamp, "N_AsientoPort" numeric, "ComprobanteNombre" varchar,
    "N_ComprobanteFiscal" varchar, "Operacion" varchar, "Debe" numeric, "Haber" numeric, "Saldo" numeric,
    "Observaciones" varchar, "Talon" numeric, "Banco" varchar, "Cheque" varchar, "Fecha_Cheque" timestamp,
    "Contraparte" varchar, "NombreAgente" varchar, "Conciliado" numeric, "GeneradorID" integer, "Origen" integer,
    salida_fecha timestamp)
LANGUAGE sql STABLE AS $$
    SELECT m.fechaasiento, m.n_asientoport, m.comprobantenombre, m.n_comprobantefiscal, m.operacion,
           greatest(m.importe, 0), greatest(-m.importe, 0),
           m.anterior + sum(m.importe) OVER (ORDER BY m.origen <> -1, m.fechaasiento, m.n_asientoport, m.generadorid),
           m.observaciones, m.talon, m.banco, m.cheque, m.fecha_cheque, m.contraparte, m.nombreagente, m.conciliado,
           m.generadorid, m.origen, coalesce(m.f_conciliacion, m.fechaasiento)
    FROM movimientos_cuenta(id_empresa, id_cuenta, to_date(desde, 'DD/MM/YYYY'), to_date(hasta, 'DD/MM/YYYY'),
                            id_agente, unicamenteconciliados, id_moneda) m
    ORDER BY m.origen <> -1, m.fechaasiento, m.n_asientoport, m.generadorid
$$;

-- The same movements to reconcile with the bank: each dated by the bank (its reconciliation
-- date, else the entry's) and in that order, each with the account's balance after it;
-- salida_fecha is the entry's date.
CREATE FUNCTION sp_Caja_y_Bancos_Conciliacion(id_empresa integer, id_cuenta integer, desde varchar, hasta varchar,
    id_agente integer, unicamenteconciliados integer)
RETURNS TABLE ("FechaAsiento" timestamp, "N_AsientoPort" numeric, "ComprobanteNombre" varchar,
    "N_ComprobanteFiscal" varchar, "Operacion" varchar, "Debe" numeric, "Haber" numeric, "Saldo" numeric,
    "Observaciones" varchar, "Talon" numeric, "Banco" varchar, "Cheque" varchar, "Fecha_Cheque" timestamp,
    "Contraparte" varchar, "NombreAgente" varchar, "Conciliado" numeric, "GeneradorID" integer, "Origen" integer,
    salida_fecha timestamp)
LANGUAGE sql STABLE AS $$
    SELECT coalesce(m.f_conciliacion, m.fechaasiento), m.n_asientoport, m.comprobantenombre, m.n_comprobantefiscal,
           m.operacion, greatest(m.importe, 0), greatest(-m.importe, 0),
           m.anterior + sum(m.importe) OVER (ORDER BY m.origen <> -1, coalesce(m.f_conciliacion, m.fechaasiento), m.n_asientoport, m.generadorid),
           m.observaciones, m.talon, m.banco, m.cheque, m.fecha_cheque, m.contraparte, m.nombreagente, m.conciliado,
           m.generadorid, m.origen, m.fechaasiento
    FROM movimientos_cuenta(id_empresa, id_cuenta, to_date(desde, 'DD/MM/YYYY'), to_date(hasta, 'DD/MM/YYYY'),
                            id_agente, unicamenteconciliados, 1) m
    ORDER BY m.origen <> -1, coalesce(m.f_conciliacion, m.fechaasiento), m.n_asientoport, m.generadorid
$$;

-- Every movement of the company's bank accounts, as the general reconciliation shows it: Origen
-- is its module and Generadorid its journal line.
CREATE VIEW conciliacion AS
SELECT a.id_empresa, a.id_agente_asiento, a.idmodulo AS "Origen", a.generadorid::numeric AS "Generadorid",
       g.nombre AS "Persona", b.nombre AS "Banco", coalesce(v.numero, h.n_comprobantefiscal) AS "Numero",
       a.principal_orig AS "Importe", coalesce(v.forma, h.observaciones) AS "Tipo", h.n_comprobantefiscal AS "Salida_ref",
       coalesce(a.f_conciliacion, a.fechaasiento) AS "Salida_Fecha",
       nombre_movimiento(a.idmodulo, a.idoperacion, a.n_asientoglobal) AS "Rendicion_Ref",
       a.fechaasiento AS "Rendicion_fecha", a.observaciones AS "Observaciones", coalesce(a.conciliado, 0) AS "Conciliado",
       coalesce(v.estimado, 0) AS "Estimado"
FROM asientos a
JOIN (SELECT DISTINCT ca.id_empresa, ca.id_cuenta, ca.id_banco FROM cuentasasociadas ca WHERE ca.tipo = 'Banco') k
  ON k.id_cuenta = a.id_cuenta AND k.id_empresa = a.id_empresa
LEFT JOIN bancos b ON b.generadorid = k.id_banco
LEFT JOIN comprobantes_header h ON h.generadorid = a.id_comp_header
LEFT JOIN agentes g ON g.generadorid = coalesce(nullif(a.id_agente_asiento, 0), h.id_agente_asiento)
LEFT JOIN valores_de_asientos v ON v.id_asiento = a.generadorid;

-- All the movements (Conciliado 0), or only those paid by an estimated amount (-1).
CREATE FUNCTION sp_Conciliacion_Sel(id_empresa integer, id_agente integer, conciliado integer)
RETURNS SETOF conciliacion LANGUAGE sql STABLE AS $$
    SELECT * FROM conciliacion c
    WHERE c.id_empresa = $1 AND (coalesce($2, 0) = 0 OR c.id_agente_asiento = $2)
      AND (coalesce($3, 0) = 0 OR c."Estimado" <> 0)
    ORDER BY c."Salida_Fecha", c."Generadorid"
$$;

CREATE FUNCTION sp_ConciliacionLoadByPrimaryKey(id_empresa integer, id_origen integer, generadorid integer)
RETURNS SETOF conciliacion LANGUAGE sql STABLE AS $$
    SELECT * FROM conciliacion c WHERE c.id_empresa = $1 AND c."Origen" = $2 AND c."Generadorid" = $3
$$;

-- Reconciles (Conciliado 1) or not a movement, dated by the bank on Salida_Fecha; the receipt's or
-- payment order's value it posts is marked too. Gives back the line it changed (none: nothing).
CREATE FUNCTION sp_ConciliacionUpdate(origen numeric, generadorid numeric, persona varchar, banco varchar,
    numero varchar, importe numeric, tipo varchar, salida_ref varchar, salida_fecha timestamp,
    rendicion_ref varchar, rendicion_fecha timestamp, observaciones varchar, conciliado numeric)
RETURNS TABLE (id_asiento integer) LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY UPDATE asientos a SET conciliado = $13, f_conciliacion = $9, modificadoel = now()
        WHERE a.generadorid = $2 AND a.idmodulo = $1 RETURNING a.generadorid;
    UPDATE pagos_valores p SET conciliado = $13, f_conciliacion = $9
    FROM valores_de_asientos v WHERE v.id_asiento = $2 AND v.modulo = 39 AND p.generadorid = v.id_valor;
    UPDATE cobranzas_valores r SET conciliado = $13, f_conciliacion = $9
    FROM valores_de_asientos v WHERE v.id_asiento = $2 AND v.modulo = 25 AND r.generadorid = v.id_valor;
END $$;

-- Moves the entry of module IdModulo numbered N_AsientoPort in the company to another date.
CREATE FUNCTION sp_Asientos_Bancarios_FechaAsiento_UPD(idempresa integer, idmodulo integer, n_asientoport integer,
    fechaasiento timestamp, modificadopor integer)
RETURNS TABLE (id_asiento integer) LANGUAGE plpgsql AS $$
BEGIN
    UPDATE comprobantes_header h SET fechaasiento = $4, f_comprobante = $4, modificadopor = $5, modificadoel = now()
    WHERE h.id_empresa = $1 AND h.idmodulo = $2 AND h.n_asientoport = $3;
    RETURN QUERY UPDATE asientos a SET fechaasiento = $4, modificadopor = $5, modificadoel = now()
        WHERE a.id_empresa = $1 AND a.idmodulo = $2 AND a.n_asientoport = $3 RETURNING a.generadorid;
END $$;

-- The bank transfers the payment orders paid with.
CREATE FUNCTION sp_Rep_Transferencias_Bancarias(id_empresa integer, id_agente integer)
RETURNS TABLE ("Persona" varchar, "Banco" varchar, "Numero" varchar, "Importe" numeric, "Salida_ref" varchar,
    "Salida_Fecha" timestamp, "Rendicion_Ref" varchar, "Rendicion_fecha" timestamp, "Observaciones" varchar)
LANGUAGE sql STABLE AS $$
    SELECT a.nombre, b.nombre, v.numero, v.importe, h.n_comprobantefiscal, coalesce(v.fecha, h.f_comprobante),
           NULL::varchar, NULL::timestamp, v.observacion
    FROM pagos_valores v JOIN comprobantes_header h ON h.generadorid = v.id_pagos_header
    LEFT JOIN agentes a ON a.generadorid = h.id_agente_asiento
    LEFT JOIN bancos b ON b.generadorid = v.id_banco
    WHERE v.forma_pago = 'Transferencia' AND h.id_empresa = $1 AND (coalesce($2, 0) = 0 OR h.id_agente_asiento = $2)
    ORDER BY coalesce(v.fecha, h.f_comprobante), v.generadorid
$$;
