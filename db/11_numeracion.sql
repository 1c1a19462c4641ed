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
