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

-- Saves a new user; Generadorid comes from the table.
CREATE FUNCTION sp_UsuariosInsert(generadorid numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, usuarioid numeric, grupoid numeric,
    usuarionombre varchar, usuariosmartid varchar, usuariopassord varchar, vencimientopassword timestamp)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO usuarios (creadopor, creadoel, modificadopor, modificadoel, usuarioid, grupoid,
        usuarionombre, usuariosmartid, usuariopassord, vencimientopassword)
    VALUES (creadopor, creadoel, modificadopor, modificadoel, usuarioid, grupoid,
        usuarionombre, usuariosmartid, usuariopassord, vencimientopassword)
$$;

CREATE FUNCTION sp_UsuariosUpdate(generadorid numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, usuarioid numeric, grupoid numeric,
    usuarionombre varchar, usuariosmartid varchar, usuariopassord varchar, vencimientopassword timestamp)
RETURNS void LANGUAGE sql AS $$
    UPDATE usuarios u SET modificadopor = sp_UsuariosUpdate.modificadopor,
        modificadoel = sp_UsuariosUpdate.modificadoel, usuarioid = sp_UsuariosUpdate.usuarioid,
        grupoid = sp_UsuariosUpdate.grupoid, usuarionombre = sp_UsuariosUpdate.usuarionombre,
        usuariosmartid = sp_UsuariosUpdate.usuariosmartid, usuariopassord = sp_UsuariosUpdate.usuariopassord,
        vencimientopassword = sp_UsuariosUpdate.vencimientopassword
    WHERE u.generadorid = sp_UsuariosUpdate.generadorid
$$;

CREATE FUNCTION sp_GruposInsert(generadorid numeric, gruponombre varchar, creadopor numeric,
    creadoel timestamp, modificadopor numeric, modificadoel timestamp)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO grupos (gruponombre, creadopor, creadoel, modificadopor, modificadoel)
    VALUES (gruponombre, creadopor, creadoel, modificadopor, modificadoel)
$$;

CREATE FUNCTION sp_GruposUpdate(generadorid numeric, gruponombre varchar, creadopor numeric,
    creadoel timestamp, modificadopor numeric, modificadoel timestamp)
RETURNS void LANGUAGE sql AS $$
    UPDATE grupos g SET gruponombre = sp_GruposUpdate.gruponombre,
        modificadopor = sp_GruposUpdate.modificadopor, modificadoel = sp_GruposUpdate.modificadoel
    WHERE g.generadorid = sp_GruposUpdate.generadorid
$$;

-- What each group may do in each module (Moduloid is the Generadorid of modulos): 'Si' or 'No'
-- per action; Autorizacion 'Si' lets the group load vouchers in a closed month of the module.
CREATE TABLE accesosperfiles (
    generadorid   serial PRIMARY KEY,
    creadopor     numeric DEFAULT 0,
    creadoel      timestamp DEFAULT now(),
    modificadopor numeric DEFAULT 0,
    modificadoel  timestamp DEFAULT now(),
    grupoid       integer NOT NULL REFERENCES grupos,
    moduloid      numeric NOT NULL,
    moduloacceso  varchar(2) DEFAULT 'No',
    alta          varchar(2) DEFAULT 'No',
    modificacion  varchar(2) DEFAULT 'No',
    baja          varchar(2) DEFAULT 'No',
    consulta      varchar(2) DEFAULT 'No',
    autorizacion  varchar(2) DEFAULT 'No',
    gidusuario    numeric DEFAULT 0,
    UNIQUE (grupoid, moduloid)
);

CREATE FUNCTION sp_AccesosPerfilesLoadAll()
RETURNS SETOF accesosperfiles LANGUAGE sql STABLE AS $$
    SELECT * FROM accesosperfiles ORDER BY grupoid, moduloid
$$;

CREATE FUNCTION sp_AccesosPerfilesLoadByPrimaryKey(generadorid numeric)
RETURNS SETOF accesosperfiles LANGUAGE sql STABLE AS $$
    SELECT * FROM accesosperfiles a WHERE a.generadorid = sp_AccesosPerfilesLoadByPrimaryKey.generadorid
$$;

CREATE FUNCTION sp_AccesosPerfilesUpdate(generadorid numeric, creadopor numeric, creadoel timestamp,
    modificadopor numeric, modificadoel timestamp, grupoid numeric, moduloid numeric,
    moduloacceso varchar, alta varchar, modificacion varchar, baja varchar, consulta varchar,
    autorizacion varchar, gidusuario numeric)
RETURNS void LANGUAGE sql AS $$
    UPDATE accesosperfiles a SET modificadopor = sp_AccesosPerfilesUpdate.modificadopor,
        modificadoel = sp_AccesosPerfilesUpdate.modificadoel,
        moduloacceso = sp_AccesosPerfilesUpdate.moduloacceso, alta = sp_AccesosPerfilesUpdate.alta,
        modificacion = sp_AccesosPerfilesUpdate.modificacion, baja = sp_AccesosPerfilesUpdate.baja,
        consulta = sp_AccesosPerfilesUpdate.consulta, autorizacion = sp_AccesosPerfilesUpdate.autorizacion,
        gidusuario = sp_AccesosPerfilesUpdate.gidusuario
    WHERE a.generadorid = sp_AccesosPerfilesUpdate.generadorid
$$;

-- The modules of the accounting system (table modulos, made in 10_nucleo.sql, loaded later).
CREATE FUNCTION sp_ModulosLoadAll()
RETURNS TABLE ("Generadorid" numeric, "Creadopor" numeric, "Creadoel" timestamp, "Modificadopor" numeric,
               "Modificadoel" timestamp, "Id_Modulo" numeric, "Modulo" varchar, "Modulo_Reducido" varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY SELECT m.generadorid, m.creadopor, m.creadoel, m.modificadopor, m.modificadoel,
        m.id_modulo, m.modulo, m.modulo_reducido FROM modulos m ORDER BY m.id_modulo;
END $$;
