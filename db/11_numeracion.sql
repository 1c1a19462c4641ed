-- Journal-entry numbering: one global sequence (id_port 0) and one per company ("port").

CREATE TABLE numeros_asientos (
    id_port integer PRIMARY KEY,
    numero  numeric NOT NULL DEFAULT 0
);

-- Takes the next global number and the next number of the company; the rows stay locked until
-- the caller's transaction ends, and a rollback gives the numbers back.
CREATE FUNCTION sp_NumerosdeAsientos_Ins(idport integer, OUT "NumeroGral" numeric, OUT "NumeroPort" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO numeros_asientos (id_port) VALUES (0), (idport) ON CONFLICT DO NOTHING;
    UPDATE numeros_asientos SET numero = numero + 1 WHERE id_port = 0 RETURNING numero INTO "NumeroGral";
    UPDATE numeros_asientos SET numero = numero + 1 WHERE id_port = idport RETURNING numero INTO "NumeroPort";
END $$;

-- Voucher books: the last number used by each voucher type, letter and branch of each company
-- ("port"). The branch is kept without leading zeros, so "0002" and "2" are the same book.
CREATE TABLE talonarios (
    id_port       integer NOT NULL,
    idcomprobante integer NOT NULL,
    letra         varchar(2) NOT NULL,
    sucursal      varchar(5) NOT NULL,
    numero        numeric NOT NULL DEFAULT 0,
    PRIMARY KEY (id_port, idcomprobante, letra, sucursal)
);

CREATE FUNCTION numero_fiscal(letra varchar, sucursal varchar, numero numeric) RETURNS varchar
LANGUAGE sql IMMUTABLE AS $$
    SELECT trim(coalesce(letra, '') || ' ' || lpad(coalesce(nullif(sucursal, ''), '0'), 4, '0') || '-' || lpad(numero::text, 8, '0'))
$$;

-- The number the next voucher of the book will take, without taking it.
CREATE FUNCTION sp_Talonarios_Sel(idport integer, idcomprobante integer, letra varchar, sucursal varchar,
    OUT "Numero" numeric, OUT "NumeroFiscal" varchar)
LANGUAGE sql STABLE AS $$
    SELECT coalesce(max(t.numero), 0) + 1,
           numero_fiscal(sp_Talonarios_Sel.letra, sp_Talonarios_Sel.sucursal, coalesce(max(t.numero), 0) + 1)
    FROM talonarios t
    WHERE t.id_port = idport AND t.idcomprobante = sp_Talonarios_Sel.idcomprobante
      AND t.letra = coalesce(sp_Talonarios_Sel.letra, '')
      AND t.sucursal = coalesce(nullif(ltrim(sp_Talonarios_Sel.sucursal, '0'), ''), '0')
$$;

-- Takes the next number of the book; the row stays locked until the caller's transaction ends.
CREATE FUNCTION sp_Talonarios_Ins(idport integer, idcomprobante integer, letra varchar, sucursal varchar,
    OUT "Numero" numeric, OUT "NumeroFiscal" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    suc varchar := coalesce(nullif(ltrim(sp_Talonarios_Ins.sucursal, '0'), ''), '0');
BEGIN
    INSERT INTO talonarios AS t (id_port, idcomprobante, letra, sucursal, numero)
    VALUES (idport, sp_Talonarios_Ins.idcomprobante, coalesce(sp_Talonarios_Ins.letra, ''), suc, 1)
    ON CONFLICT (id_port, idcomprobante, letra, sucursal) DO UPDATE SET numero = t.numero + 1
    RETURNING t.numero INTO "Numero";
    "NumeroFiscal" := numero_fiscal(sp_Talonarios_Ins.letra, sp_Talonarios_Ins.sucursal, "Numero");
END $$;
