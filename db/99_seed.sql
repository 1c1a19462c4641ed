-- What a start needs: one company with its settings row, its point of sale and one user.
INSERT INTO empresas (generadorid, nombre, documento_numero) VALUES (1, 'Empresa de Prueba S.A.', '30-71234567-1');
INSERT INTO parametros (id_empresa, id_cliente_privenex, tipserviciohabitualproveedor, calculo_automatico_imp_cheque)
VALUES (1, NULL, 1, 0);
INSERT INTO puntos_venta (sucursal, nombre) VALUES ('0002', 'Casa Central');
INSERT INTO grupos (gruponombre) VALUES ('Administradores');
INSERT INTO usuarios (usuarioid, grupoid, usuarionombre, usuariopassord) VALUES (1, 1, 'admin', 'admin');
INSERT INTO secciones (generadorid, nombre) VALUES (1, 'Importacion'), (2, 'Despachos');
