-- Cash advances to account for (fondos a rendir, salidas de caja; module 80 as the expense reports,
-- operation and voucher type 41): the header is a comprobantes_header row whose agent is the client
-- the funds are advanced for (Id_Agente, with its folder); the values handed over are the table
-- below. The client's expense reports (db/80_rendiciones.sql) take what their values don't pay from
-- these funds. Accounts: see db/52_cobranzas.sql; the funds are on the account of 'Fondos a Rendir'.
SET check_function_bodies = off;

CREATE SEQUENCE salidas_caja_valores_seq;
-- The values an advance hands over; a blank own cheque ("Cheque en Blanco") has only an estimated
-- amount until the expense report that pays with it.
CREATE TABLE salidas_caja_valores (
    generadorid        numeric PRIMARY KEY DEFAULT nextval('salidas_caja_valores_seq'),
    creadopor          numeric DEFAULT 0,
    creadoel           timestamp,
    modificadopor      numeric DEFAULT 0,
    modificadoel       timestamp,
    id_salida_cabecera numeric NOT NULL,
    forma_pago         varchar NOT NULL,
    id_banco           numeric DEFAULT 0,
    numero             varchar,
    fecha              timestamp,
    importe            numeric DEFAULT 0,
    importeestimado    numeric DEFAULT 0
);

-- Inserts the header when ins_upd is 0, else updates the header whose id it is (its numbers stay);
-- gives the id back.
CREATE FUNCTION sp_Salidas_Caja_Cabecera_Ins_Upd(ins_upd numeric, creadopor integer, creadoel timestamp,
    modificadopor integer, modificadoel timestamp, salida_numero numeric, salida_fecha timestamp, id_agente numeric,
    observaciones varchar, id_empresa integer, fechaasiento timestamp, idmodulo integer, idoperacion integer,
    n_asientoglobal numeric, n_asientoport numeric, idcomprobante integer, n_comprobante numeric,
    n_comprobante_letra varchar, n_comprobante_sucursal varchar, n_comprobantefiscal varchar, f_comprobante timestamp,
    f_concertacion timestamp, f_vencimiento timestamp, idmonedauc integer, idmonedaop integer,
    tipodecambiouc_mp numeric, tipodecambio numeric, tipodecambio_modo varchar, carpeta varchar,
    id_solicitud_fondos_header integer, OUT "generadorid" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO comprobantes_header (creadopor, creadoel, modificadopor, modificadoel, id_empresa, id_agente,
            id_agente_asiento, observaciones, fechaasiento, idmodulo, idoperacion, n_asientoglobal, n_asientoport,
            idcomprobante, n_comprobante, n_comprobante_letra, n_comprobante_sucursal, n_comprobantefiscal,
            f_comprobante, f_concertacion, f_vencimiento, idmonedauc, idmonedaop, tipodecambiouc_mp, tipodecambio,
            tipodecambio_modo, carpeta, id_solicitud_fondos_header, estado)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_empresa, id_agente, id_agente, observaciones,
            fechaasiento, idmodulo, idoperacion, n_asientoglobal, n_asientoport, idcomprobante, salida_numero,
            n_comprobante_letra, n_comprobante_sucursal, n_comprobantefiscal, salida_fecha, f_concertacion,
            f_vencimiento, idmonedauc, idmonedaop, tipodecambiouc_mp, tipodecambio, tipodecambio_modo,
            nullif(carpeta, ''), id_solicitud_fondos_header, 1)
        RETURNING comprobantes_header.generadorid INTO "generadorid";
    ELSE
        UPDATE comprobantes_header h SET modificadopor = modificadopor, modificadoel = modificadoel,
            id_agente = id_agente, id_agente_asiento = id_agente, observaciones = observaciones,
            fechaasiento = fechaasiento, f_comprobante = salida_fecha, f_concertacion = f_concertacion,
            f_vencimiento = f_vencimiento, carpeta = nullif(carpeta, '')
        WHERE h.generadorid = ins_upd AND h.idoperacion = 41
        RETURNING h.generadorid INTO "generadorid";
    END IF;
END $$;

CREATE FUNCTION sp_Salidas_Caja_Valores_Ins_Upd(ins_upd numeric, creadopor integer, creadoel timestamp,
    modificadopor integer, modificadoel timestamp, id_salida_cabecera numeric, forma_pago varchar, id_banco numeric,
    numero varchar, fecha timestamp, importe numeric, importeestimado numeric)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF ins_upd = 0 THEN
        INSERT INTO salidas_caja_valores (creadopor, creadoel, modificadopor, modificadoel, id_salida_cabecera,
            forma_pago, id_banco, numero, fecha, importe, importeestimado)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, id_salida_cabecera, forma_pago, id_banco, numero,
            fecha, importe, importeestimado);
    ELSE
        UPDATE salidas_caja_valores v SET modificadopor = modificadopor, modificadoel = modificadoel,
            forma_pago = forma_pago, id_banco = id_banco, numero = numero, fecha = fecha, importe = importe,
            importeestimado = importeestimado
        WHERE v.generadorid = ins_upd;
    END IF;
END $$;

CREATE FUNCTION sp_Salidas_Caja_Valores_Del(generadorid numeric) RETURNS void LANGUAGE sql AS $$
    DELETE FROM salidas_caja_valores v WHERE v.generadorid = sp_Salidas_Caja_Valores_Del.generadorid
$$;

CREATE FUNCTION sp_Salidas_Caja_Cabecera_Buscar(generadorid numeric)
RETURNS TABLE (salida_fecha timestamp, id_agente numeric, carpeta varchar, n_comprobante numeric,
    salida_numero numeric, observaciones varchar)
LANGUAGE sql STABLE AS $$
    SELECT h.f_comprobante, h.id_agente, h.carpeta, h.n_comprobante, h.n_comprobante, h.observaciones
    FROM comprobantes_header h WHERE h.generadorid = sp_Salidas_Caja_Cabecera_Buscar.generadorid AND h.idoperacion = 41
$$;

CREATE FUNCTION sp_Salidas_Caja_Valores_Buscar(id_salida_cabecera numeric)
RETURNS TABLE (generadorid numeric, forma_pago varchar, id_banco numeric, banco varchar, numero varchar,
    fecha timestamp, importe numeric, importeestimado numeric)
LANGUAGE sql STABLE AS $$
    SELECT v.generadorid, v.forma_pago, v.id_banco,
           CASE WHEN v.forma_pago = 'Efectivo' THEN 'Caja' ELSE coalesce(b.nombre, '') END,
           v.numero, v.fecha, v.importe, v.importeestimado
    FROM salidas_caja_valores v LEFT JOIN bancos b ON b.generadorid = v.id_banco
    WHERE v.id_salida_cabecera = sp_Salidas_Caja_Valores_Buscar.id_salida_cabecera ORDER BY v.generadorid
$$;

-- The advances of the company dated in the range (of one client, with its id), with the number and
-- the amount given when they are not empty.
CREATE FUNCTION sp_Salidas_Caja_Cabecera_Buscador_Sel(id_empresa integer, id_agente integer, id_operacion integer,
    numero varchar, desde timestamp, hasta timestamp, importe varchar)
RETURNS TABLE ("Generadorid" numeric, "Numero" numeric, "Fecha" timestamp, "Cliente" varchar, "Carpeta" varchar,
    "Importe" numeric, "Observaciones" varchar)
LANGUAGE sql STABLE AS $$
    SELECT h.generadorid, h.n_comprobante, h.f_comprobante, a.nombre, h.carpeta, h.total, h.observaciones
    FROM comprobantes_header h LEFT JOIN agentes a ON a.generadorid = h.id_agente
    WHERE h.idmodulo = 80 AND h.idoperacion = 41 AND h.id_empresa = sp_Salidas_Caja_Cabecera_Buscador_Sel.id_empresa
      AND (coalesce(sp_Salidas_Caja_Cabecera_Buscador_Sel.id_agente, 0) = 0 OR h.id_agente = sp_Salidas_Caja_Cabecera_Buscador_Sel.id_agente)
      AND h.f_comprobante::date BETWEEN desde::date AND hasta::date
      AND (coalesce(trim(numero), '') = '' OR h.n_comprobante::text = trim(numero))
      AND (coalesce(trim(importe), '') = '' OR h.total = replace(trim(importe), ',', '.')::numeric)
    ORDER BY h.f_comprobante, h.n_comprobante
$$;

-- Builds (again) the entry of an advance: what it hands over on the client's funds to account for
-- on the debit side (its folder named in the text only: an advance is no expense of the folder);
-- each value on its account on the credit side (a blank cheque
-- posts nothing until its amount is known). The third-party cheques it hands over leave the
-- portfolio, delivered to the client by this advance. The header keeps the total.
CREATE FUNCTION sp_Salidas_Caja_Asiento_Ins_Upd(id_salida_cabecera numeric)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    h comprobantes_header;
    v record;
    cuenta numeric;
    entregado numeric := 0;
BEGIN
    SELECT * INTO h FROM comprobantes_header c WHERE c.generadorid = id_salida_cabecera AND c.idoperacion = 41;
    DELETE FROM asientos a WHERE a.id_comp_header = h.generadorid AND a.idmodulo = h.idmodulo;
    UPDATE valores_en_cartera c SET id_entregado = 0, idmodulo_entregado = 0, id_comp_entregado = 0, estado = 0
    WHERE c.id_comp_entregado = h.generadorid AND c.idmodulo_entregado = h.idmodulo;

    FOR v IN SELECT * FROM salidas_caja_valores s WHERE s.id_salida_cabecera = h.generadorid
             AND s.forma_pago <> 'Cheque en Blanco' ORDER BY s.generadorid LOOP
        cuenta := CASE v.forma_pago
            WHEN 'Efectivo' THEN cuenta_asociada(h.id_empresa, 'Caja')
            WHEN 'Cheque Propio' THEN cuenta_asociada(h.id_empresa, 'Banco', v.id_banco)
            WHEN 'Transferencia' THEN cuenta_asociada(h.id_empresa, 'Banco', v.id_banco)
            WHEN 'Cheque Terceros' THEN cuenta_asociada(h.id_empresa, 'Cheques de Terceros')
            ELSE cuenta_asociada(h.id_empresa, v.forma_pago) END;
        PERFORM asiento_linea(h, cuenta, -v.importe, h.id_agente, trim(v.forma_pago || ' ' || coalesce(v.numero, '')));
        entregado := entregado + v.importe;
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
    IF entregado <> 0 THEN
        PERFORM asiento_linea(h, cuenta_asociada(h.id_empresa, 'Fondos a Rendir'), entregado, h.id_agente,
            'Fondo a rendir ' || h.n_comprobante || coalesce(' carpeta ' || h.carpeta, ''));
    END IF;
    UPDATE comprobantes_header c SET total = entregado WHERE c.generadorid = h.generadorid;
END $$;

-- Deletes an advance with its values and entry, its third-party cheques back in the portfolio;
-- Cuantos is 0 then. An advance the client's expense reports already took from (its funds to
-- account for would go below zero without it) stays, and Cuantos is 1.
CREATE FUNCTION sp_Salidas_Caja_Cabecera_Del(id_salida_cabecera numeric, idusuario integer, OUT "Cuantos" numeric)
LANGUAGE plpgsql AS $$
DECLARE
    h comprobantes_header;
    fondos numeric;
BEGIN
    SELECT * INTO h FROM comprobantes_header c WHERE c.generadorid = id_salida_cabecera AND c.idoperacion = 41;
    fondos := cuenta_asociada(h.id_empresa, 'Fondos a Rendir');
    IF (SELECT coalesce(sum(a.principal_orig), 0) FROM asientos a
        WHERE a.id_empresa = h.id_empresa AND a.id_agente_asiento = h.id_agente AND a.id_cuenta = fondos
          AND a.id_comp_header <> h.generadorid) < 0 THEN
        "Cuantos" := 1;
        RETURN;
    END IF;
    DELETE FROM asientos a WHERE a.id_comp_header = h.generadorid AND a.idmodulo = h.idmodulo;
    UPDATE valores_en_cartera c SET id_entregado = 0, idmodulo_entregado = 0, id_comp_entregado = 0, estado = 0,
        modificadopor = idusuario, modificadoel = now()
    WHERE c.id_comp_entregado = h.generadorid AND c.idmodulo_entregado = h.idmodulo;
    DELETE FROM salidas_caja_valores v WHERE v.id_salida_cabecera = h.generadorid;
    DELETE FROM comprobantes_header c WHERE c.generadorid = h.generadorid;
    "Cuantos" := 0;
END $$;
