-- Users of the add-on and their groups.

CREATE TABLE grupos (
    generadorid   serial PRIMARY KEY,
    gruponombre   varchar(50) NOT NULL,
    creadopor     numeric DEFAULT 0,
    creadoel      timestamp DEFAULT now(),
    modificadopor numeric DEFAULT 0,
    modificadoel  timestamp DEFAULT now()
);

CREATE TABLE usuarios (
    generadorid         serial PRIMARY KEY,
    creadopor           numeric DEFAULT 0,
    creadoel            timestamp DEFAULT now(),
    modificadopor       numeric DEFAULT 0,
    modificadoel        timestamp DEFAULT now(),
    usuarioid           numeric,
    grupoid             integer REFERENCES grupos,
    usuarionombre       varchar(50) NOT NULL,
    usuariosmartid      varchar(50),
    usuariopassord      varchar(50),
    vencimientopassword timestamp
);

CREATE FUNCTION sp_GruposLoadAll()
RETURNS SETOF grupos LANGUAGE sql STABLE AS $$
    SELECT * FROM grupos ORDER BY generadorid
$$;

CREATE FUNCTION sp_UsuariosLoadAll()
RETURNS SETOF usuarios LANGUAGE sql STABLE AS $$
    SELECT * FROM usuarios ORDER BY generadorid
$$;
