-- Funds requests (solicitudes de fondos): an operator asks for funds for a client's folder, to pay
-- a supplier; administration (and customs) authorize them, and the funds handed over are an
-- advance (db/81_fondos.sql, NroValorFondo). The states a request goes through are listed below.

CREATE TABLE estadosolicitudfondo (
    generadorid integer PRIMARY KEY,
    estado      varchar NOT NULL
);
INSERT INTO estadosolicitudfondo VALUES (1, 'Pendiente'), (2, 'Autorizada'), (3, 'Rechazada'), (4, 'Pagada');

CREATE SEQUENCE solicitudfondosheader_seq;
CREATE TABLE solicitudfondosheader (
    generadorid              integer PRIMARY KEY DEFAULT nextval('solicitudfondosheader_seq'),
    creadopor                numeric DEFAULT 0,
    creadoel                 timestamp,
    modificadopor            numeric DEFAULT 0,
    modificadoel             timestamp,
    idempresa                numeric NOT NULL,
    fecha                    timestamp,
    idagentecliente          numeric DEFAULT 0,
    cliente                  varchar,
    idoperador               numeric DEFAULT 0,
    carpeta                  varchar,
    mercaderia               varchar,
    concepto                 varchar,
    importe                  numeric DEFAULT 0,
    idagenteproveedor        numeric DEFAULT 0,
    proveedor                varchar,
    formapago                numeric DEFAULT 0,
    estado                   numeric DEFAULT 1,
    idoperadorautorizo       numeric DEFAULT 0,
    fechaautorizo            timestamp,
    nrovalorfondo            varchar,
    idoperadorautorizoaduana numeric DEFAULT 0,
    fechaautorizoaduana      timestamp,
    importemonedaextranjera  numeric DEFAULT 0,
    tipocambio               numeric DEFAULT 0,
    idpresupuesto            integer DEFAULT 0
);

-- The company's requests, the latest first.
CREATE FUNCTION sp_SolicitudFondosHeaderLoadAll(idempresa integer)
RETURNS SETOF solicitudfondosheader LANGUAGE sql STABLE AS $$
    SELECT * FROM solicitudfondosheader s WHERE s.idempresa = sp_SolicitudFondosHeaderLoadAll.idempresa
    ORDER BY s.fecha DESC, s.generadorid DESC
$$;

CREATE FUNCTION sp_EstadoSolicitudFondoLoadAll()
RETURNS SETOF estadosolicitudfondo LANGUAGE sql STABLE AS $$
    SELECT * FROM estadosolicitudfondo ORDER BY generadorid
$$;
