-- The company, its settings row and its points of sale: what the start reads before any window
-- opens.

CREATE TABLE empresas (
    generadorid      integer PRIMARY KEY,
    nombre           varchar(100) NOT NULL,
    documento_numero varchar(20)
);

-- Settings of each company; the columns are the ones the add-on reads.
CREATE TABLE parametros (
    id_empresa                    integer PRIMARY KEY REFERENCES empresas,
    id_cliente_privenex           integer,
    tipserviciohabitualproveedor  integer,
    calculo_automatico_imp_cheque integer
);


CREATE FUNCTION sp_Empresas_Buscar(generadorid integer)
RETURNS SETOF empresas LANGUAGE sql STABLE AS $$
    SELECT * FROM empresas e WHERE e.generadorid = sp_Empresas_Buscar.generadorid
$$;

CREATE FUNCTION sp_Empresas_Sel()
RETURNS SETOF empresas LANGUAGE sql STABLE AS $$
    SELECT * FROM empresas ORDER BY generadorid
$$;

CREATE FUNCTION sp_Parametros_Sel(id_empresa integer)
RETURNS TABLE ("Id_Cliente_Privenex" integer, "TipServicioHabitualProveedor" integer,
               "Calculo_Automatico_Imp_Cheque" integer)
LANGUAGE sql STABLE AS $$
    SELECT p.id_cliente_privenex, p.tipserviciohabitualproveedor, p.calculo_automatico_imp_cheque
    FROM parametros p WHERE p.id_empresa = sp_Parametros_Sel.id_empresa
$$;

-- Points of sale (branches) of the company, numbered as on its vouchers.
CREATE TABLE puntos_venta (
    sucursal varchar(4) PRIMARY KEY,
    nombre   varchar(50) NOT NULL
);

CREATE FUNCTION sp_PuntosVenta_Sel()
RETURNS TABLE ("Sucursal" varchar, "Nombre" varchar) LANGUAGE sql STABLE AS $$
    SELECT sucursal, nombre FROM puntos_venta ORDER BY sucursal
$$;

-- 1 when a database of that name exists on the server.
CREATE FUNCTION sp_ExisteBase(databasename varchar)
RETURNS TABLE ("Existe" integer) LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN EXISTS (SELECT 1 FROM pg_database WHERE lower(datname) = lower(databasename)) THEN 1 ELSE 0 END
$$;
