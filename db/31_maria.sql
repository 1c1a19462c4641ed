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
