-- Chart of accounts and cost centres.

-- Share of an account's amounts that goes to a cost centre (TipoIngreso 0 direct, 1 by percentage).
CREATE TABLE relacioncuentascentrodecostos (
    generadorid     serial PRIMARY KEY,
    creadopor       numeric,
    creadoel        timestamp,
    modificadopor   numeric,
    modificadoel    timestamp,
    cuentaid        varchar(20) NOT NULL,
    idcentrodecosto integer NOT NULL,
    tipoingreso     smallint,
    porcentaje      numeric(18,2)
);

CREATE FUNCTION sp_RelacionCuentasCentrodeCostosInsert(creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, cuentaid varchar, idcentrodecosto integer,
    tipoingreso smallint, porcentaje numeric, OUT "Generadorid" integer)
LANGUAGE sql AS $$
    INSERT INTO relacioncuentascentrodecostos (creadopor, creadoel, modificadopor, modificadoel,
        cuentaid, idcentrodecosto, tipoingreso, porcentaje)
    VALUES (creadopor, creadoel, modificadopor, modificadoel, cuentaid, idcentrodecosto, tipoingreso, porcentaje)
    RETURNING generadorid
$$;

CREATE FUNCTION sp_RelacionCuentasCentrodeCostosLoadByPrimaryKey(generadorid integer)
RETURNS SETOF relacioncuentascentrodecostos LANGUAGE sql STABLE AS $$
    SELECT * FROM relacioncuentascentrodecostos r
    WHERE r.generadorid = sp_RelacionCuentasCentrodeCostosLoadByPrimaryKey.generadorid
$$;
