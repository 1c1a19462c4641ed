-- The fields of the customs system's ("María") shipments that a sales voucher can quote in its
-- legends: Campo is the field, Nombre the name the company gives it.

CREATE TABLE campos_maria (
    campo  varchar(50) PRIMARY KEY,
    nombre varchar(100)
);

CREATE FUNCTION sp_Campos_Maria_Sel()
RETURNS TABLE ("Campo" varchar, "Nombre" varchar) LANGUAGE sql STABLE AS $$
    SELECT campo, nombre FROM campos_maria ORDER BY campo
$$;

-- The shipments' data as the customs system gives it: the value of each field (Campo, as in
-- campos_maria) of a client's dispatch.
CREATE TABLE despachos_maria (
    despacho  varchar(50),
    id_agente numeric,
    campo     varchar(50),
    valor     varchar(200),
    PRIMARY KEY (despacho, id_agente, campo)
);

-- The value of a field of the client's dispatch, named by its code or by the name the company
-- gives it (the legends hold the name); no row when the dispatch doesn't have it.
CREATE FUNCTION sp_Consultar_Campo_Maria(despacho varchar, nombrecampo varchar, id_agente numeric)
RETURNS TABLE ("Valor" varchar) LANGUAGE sql STABLE AS $$
    SELECT d.valor FROM despachos_maria d
    WHERE d.despacho = sp_Consultar_Campo_Maria.despacho AND d.id_agente = sp_Consultar_Campo_Maria.id_agente
      AND (d.campo = nombrecampo OR d.campo IN (SELECT c.campo FROM campos_maria c WHERE c.nombre = nombrecampo))
$$;
