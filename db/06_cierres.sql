-- Monthly closings: programmed closings per module (a month closes by itself some days after it
-- ends), manual closings per year and month (closed flags for purchases, sales, funds, manual
-- entries and four bank accounts), and the checks the screens run before saving a voucher.
-- modulos, cuentas and cuentasasociadas are made in 10_nucleo.sql, loaded later: the functions
-- that read them are plpgsql, checked when they run.

-- Programmed closing of a module: when Habilitado is 1, a month closes Dias days after its end.
CREATE TABLE cierresmensuales (
    generadorid   serial PRIMARY KEY,
    creadopor     numeric DEFAULT 0,
    creadoel      timestamp DEFAULT now(),
    modificadopor numeric DEFAULT 0,
    modificadoel  timestamp DEFAULT now(),
    idmodulo      numeric NOT NULL UNIQUE,
    habilitado    integer NOT NULL DEFAULT 0,
    dias          numeric NOT NULL DEFAULT 0
);

-- Manual closing of a month: 1 in a column closes the month for that area or bank account.
CREATE TABLE cierresmensualesdefinidos (
    generadorid   serial PRIMARY KEY,
    creadopor     numeric DEFAULT 0,
    creadoel      timestamp DEFAULT now(),
    modificadopor numeric DEFAULT 0,
    modificadoel  timestamp DEFAULT now(),
    anio          smallint NOT NULL,
    mes           smallint NOT NULL CHECK (mes BETWEEN 1 AND 12),
    compras       smallint NOT NULL DEFAULT 0,
    ventas        smallint NOT NULL DEFAULT 0,
    fondos        smallint NOT NULL DEFAULT 0,
    asientosm     smallint NOT NULL DEFAULT 0,
    banco_1       smallint NOT NULL DEFAULT 0,
    banco_2       smallint NOT NULL DEFAULT 0,
    banco_3       smallint NOT NULL DEFAULT 0,
    banco_4       smallint NOT NULL DEFAULT 0,
    UNIQUE (anio, mes)
);

-- The four ledger accounts (cuentas.generadorid) whose months Banco_1..Banco_4 close.
CREATE TABLE cuentasasociadasconfiguradas (
    id_empresa          integer PRIMARY KEY,
    id_cuentaasociada_1 integer,
    id_cuentaasociada_2 integer,
    id_cuentaasociada_3 integer,
    id_cuentaasociada_4 integer
);

-- Every module with its programmed closing; a module never saved comes with Generadorid 0.
CREATE FUNCTION sp_CierresMensuales_Sel()
RETURNS TABLE ("Modulo" varchar, "Generadorid" integer, "Creadopor" numeric, "Creadoel" timestamp,
               "Modificadopor" numeric, "Modificadoel" timestamp, "IdModulo" numeric,
               "Habilitado" integer, "Dias" numeric)
LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY SELECT m.modulo, COALESCE(c.generadorid, 0), c.creadopor, c.creadoel, c.modificadopor,
        c.modificadoel, m.id_modulo, COALESCE(c.habilitado, 0), COALESCE(c.dias, 0)
    FROM modulos m LEFT JOIN cierresmensuales c ON c.idmodulo = m.id_modulo
    ORDER BY m.id_modulo;
END $$;

-- Saves the programmed closing of a module (the first save of a module adds its row).
CREATE FUNCTION sp_CierresMensualesUpdate(generadorid integer, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, idmodulo numeric, habilitado integer, dias numeric)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO cierresmensuales AS c (creadopor, creadoel, modificadopor, modificadoel, idmodulo, habilitado, dias)
    VALUES (creadopor, creadoel, modificadopor, modificadoel, idmodulo, habilitado, dias)
    ON CONFLICT (idmodulo) DO UPDATE SET modificadopor = EXCLUDED.modificadopor,
        modificadoel = EXCLUDED.modificadoel, habilitado = EXCLUDED.habilitado, dias = EXCLUDED.dias
$$;

-- Every month from January of the first year with a closing (or of this year) to this month;
-- a month never saved comes with Generadorid 0 and nothing closed.
CREATE FUNCTION sp_CierresMensualesDefinidosLoadAll()
RETURNS TABLE ("Generadorid" integer, "Creadopor" numeric, "Creadoel" timestamp, "Modificadopor" numeric,
               "Modificadoel" timestamp, "Anio" smallint, "Mes" smallint, "Compras" smallint,
               "Ventas" smallint, "Fondos" smallint, "AsientosM" smallint, "Banco_1" smallint,
               "Banco_2" smallint, "Banco_3" smallint, "Banco_4" smallint)
LANGUAGE sql STABLE AS $$
    WITH meses AS (
        SELECT extract(year FROM m)::smallint AS anio, extract(month FROM m)::smallint AS mes
        FROM generate_series(make_date(LEAST((SELECT min(anio) FROM cierresmensualesdefinidos),
                                             extract(year FROM current_date)::int), 1, 1),
                             date_trunc('month', current_date), interval '1 month') m
        UNION SELECT anio, mes FROM cierresmensualesdefinidos)
    SELECT COALESCE(c.generadorid, 0), c.creadopor, c.creadoel, c.modificadopor, c.modificadoel,
        m.anio, m.mes, COALESCE(c.compras, 0::smallint), COALESCE(c.ventas, 0::smallint),
        COALESCE(c.fondos, 0::smallint), COALESCE(c.asientosm, 0::smallint), COALESCE(c.banco_1, 0::smallint),
        COALESCE(c.banco_2, 0::smallint), COALESCE(c.banco_3, 0::smallint), COALESCE(c.banco_4, 0::smallint)
    FROM meses m LEFT JOIN cierresmensualesdefinidos c ON c.anio = m.anio AND c.mes = m.mes
    ORDER BY m.anio, m.mes
$$;

-- Inserts a month (Generadorid 0) or updates it; a year and month already saved in another row
-- is refused by the table.
CREATE FUNCTION sp_CierresMensualesDefinidos_Ins_Upd(generadorid integer, creadopor numeric,
    creadoel timestamp, modificadopor numeric, modificadoel timestamp, anio smallint, mes smallint,
    compras smallint, ventas smallint, fondos smallint, asientosm smallint, banco_1 smallint,
    banco_2 smallint, banco_3 smallint, banco_4 smallint)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF generadorid = 0 THEN
        INSERT INTO cierresmensualesdefinidos AS c (creadopor, creadoel, modificadopor, modificadoel, anio, mes,
            compras, ventas, fondos, asientosm, banco_1, banco_2, banco_3, banco_4)
        VALUES (creadopor, creadoel, modificadopor, modificadoel, anio, mes,
            compras, ventas, fondos, asientosm, banco_1, banco_2, banco_3, banco_4)
        ON CONFLICT ON CONSTRAINT cierresmensualesdefinidos_anio_mes_key DO UPDATE SET
            modificadopor = EXCLUDED.modificadopor, modificadoel = EXCLUDED.modificadoel,
            compras = EXCLUDED.compras, ventas = EXCLUDED.ventas, fondos = EXCLUDED.fondos,
            asientosm = EXCLUDED.asientosm, banco_1 = EXCLUDED.banco_1, banco_2 = EXCLUDED.banco_2,
            banco_3 = EXCLUDED.banco_3, banco_4 = EXCLUDED.banco_4;
    ELSE
        UPDATE cierresmensualesdefinidos c SET modificadopor = $4, modificadoel = $5, anio = $6, mes = $7,
            compras = $8, ventas = $9, fondos = $10, asientosm = $11,
            banco_1 = $12, banco_2 = $13, banco_3 = $14, banco_4 = $15
        WHERE c.generadorid = $1;
    END IF;
END $$;

CREATE FUNCTION sp_CuentasAsociadasConfiguradas_Todas(idempresa integer)
RETURNS TABLE ("Id_CuentaAsociada_1" integer, "Id_CuentaAsociada_2" integer,
               "Id_CuentaAsociada_3" integer, "Id_CuentaAsociada_4" integer)
LANGUAGE sql STABLE AS $$
    SELECT id_cuentaasociada_1, id_cuentaasociada_2, id_cuentaasociada_3, id_cuentaasociada_4
    FROM cuentasasociadasconfiguradas WHERE id_empresa = idempresa
$$;

-- Whether a voucher of module IdModulo dated FechaCarga may still be saved: refused (Acceso 0,
-- the reason in Control) when the month is closed by hand for the module's area or by the
-- module's programmed closing, unless the user's group has Autorizacion 'Si' for the module.
-- Areas: sales 24 and receipts 25 are Ventas, payment orders 40 Compras, expense reports 80
-- Fondos, free entries 47 Asientos manuales; a screen that names no module (0) is held to every
-- area closed for the month.
CREATE FUNCTION sp_Control_CierresMensuales_Modulos(idusuario numeric, idmodulo numeric,
    fechacarga timestamp, OUT "Control" varchar, OUT "Acceso" numeric)
LANGUAGE plpgsql STABLE AS $$
DECLARE
    c cierresmensualesdefinidos;
    dias numeric;
    periodo text := to_char(fechacarga, 'MM/YYYY');
    motivo text;
BEGIN
    SELECT * INTO c FROM cierresmensualesdefinidos
    WHERE anio = extract(year FROM fechacarga) AND mes = extract(month FROM fechacarga);
    IF FOUND THEN
        motivo := CASE
            WHEN idmodulo IN (24, 25) THEN CASE WHEN c.ventas = 1 THEN 'Ventas' END
            WHEN idmodulo IN (38, 39, 40) THEN CASE WHEN c.compras = 1 THEN 'Compras' END
            WHEN idmodulo = 80 THEN CASE WHEN c.fondos = 1 THEN 'Fondos' END
            WHEN idmodulo = 47 THEN CASE WHEN c.asientosm = 1 THEN 'Asientos Manuales' END
            ELSE concat_ws(', ', CASE WHEN c.compras = 1 THEN 'Compras' END, CASE WHEN c.ventas = 1 THEN 'Ventas' END,
                           CASE WHEN c.fondos = 1 THEN 'Fondos' END, CASE WHEN c.asientosm = 1 THEN 'Asientos Manuales' END)
        END;
        IF motivo = '' THEN motivo := NULL; END IF;
        IF motivo IS NOT NULL THEN
            motivo := 'El periodo ' || periodo || ' está cerrado (' || motivo || ').';
        END IF;
    END IF;

    IF motivo IS NULL THEN
        SELECT p.dias INTO dias FROM cierresmensuales p WHERE p.idmodulo = $2 AND p.habilitado = 1;
        IF FOUND AND current_date > (date_trunc('month', fechacarga) + interval '1 month')::date - 1 + dias::integer THEN
            motivo := 'El periodo ' || periodo || ' está cerrado por el cierre programado del módulo ('
                || dias || ' días después de fin de mes).';
        END IF;
    END IF;

    IF motivo IS NOT NULL AND EXISTS (
        SELECT 1 FROM usuarios u
        JOIN accesosperfiles a ON a.grupoid = u.grupoid
        JOIN modulos m ON m.generadorid = a.moduloid
        WHERE u.generadorid = idusuario AND m.id_modulo = $2 AND a.autorizacion = 'Si') THEN
        motivo := NULL;
    END IF;

    "Control" := COALESCE(motivo, '');
    "Acceso" := CASE WHEN motivo IS NULL THEN 1 ELSE 0 END;
END $$;

-- Whether a value (cheque, transfer, card...) may still move the bank account it goes through at
-- FechaCarga: the account is the company's bank account Numero_Cuenta_o_Cheque (a third-party
-- cheque has none) or IdCuenta_Otra; when it is one of the four configured accounts and that
-- account's month is closed by hand, Control tells why (empty when allowed).
CREATE FUNCTION sp_Control_CierresMensuales_Concepto(fechacarga timestamp, forma_pago varchar,
    id_banco numeric, numero_cuenta_o_cheque numeric, id_empresa integer, idcuenta_otra numeric,
    OUT "Control" varchar, OUT "Acceso" numeric)
LANGUAGE plpgsql STABLE AS $$
DECLARE
    cuenta numeric := NULLIF(idcuenta_otra, 0);
    conf cuentasasociadasconfiguradas;
    c cierresmensualesdefinidos;
    cerrada boolean := false;
BEGIN
    IF cuenta IS NULL AND forma_pago NOT ILIKE '%terceros%' THEN
        SELECT ca.id_cuenta INTO cuenta FROM cuentasasociadas ca
        WHERE ca.generadorid = numero_cuenta_o_cheque AND ca.id_empresa = $5;
    END IF;
    SELECT * INTO conf FROM cuentasasociadasconfiguradas x WHERE x.id_empresa = $5;
    SELECT * INTO c FROM cierresmensualesdefinidos
    WHERE anio = extract(year FROM fechacarga) AND mes = extract(month FROM fechacarga);
    IF cuenta IS NOT NULL AND conf.id_empresa IS NOT NULL AND c.generadorid IS NOT NULL THEN
        cerrada := (cuenta = conf.id_cuentaasociada_1 AND c.banco_1 = 1)
                OR (cuenta = conf.id_cuentaasociada_2 AND c.banco_2 = 1)
                OR (cuenta = conf.id_cuentaasociada_3 AND c.banco_3 = 1)
                OR (cuenta = conf.id_cuentaasociada_4 AND c.banco_4 = 1);
    END IF;
    IF cerrada THEN
        "Control" := 'El periodo ' || to_char(fechacarga, 'MM/YYYY') || ' está cerrado para la cuenta '
            || COALESCE((SELECT cu.cuentanombre FROM cuentas cu WHERE cu.generadorid = cuenta), cuenta::text) || '.';
        "Acceso" := 0;
    ELSE
        "Control" := '';
        "Acceso" := 1;
    END IF;
END $$;
