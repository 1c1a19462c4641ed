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

CREATE FUNCTION sp_RelacionCuentasCentrodeCostosUpdate(generadorid integer, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, cuentaid varchar, idcentrodecosto integer,
    tipoingreso smallint, porcentaje numeric)
RETURNS void LANGUAGE sql AS $$
    UPDATE relacioncuentascentrodecostos r SET creadopor = $2, creadoel = $3, modificadopor = $4, modificadoel = $5,
        cuentaid = $6, idcentrodecosto = $7, tipoingreso = $8, porcentaje = $9
    WHERE r.generadorid = $1
$$;

-- The shares that match every filter given (a null filter matches all).
CREATE FUNCTION sp_RelacionCuentasCentrodeCostosLoadDynamically(generadorid integer, creadopor numeric,
    creadoel timestamp, modificadopor numeric, modificadoel timestamp, cuentaid varchar, idcentrodecosto integer,
    tipoingreso smallint, porcentaje numeric)
RETURNS SETOF relacioncuentascentrodecostos LANGUAGE sql STABLE AS $$
    SELECT * FROM relacioncuentascentrodecostos r
    WHERE ($1 IS NULL OR r.generadorid = $1) AND ($2 IS NULL OR r.creadopor = $2) AND ($3 IS NULL OR r.creadoel = $3)
      AND ($4 IS NULL OR r.modificadopor = $4) AND ($5 IS NULL OR r.modificadoel = $5) AND ($6 IS NULL OR r.cuentaid = $6)
      AND ($7 IS NULL OR r.idcentrodecosto = $7) AND ($8 IS NULL OR r.tipoingreso = $8) AND ($9 IS NULL OR r.porcentaje = $9)
    ORDER BY r.generadorid
$$;
