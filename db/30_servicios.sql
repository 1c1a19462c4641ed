-- Services and the sections they are grouped in.

CREATE TABLE secciones (
    generadorid numeric PRIMARY KEY,
    nombre      varchar(50) NOT NULL
);

CREATE FUNCTION sp_Secciones_Sel()
RETURNS TABLE ("Generadorid" numeric, "Nombre" varchar) LANGUAGE sql STABLE AS $$
    SELECT generadorid, nombre FROM secciones ORDER BY nombre
$$;

-- Rubros a company groups its services in (Servicios.Rubro holds the name).
CREATE TABLE rubro_servicios (
    id_empresa integer NOT NULL,
    rubro      varchar(50) NOT NULL,
    PRIMARY KEY (id_empresa, rubro)
);

CREATE FUNCTION sp_Rubro_Servicios_Sel(id_empresa integer)
RETURNS TABLE ("Rubro" varchar) LANGUAGE sql STABLE AS $$
    SELECT r.rubro FROM rubro_servicios r WHERE r.id_empresa = sp_Rubro_Servicios_Sel.id_empresa ORDER BY r.rubro
$$;

-- The program reads a currency id as a decimal, like every other id (frmServicios casts the chosen
-- one), so it is numeric here as in the other shared tables.
ALTER TABLE monedas ALTER COLUMN generadorid TYPE numeric;

-- The services list; a zero id or unit and an empty text filter nothing. The accounts are named as
-- in the chart of accounts of the company.
CREATE FUNCTION sp_Servicios_Buscador_Sel(esta_empresa integer, id_servicio integer,
    id_unidad_servicio integer, servicio_busqueda varchar)
RETURNS TABLE ("Generadorid" numeric, "Codigo" numeric, "Servicio" varchar, "Seccion" varchar,
    "Moneda" varchar, "Precio" numeric, "Para" text, "Rubro" varchar, "Cuenta_Compra" varchar,
    "Cuenta_Venta" varchar)
LANGUAGE sql STABLE AS $$
    SELECT s.generadorid, s.codigo, s.servicio, se.nombre, m.moneda, s.pventa_uc_cli,
           CASE s.servicio_para WHEN 0 THEN 'Compras' WHEN 1 THEN 'Ventas' WHEN 2 THEN 'Compras/Ventas' END,
           s.rubro, cc.cuentanombre, cv.cuentanombre
    FROM servicios s
    LEFT JOIN secciones se ON se.generadorid = s.id_seccion
    LEFT JOIN monedas m ON m.generadorid = s.id_monedabase
    LEFT JOIN cuentas cc ON cc.generadorid = s.id_cuenta_compra AND cc.id_empresa = esta_empresa
    LEFT JOIN cuentas cv ON cv.generadorid = s.id_cuenta_venta AND cv.id_empresa = esta_empresa
    WHERE (sp_Servicios_Buscador_Sel.id_servicio = 0 OR s.generadorid = sp_Servicios_Buscador_Sel.id_servicio)
      AND (sp_Servicios_Buscador_Sel.id_unidad_servicio = 0 OR s.id_unidad_servicio = sp_Servicios_Buscador_Sel.id_unidad_servicio)
      AND (servicio_busqueda = '' OR s.servicio ILIKE '%' || servicio_busqueda || '%')
    ORDER BY s.servicio
$$;

-- Ins_Upd is the service's id: 0 adds it with the next code, any other id rewrites that service.
-- A name another service already has is refused: Control tells why, and nothing is written.
CREATE FUNCTION sp_Servicios_Ins_Upd(ins_upd numeric, creadopor integer, creadoel timestamp,
    modificadopor integer, modificadoel timestamp, servicio varchar, id_unidad_servicio numeric,
    id_tipo_servicio numeric, id_programa numeric, aplicable_a varchar, id_raza numeric, sexo varchar,
    id_estado numeric, id_destino numeric, edad_desde numeric, edad_hasta numeric,
    pventa_uc_cli numeric, pventa_uc_serv numeric, unidad_pventa varchar, observaciones varchar,
    id_monedabase numeric, unidades_prbase_cli numeric, unidades_prbase_us numeric,
    id_cuenta_compra numeric, id_cuenta_venta numeric, servicio_para numeric, id_seccion numeric,
    rubro varchar, OUT "Control" varchar, OUT "Generadorid" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF EXISTS (SELECT 1 FROM servicios s WHERE lower(trim(s.servicio)) = lower(trim(servicio))
               AND s.generadorid <> ins_upd) THEN
        "Control" := 'Ya existe un servicio con el nombre ' || trim(servicio);
        RETURN;
    END IF;
    IF ins_upd = 0 THEN
        INSERT INTO servicios AS t (creadopor, creadoel, modificadopor, modificadoel, codigo, servicio,
            id_unidad_servicio, id_tipo_servicio, id_programa, aplicable_a, id_raza, sexo, id_estado,
            id_destino, edad_desde, edad_hasta, pventa_uc_cli, pventa_uc_serv, unidad_pventa,
            observaciones, id_monedabase, unidades_prbase_cli, unidades_prbase_us, id_cuenta_compra,
            id_cuenta_venta, servicio_para, id_seccion, rubro)
        SELECT creadopor, creadoel, modificadopor, modificadoel, COALESCE(max(s.codigo), 0) + 1,
            servicio, id_unidad_servicio, id_tipo_servicio, id_programa, aplicable_a,
            id_raza, sexo, id_estado, id_destino, edad_desde, edad_hasta, pventa_uc_cli,
            pventa_uc_serv, unidad_pventa, observaciones, id_monedabase,
            unidades_prbase_cli, unidades_prbase_us, id_cuenta_compra, id_cuenta_venta,
            servicio_para, id_seccion, rubro
        FROM servicios s
        RETURNING t.generadorid INTO "Generadorid";
    ELSE
        UPDATE servicios s SET modificadopor = modificadopor, modificadoel = modificadoel,
            servicio = servicio, id_unidad_servicio = id_unidad_servicio,
            id_tipo_servicio = id_tipo_servicio, id_programa = id_programa,
            aplicable_a = aplicable_a, id_raza = id_raza, sexo = sexo, id_estado = id_estado,
            id_destino = id_destino, edad_desde = edad_desde, edad_hasta = edad_hasta,
            pventa_uc_cli = pventa_uc_cli, pventa_uc_serv = pventa_uc_serv,
            unidad_pventa = unidad_pventa, observaciones = observaciones,
            id_monedabase = id_monedabase, unidades_prbase_cli = unidades_prbase_cli,
            unidades_prbase_us = unidades_prbase_us, id_cuenta_compra = id_cuenta_compra,
            id_cuenta_venta = id_cuenta_venta, servicio_para = servicio_para,
            id_seccion = id_seccion, rubro = rubro
        WHERE s.generadorid = ins_upd;
        "Generadorid" := ins_upd;
    END IF;
END
$$;

-- Cuantos counts the agents whose fixed, calculated or default service it is; only a service none
-- uses (0) is deleted.
CREATE FUNCTION sp_Servicios_Del(generadorid numeric, OUT "Cuantos" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    SELECT count(*) INTO "Cuantos" FROM agentes a
    WHERE generadorid IN (a.id_servicio_fijo, a.id_servicio_fijo_b, a.id_servicio_calculado,
                      a.idservicionogravadodefecto);
    IF "Cuantos" = 0 THEN
        DELETE FROM servicios s WHERE s.generadorid = generadorid;
    END IF;
END
$$;
