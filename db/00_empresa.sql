-- The company, its settings row and the users: what the start reads before any window opens.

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

CREATE TABLE usuarios (
    generadorid         serial PRIMARY KEY,
    creadopor           numeric DEFAULT 0,
    creadoel            timestamp DEFAULT now(),
    modificadopor       numeric DEFAULT 0,
    modificadoel        timestamp DEFAULT now(),
    usuarioid           numeric,
    grupoid             numeric,
    usuarionombre       varchar(50) NOT NULL,
    usuariosmartid      varchar(50),
    usuariopassord      varchar(50),
    vencimientopassword timestamp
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
