-- What a start needs: one company with its settings row, its point of sale and one user.
INSERT INTO empresas (generadorid, nombre, documento_numero) VALUES (1, 'Empresa de Prueba S.A.', '30-71234567-1');
INSERT INTO parametros (id_empresa, id_cliente_privenex, tipserviciohabitualproveedor, calculo_automatico_imp_cheque)
VALUES (1, NULL, 1, 0);
INSERT INTO puntos_venta (sucursal, nombre) VALUES ('0002', 'Casa Central');
INSERT INTO grupos (gruponombre) VALUES ('Administradores');
INSERT INTO usuarios (usuarioid, grupoid, usuarionombre, usuariopassord) VALUES (1, 1, 'admin', 'admin');
INSERT INTO secciones (generadorid, nombre) VALUES (1, 'Importacion'), (2, 'Despachos');
-- The VAT conditions an agent is given (with the letter of the vouchers of a supplier and of a client)
INSERT INTO ivacondiciones (generadorid, codigoid, condicion, comprobante_prov, comprobante_cli, codigoafip, condicion_print)
VALUES (1, 1, 'IVA Responsable Inscripto', 'A', 'A', 1, 'Responsable Inscripto'),
       (4, 4, 'IVA Sujeto Exento', 'C', 'B', 4, 'Exento'),
       (5, 5, 'Consumidor Final', 'C', 'B', 5, 'Consumidor Final'),
       (6, 6, 'Responsable Monotributo', 'C', 'B', 6, 'Monotributo');

-- The regime an agent without income-tax withholding is given (frmAgentes stores 4 for agents).
INSERT INTO regimen_ig (generadorid, codigo, descripcion) VALUES (4, '0', 'No corresponde');
SELECT setval('regimen_ig_seq', 4);

