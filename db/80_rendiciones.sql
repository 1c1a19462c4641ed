-- Expense reports (rendiciones de gastos, module 80, operation and voucher type 40): the header is
-- a comprobantes_header row whose agent (Id_Agente) is the client the expenses were made for; the
-- expenses (each on an account or a service, charged to a folder of the client or to none) and the
-- values paid with are the tables below. What the values don't pay is taken from the funds the
-- client was advanced (fondos a rendir, db/81_fondos.sql). Accounts: see db/52_cobranzas.sql.
SET check_function_bodies = off;

CREATE SEQUENCE rendicion_terceros_seq;
-- The expenses of a report: Tipo 'Cuenta' (Id_Concepto is the account) or 'Servicio' (the
-- service's purchase account); with Carpeta_Numero they were made on behalf of the client.
CREATE TABLE rendicion_terceros (
    generadorid           numeric PRIMARY KEY DEFAULT nextval('rendicion_terceros_seq'),
    creadopor             numeric DEFAULT 0,
    creadoel              timestamp,
    modificadopor         numeric DEFAULT 0,
    modificadoel          timestamp,
    id_rendicion_cabecera numeric NOT NULL,
    id_cliente            numeric DEFAULT 0,
    tipo                  varchar,
    id_concepto           numeric DEFAULT 0,
    id_carpeta            numeric DEFAULT 0,
    carpeta_numero        varchar,
    cantidad              numeric DEFAULT 0,
    precio                numeric DEFAULT 0,
    total                 numeric DEFAULT 0,
    observaciones         varchar,
    id_ventas_header      numeric DEFAULT 0,
    id_comp_header        numeric DEFAULT 0,
    gid_asiento           numeric DEFAULT 0
);

CREATE SEQUENCE rendicion_valores_seq;
-- The values a report pays with: Forma_Pago is the name of the form chosen in its popup.
CREATE TABLE rendicion_valores (
    generadorid           numeric PRIMARY KEY DEFAULT nextval('rendicion_valores_seq'),
    creadopor             numeric DEFAULT 0,
    creadoel              timestamp,
    modificadopor         numeric DEFAULT 0,
    modificadoel          timestamp,
    id_rendicion_cabecera numeric NOT NULL,
    forma_pago            varchar NOT NULL,
    id_banco              numeric DEFAULT 0,
    numero                varchar,
    fecha                 timestamp,
    importe               numeric DEFAULT 0,
    id_moneda             numeric DEFAULT 1,
    observaciones         varchar,
    conciliado            smallint DEFAULT 0,
    f_conciliacion        timestamp,
    idcuenta_otras        numeric DEFAULT 0,
    gid_asiento_ch_blanco numeric DEFAULT 0
);

-- The account an expense posts to.
CREATE FUNCTION cuenta_gasto(tipo varchar, id_concepto numeric) RETURNS numeric LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN tipo = 'Servicio' THEN (SELECT s.id_cuenta_compra FROM servicios s WHERE s.generadorid = id_concepto)
                ELSE id_concepto END
$$;

-- The reports of the company in a state, with their client and the (first) folder of their
-- expenses; each filter given narrows the list (number, client, folder, dates).
CREATE FUNCTION sp_Rendicion_Cabecera_Listado_Sel(rendicion_numero varchar, id_agente numeric, id_empresa numeric,
    carpeta varchar, fechadesde timestamp, fechahasta timestamp, estado numeric)
RETURNS TABLE (generadorid numeric, creadopor numeric, creadoel timestamp, modificadopor numeric, modificadoel timestamp,
    rendicion_numero integer, rendicion_fecha timestamp, id_agente numeric, observaciones varchar, id_empresa numeric,
    fechaasiento timestamp, idmodulo numeric, idoperacion numeric, n_asientoglobal numeric, n_asientoport numeric,
    idcomprobante numeric, n_comprobante numeric, n_comprobante_letra varchar, n_comprobante_sucursal varchar,
    n_comprobantefiscal varchar, f_comprobante timestamp, f_concertacion timestamp, f_vencimiento timestamp,
    idmonedauc numeric, idmonedaop numeric, tipodecambiouc_mp numeric, tipodecambio numeric, tipodecambio_modo varchar,
    total_terceros numeric, total_propios numeric, total_valores numeric, total_salidas numeric, estado numeric,
    id_solicitud_fondos_header numeric, "IdCliente" numeric, "Carpeta" varchar)
LANGUAGE sql STABLE AS $$
    SELECT h.generadorid, h.creadopor, h.creadoel, h.modificadopor, h.modificadoel, h.rendicion_numero, h.rendicion_fecha,
           h.id_agente, h.observaciones, h.id_empresa, h.fechaasiento, h.idmodulo, h.idoperacion, h.n_asientoglobal,
           h.n_asientoport, h.idcomprobante, h.n_comprobante, h.n_comprobante_letra, h.n_comprobante_sucursal,
           h.n_comprobantefiscal, h.f_comprobante, h.f_concertacion, h.f_vencimiento, h.idmonedauc, h.idmonedaop,
           h.tipodecambiouc_mp, h.tipodecambio, h.tipodecambio_modo, h.total_terceros, h.total_propios, h.total_valores,
           h.total_salidas, h.estado, h.id_solicitud_fondos_header, h.id_agente,
           (SELECT t.carpeta_numero FROM rendicion_terceros t WHERE t.id_rendicion_cabecera = h.generadorid
              AND coalesce(t.carpeta_numero, '') <> '' ORDER BY t.generadorid LIMIT 1)
    FROM comprobantes_header h
    WHERE h.idmodulo = 80 AND h.idoperacion = 40 AND h.id_empresa = sp_Rendicion_Cabecera_Listado_Sel.id_empresa
      AND h.estado = sp_Rendicion_Cabecera_Listado_Sel.estado
      AND (sp_Rendicion_Cabecera_Listado_Sel.rendicion_numero IS NULL OR h.rendicion_numero::text = trim(sp_Rendicion_Cabecera_Listado_Sel.rendicion_numero))
      AND (sp_Rendicion_Cabecera_Listado_Sel.id_agente IS NULL OR h.id_agente = sp_Rendicion_Cabecera_Listado_Sel.id_agente)
      AND (sp_Rendicion_Cabecera_Listado_Sel.carpeta IS NULL OR EXISTS (SELECT 1 FROM rendicion_terceros t
           WHERE t.id_rendicion_cabecera = h.generadorid AND t.carpeta_numero = sp_Rendicion_Cabecera_Listado_Sel.carpeta))
      AND (fechadesde IS NULL OR h.rendicion_fecha::date >= fechadesde::date)
      AND (fechahasta IS NULL OR h.rendicion_fecha::date <= fechahasta::date)
    ORDER BY h.rendicion_numero
$$;

-- Inserts the header when ins_upd is 0, else updates the header whose id it is; gives the id back.
CREATE FUNCTION sp_Rendicion_Cabecera_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, rendicion_numero integer, rendicion_fecha timestamp,
    observaciones varchar, id_empresa numeric, fechaasiento timestamp, id_agente numeric, idmodulo numeric,
    idoperacion numeric, n_asientoglobal numeric, n_asientoport numeric, idcomprobante numeric, n_comprobante numeric,
    n_comprobante_letra varchar, n_comprobante_sucursal varchar, n_comprobantefiscal varchar, f_comprobante timestamp,
    f_concertacion timestamp, f_vencimiento timestamp, idmonedauc numeric, idmonedaop numeric,
    tipodecambiouc_mp numeric, tipodecambio numeric, tipodecambio_modo varchar, estado numeric,
    id_solicitud_fondos_header numeric, OUT "generadorid" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO comprobantes_header (creadopor, creadoel, modificadopor, modificadoel, rendicion_numero,
            rendicion_fecha, observaciones, id_empresa, fechaasiento, id_agente, id_agente_asiento, idmodulo, idoperacion,
            n_asientoglobal, n_asientoport, idcomprobante, n_comprobante, n_comprobante_letra, n_comprobante_sucursal,
            n_comprobantefiscal, f_comprobante, f_concertacion, f_vencimiento, idmonedauc, idmonedaop, tipodecambiouc_mp,
            tipodecambio, tipodecambio_modo, estado, id_solicitud_fondos_header)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, rendicion_numero, rendicion_fecha, observaciones,
            id_empresa, fechaasiento, id_agente, id_agente, idmodulo, idoperacion, n_asientoglobal, n_asientoport,
            idcomprobante, n_comprobante, n_comprobante_letra, n_comprobante_sucursal, n_comprobantefiscal, f_comprobante,
            f_concertacion, f_vencimiento, idmonedauc, idmonedaop, tipodecambiouc_mp, tipodecambio, tipodecambio_modo,
            estado, id_solicitud_fondos_header)
        RETURNING comprobantes_header.generadorid INTO "generadorid";
    ELSE
        UPDATE comprobantes_header h SET modificadopor = modificadopor, modificadoel = modificadoel,
            rendicion_fecha = rendicion_fecha, observaciones = observaciones, fechaasiento = fechaasiento,
            id_agente = id_agente, id_agente_asiento = id_agente, n_asientoglobal = n_asientoglobal,
            n_asientoport = n_asientoport, f_comprobante = f_comprobante, f_concertacion = f_concertacion,
            f_vencimiento = f_vencimiento, idmonedaop = idmonedaop, tipodecambio = tipodecambio
        WHERE h.generadorid = ins_upd AND h.idmodulo = 80
        RETURNING h.generadorid INTO "generadorid";
    END IF;
END $$;

CREATE FUNCTION sp_Rendicion_Terceros_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, id_rendicion_cabecera integer, id_cliente numeric, tipo varchar,
    id_concepto numeric, id_carpeta numeric, carpeta_numero varchar, cantidad numeric, precio numeric, total numeric,
    observaciones varchar)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO rendicion_terceros (creadopor, creadoel, modificadopor, modificadoel, id_rendicion_cabecera,
            id_cliente, tipo, id_concepto, id_carpeta, carpeta_numero, cantidad, precio, total, observaciones)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_rendicion_cabecera, id_cliente, tipo, id_concepto,
            id_carpeta, nullif(carpeta_numero, ''), cantidad, precio, total, observaciones);
    ELSE
        UPDATE rendicion_terceros t SET modificadopor = modificadopor, modificadoel = modificadoel, id_cliente = id_cliente,
            tipo = tipo, id_concepto = id_concepto, carpeta_numero = nullif(carpeta_numero, ''), cantidad = cantidad,
            precio = precio, total = total, observaciones = observaciones
        WHERE t.generadorid = ins_upd;
    END IF;
END $$;

CREATE FUNCTION sp_Rendicion_Terceros_Del(generadorid numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM rendicion_terceros t WHERE t.generadorid = sp_Rendicion_Terceros_Del.generadorid
$$;

-- The expenses of a report, with the client's name and the name of the account or service.
CREATE FUNCTION sp_Rendicion_Terceros_Buscar(id_rendicion_cabecera integer)
RETURNS TABLE (generadorid numeric, id_cliente numeric, nombre varchar, tipo varchar, id_concepto numeric,
    concepto varchar, carpeta_numero varchar, cantidad numeric, precio numeric, observaciones varchar)
LANGUAGE sql STABLE AS $$
    SELECT t.generadorid, t.id_cliente, a.nombre, t.tipo, t.id_concepto,
           CASE WHEN t.tipo = 'Servicio' THEN s.servicio ELSE c.cuentanombre END,
           t.carpeta_numero, t.cantidad, t.precio, t.observaciones
    FROM rendicion_terceros t LEFT JOIN agentes a ON a.generadorid = t.id_cliente
    LEFT JOIN servicios s ON t.tipo = 'Servicio' AND s.generadorid = t.id_concepto
    LEFT JOIN cuentas c ON t.tipo <> 'Servicio' AND c.generadorid = t.id_concepto
    WHERE t.id_rendicion_cabecera = sp_Rendicion_Terceros_Buscar.id_rendicion_cabecera ORDER BY t.generadorid
$$;

CREATE FUNCTION sp_Rendicion_Valores_Ins_Upd(ins_upd numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, id_rendicion_cabecera integer, forma_pago varchar, id_banco numeric,
    numero varchar, fecha timestamp, importe numeric, observaciones varchar, idcuenta_otras numeric)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO rendicion_valores (creadopor, creadoel, modificadopor, modificadoel, id_rendicion_cabecera,
            forma_pago, id_banco, numero, fecha, importe, observaciones, idcuenta_otras)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_rendicion_cabecera, forma_pago, id_banco, numero,
            fecha, importe, observaciones, idcuenta_otras);
    ELSE
        UPDATE rendicion_valores v SET modificadopor = modificadopor, modificadoel = modificadoel, forma_pago = forma_pago,
            id_banco = id_banco, numero = numero, fecha = fecha, importe = importe, observaciones = observaciones,
            idcuenta_otras = idcuenta_otras
        WHERE v.generadorid = ins_upd;
    END IF;
END $$;

CREATE FUNCTION sp_Rendicion_Valores_Del(generadorid numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM rendicion_valores v WHERE v.generadorid = sp_Rendicion_Valores_Del.generadorid
$$;

-- The values of a report, with the name of their bank (or "Caja", or the account of "Otra Forma").
CREATE FUNCTION sp_Rendicion_Valores_Buscar(id_rendicion_cabecera integer)
RETURNS TABLE (generadorid numeric, forma_pago varchar, id_banco numeric, banco varchar, numero varchar,
    fecha timestamp, importe numeric, observaciones varchar, idcuenta_otras numeric, cuenta varchar)
LANGUAGE sql STABLE AS $$
    SELECT v.generadorid, v.forma_pago, v.id_banco,
           CASE WHEN v.forma_pago = 'Efectivo' THEN 'Caja' ELSE coalesce(b.nombre, 'No aplicable') END,
           v.numero, v.fecha, v.importe, v.observaciones, v.idcuenta_otras, c.cuentanombre
    FROM rendicion_valores v LEFT JOIN bancos b ON b.generadorid = v.id_banco
    LEFT JOIN cuentas c ON c.generadorid = v.idcuenta_otras
    WHERE v.id_rendicion_cabecera = sp_Rendicion_Valores_Buscar.id_rendicion_cabecera ORDER BY v.generadorid
$$;

-- Builds (again) the entry of a report: each expense on its account on the debit side, with its
-- client and folder; each value on its account on the credit side (the third-party cheques it pays
-- with leave the portfolio, delivered by this report), and what the values don't pay on the
-- client's funds to account for. The header keeps the totals: expenses with a folder (terceros)
-- and without (propios), values, and what was taken from the funds (salidas).
CREATE FUNCTION sp_Rendicion_Asiento_Ins_Upd(id_rendicion_cabecera integer)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    h comprobantes_header;
    v record;
    cuenta numeric;
    gastos numeric := 0;
    valores numeric := 0;
BEGIN
    SELECT * INTO h FROM comprobantes_header c WHERE c.generadorid = id_rendicion_cabecera AND c.idmodulo = 80;
    DELETE FROM asientos a WHERE a.id_comp_header = h.generadorid AND a.idmodulo = h.idmodulo;
    UPDATE valores_en_cartera c SET id_entregado = 0, idmodulo_entregado = 0, id_comp_entregado = 0, estado = 0
    WHERE c.id_comp_entregado = h.generadorid AND c.idmodulo_entregado = h.idmodulo;

    FOR v IN SELECT t.*, coalesce(s.servicio, k.cuentanombre) AS concepto FROM rendicion_terceros t
             LEFT JOIN servicios s ON t.tipo = 'Servicio' AND s.generadorid = t.id_concepto
             LEFT JOIN cuentas k ON t.tipo <> 'Servicio' AND k.generadorid = t.id_concepto
             WHERE t.id_rendicion_cabecera = h.generadorid ORDER BY t.generadorid LOOP
        PERFORM asiento_linea(h, cuenta_gasto(v.tipo, v.id_concepto), v.total, coalesce(nullif(v.id_cliente, 0), h.id_agente),
            coalesce(nullif(v.observaciones, ''), v.concepto), nullif(v.carpeta_numero, ''));
        gastos := gastos + v.total;
    END LOOP;

    FOR v IN SELECT * FROM rendicion_valores r WHERE r.id_rendicion_cabecera = h.generadorid ORDER BY r.generadorid LOOP
        cuenta := CASE v.forma_pago
            WHEN 'Efectivo' THEN cuenta_asociada(h.id_empresa, 'Caja')
            WHEN 'Cheque Propio' THEN cuenta_asociada(h.id_empresa, 'Banco', v.id_banco)
            WHEN 'Transferencia' THEN cuenta_asociada(h.id_empresa, 'Banco', v.id_banco)
            WHEN 'Cheque Terceros' THEN cuenta_asociada(h.id_empresa, 'Cheques de Terceros')
            WHEN 'Otra Forma' THEN v.idcuenta_otras
            ELSE cuenta_asociada(h.id_empresa, v.forma_pago) END;
        PERFORM asiento_linea(h, cuenta, -v.importe, h.id_agente, trim(v.forma_pago || ' ' || coalesce(v.numero, '')));
        valores := valores + v.importe;
        IF v.forma_pago = 'Cheque Terceros' THEN
            UPDATE valores_en_cartera c SET id_entregado = h.id_agente, idmodulo_entregado = h.idmodulo,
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

    IF gastos - valores <> 0 THEN
        PERFORM asiento_linea(h, cuenta_asociada(h.id_empresa, 'Fondos a Rendir'), -(gastos - valores), h.id_agente,
            'Rendición ' || h.rendicion_numero);
    END IF;
    UPDATE comprobantes_header c SET total = gastos, total_valores = valores, total_salidas = gastos - valores,
        total_terceros = (SELECT coalesce(sum(t.total), 0) FROM rendicion_terceros t
                          WHERE t.id_rendicion_cabecera = h.generadorid AND coalesce(t.carpeta_numero, '') <> ''),
        total_propios = (SELECT coalesce(sum(t.total), 0) FROM rendicion_terceros t
                         WHERE t.id_rendicion_cabecera = h.generadorid AND coalesce(t.carpeta_numero, '') = '')
    WHERE c.generadorid = h.generadorid;
END $$;

-- What keeps a saved report from being valid (empty when it is): no expenses, an entry that
-- doesn't balance, values above the expenses, or expenses above the values that the client's funds
-- to account for (advanced less already accounted for) don't cover.
CREATE FUNCTION sp_Control_Datos_Validos_Rendicion_Cabecera(id_rendicion_cabecera integer, OUT "Control" varchar)
LANGUAGE plpgsql STABLE AS $$
DECLARE
    h comprobantes_header;
    saldo numeric;
BEGIN
    SELECT * INTO h FROM comprobantes_header c WHERE c.generadorid = id_rendicion_cabecera AND c.idmodulo = 80;
    IF h.generadorid IS NULL THEN
        "Control" := 'No existe la rendición ' || id_rendicion_cabecera;
    ELSIF NOT EXISTS (SELECT 1 FROM rendicion_terceros t WHERE t.id_rendicion_cabecera = h.generadorid) THEN
        "Control" := 'La rendición no tiene gastos';
    ELSIF (SELECT coalesce(sum(a.principal_orig), 0) FROM asientos a
           WHERE a.id_comp_header = h.generadorid AND a.idmodulo = h.idmodulo) <> 0 THEN
        "Control" := 'El asiento de la rendición no balancea';
    ELSIF h.total_salidas < 0 THEN
        "Control" := 'Los valores (' || h.total_valores || ') superan a los gastos (' || h.total || ')';
    ELSE
        IF h.total_salidas > 0 THEN
            SELECT coalesce(sum(a.principal_orig), 0) INTO saldo FROM asientos a
            WHERE a.id_empresa = h.id_empresa AND a.id_agente_asiento = h.id_agente
              AND a.id_cuenta = cuenta_asociada(h.id_empresa, 'Fondos a Rendir');
            IF saldo < 0 THEN
                "Control" := 'Los gastos superan a los valores en ' || h.total_salidas
                    || ' y el cliente tiene ' || (saldo + h.total_salidas) || ' de fondos a rendir';
                RETURN;
            END IF;
        END IF;
        "Control" := '';
    END IF;
END $$;
