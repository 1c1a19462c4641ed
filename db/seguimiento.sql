-- The tracking database (AlphaSeguimiento, kept by the suite's tracking program; the SQL Server
-- stand-in lowercases its name): the budgets of operations the add-on lists in its group
-- "Presupuestos de Seguimiento". db/create.sh makes it when it doesn't exist.

CREATE SEQUENCE seguimientopresupuesto_seq;
-- A budget of an operation for a client (Estado 15: the ones the add-on lists), of a company
-- (CodigoEstablecimiento).
CREATE TABLE seguimientopresupuesto (
    id integer PRIMARY KEY DEFAULT nextval('seguimientopresupuesto_seq'),
    carpeta varchar,
    idseguimiento integer,
    idoperacion integer,
    despachante varchar,
    cliente varchar,
    idcliente integer,
    email varchar,
    cuit varchar,
    vendedorcomprador varchar,
    mercaderia varchar,
    descripcion varchar,
    origendestino varchar,
    aduana varchar,
    contacto varchar,
    telefono varchar,
    idcondicionventa integer,
    costos numeric,
    iddivisascostos varchar,
    pasedolarcostos numeric,
    seguro numeric,
    iddivisasseguro varchar,
    pasedolarseguro numeric,
    flete numeric,
    iddivisaflete varchar,
    pasedolarflete numeric,
    baseimponible numeric,
    baseiva numeric,
    ajusteincluir numeric,
    ajustededucir numeric,
    via varchar,
    mediotransporte varchar,
    fechaarribo timestamp,
    giro varchar,
    tipodecambio numeric,
    estado integer,
    fechacreacion timestamp,
    usuarioidcreacion numeric,
    fechamodificado timestamp,
    usuarioidmodificacion numeric,
    grupoid numeric,
    vuestrareferencia varchar,
    datostransporte varchar,
    valoresgarantizados varchar,
    codigoestablecimiento integer,
    idservicio integer,
    idsubregimen integer
);

-- The budgets that match every filter given (a null filter matches all).
CREATE FUNCTION proc_SeguimientoPresupuestoLoadDynamically(id integer, carpeta varchar, idseguimiento integer, idoperacion integer, despachante varchar,
    cliente varchar, idcliente integer, email varchar, cuit varchar, vendedorcomprador varchar,
    mercaderia varchar, descripcion varchar, origendestino varchar, aduana varchar, contacto varchar,
    telefono varchar, idcondicionventa integer, costos numeric, iddivisascostos varchar, pasedolarcostos numeric,
    seguro numeric, iddivisasseguro varchar, pasedolarseguro numeric, flete numeric, iddivisaflete varchar,
    pasedolarflete numeric, baseimponible numeric, baseiva numeric, ajusteincluir numeric, ajustededucir numeric,
    via varchar, mediotransporte varchar, fechaarribo timestamp, giro varchar, tipodecambio numeric,
    estado integer, fechacreacion timestamp, usuarioidcreacion numeric, fechamodificado timestamp, usuarioidmodificacion numeric,
    grupoid numeric, vuestrareferencia varchar, datostransporte varchar, valoresgarantizados varchar, codigoestablecimiento integer,
    idservicio integer, idsubregimen integer)
RETURNS SETOF seguimientopresupuesto LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY SELECT * FROM seguimientopresupuesto p
    WHERE 
($1 IS NULL OR p.id = $1) AND ($2 IS NULL OR p.carpeta = $2) AND ($3 IS NULL OR p.idseguimiento = $3)
      AND ($4 IS NULL OR p.idoperacion = $4) AND ($5 IS NULL OR p.despachante = $5) AND ($6 IS NULL OR p.cliente = $6)
      AND ($7 IS NULL OR p.idcliente = $7) AND ($8 IS NULL OR p.email = $8) AND ($9 IS NULL OR p.cuit = $9)
      AND ($10 IS NULL OR p.vendedorcomprador = $10) AND ($11 IS NULL OR p.mercaderia = $11) AND ($12 IS NULL OR p.descripcion = $12)
      AND ($13 IS NULL OR p.origendestino = $13) AND ($14 IS NULL OR p.aduana = $14) AND ($15 IS NULL OR p.contacto = $15)
      AND ($16 IS NULL OR p.telefono = $16) AND ($17 IS NULL OR p.idcondicionventa = $17) AND ($18 IS NULL OR p.costos = $18)
      AND ($19 IS NULL OR p.iddivisascostos = $19) AND ($20 IS NULL OR p.pasedolarcostos = $20) AND ($21 IS NULL OR p.seguro = $21)
      AND ($22 IS NULL OR p.iddivisasseguro = $22) AND ($23 IS NULL OR p.pasedolarseguro = $23) AND ($24 IS NULL OR p.flete = $24)
      AND ($25 IS NULL OR p.iddivisaflete = $25) AND ($26 IS NULL OR p.pasedolarflete = $26) AND ($27 IS NULL OR p.baseimponible = $27)
      AND ($28 IS NULL OR p.baseiva = $28) AND ($29 IS NULL OR p.ajusteincluir = $29) AND ($30 IS NULL OR p.ajustededucir = $30)
      AND ($31 IS NULL OR p.via = $31) AND ($32 IS NULL OR p.mediotransporte = $32) AND ($33 IS NULL OR p.fechaarribo = $33)
      AND ($34 IS NULL OR p.giro = $34) AND ($35 IS NULL OR p.tipodecambio = $35) AND ($36 IS NULL OR p.estado = $36)
      AND ($37 IS NULL OR p.fechacreacion = $37) AND ($38 IS NULL OR p.usuarioidcreacion = $38) AND ($39 IS NULL OR p.fechamodificado = $39)
      AND ($40 IS NULL OR p.usuarioidmodificacion = $40) AND ($41 IS NULL OR p.grupoid = $41) AND ($42 IS NULL OR p.vuestrareferencia = $42)
      AND ($43 IS NULL OR p.datostransporte = $43) AND ($44 IS NULL OR p.valoresgarantizados = $44) AND ($45 IS NULL OR p.codigoestablecimiento = $45)
      AND ($46 IS NULL OR p.idservicio = $46) AND ($47 IS NULL OR p.idsubregimen = $47)
    ORDER BY p.id;
END $$;
