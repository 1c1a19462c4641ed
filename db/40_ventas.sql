-- Sales invoices (module 24) and pro-formas. The header of an invoice is a comprobantes_header row
-- (idmodulo 24); what only a sales voucher has (export data, CAE, the pro-forma it came from...) is
-- in ventas_header_datos beside it. A pro-forma is no voucher of the books: its header is a row of
-- prof_ventas_header and it makes no journal entry. Each has its lines, its "María" legends, the
-- folder expenses it refunds (terceros) and the advances it imputes, in tables of the same shape
-- (prof_... for pro-formas) whose Id_Ventas_Header points at the header.
SET check_function_bodies = off;

-- What only a sales voucher has, one row per comprobantes_header row of module 24.
CREATE TABLE ventas_header_datos (
    id_comprobante_header      numeric PRIMARY KEY,
    id_tipo_factura            numeric DEFAULT 0,
    numero_remito              varchar,
    id_pais_destino            numeric DEFAULT 0,
    id_cuit_pais_cliente       numeric DEFAULT 0,
    id_impositivo              varchar,
    id_forma_pago              numeric DEFAULT 0,
    forma_pago                 varchar,
    codigo_incoterms           varchar,
    descripcion_incoterms      varchar,
    idioma_comprobante         numeric DEFAULT 0,
    despacho                   varchar,
    cerrado                    integer DEFAULT 0,
    fob                        numeric DEFAULT 0,
    sucursal_comp_asociado     numeric DEFAULT 0,
    numero_comp_asociado       numeric DEFAULT 0,
    nro_cae                    varchar,
    id_factura_de_proforma     numeric DEFAULT 0,
    tipo_comprobante_asociado  varchar,
    fecha_comprobante_asociado varchar
);

CREATE SEQUENCE prof_ventas_header_seq;
-- Pro-forma headers; Id_Factura_De_Proforma is the invoice made from it (0 while not invoiced).
CREATE TABLE prof_ventas_header (
    generadorid                numeric PRIMARY KEY DEFAULT nextval('prof_ventas_header_seq'),
    creadopor                  numeric DEFAULT 0,
    creadoel                   timestamp,
    modificadopor              numeric DEFAULT 0,
    modificadoel               timestamp,
    id_empresa                 numeric DEFAULT 0,
    id_agente_asiento          numeric DEFAULT 0,
    fechaasiento               timestamp,
    idoperacion                numeric DEFAULT 0,
    idcomprobante              numeric DEFAULT 0,
    n_comprobante              numeric DEFAULT 0,
    n_comprobante_letra        varchar,
    n_comprobante_sucursal     varchar,
    f_comprobante              timestamp,
    f_vencimiento              timestamp,
    idmonedaop                 numeric DEFAULT 1,
    tipodecambio               numeric DEFAULT 0,
    observaciones              varchar,
    carpeta                    varchar,
    total                      numeric DEFAULT 0,
    principal_orig             numeric DEFAULT 0,
    iva_gral_orig              numeric DEFAULT 0,
    iva_perc_orig              numeric DEFAULT 0,
    iibb_perc_orig             numeric DEFAULT 0,
    ig_perc_orig               numeric DEFAULT 0,
    desc_com_orig              numeric DEFAULT 0,
    desc_fin_orig              numeric DEFAULT 0,
    recarg_com_orig            numeric DEFAULT 0,
    recarg_fin_orig            numeric DEFAULT 0,
    tasa_iva_desc_com          numeric DEFAULT 0,
    tasa_ivaper_desc_com       numeric DEFAULT 0,
    tasa_iibb_desc_com         numeric DEFAULT 0,
    tasa_ig_desc_com           numeric DEFAULT 0,
    tasa_iva_desc_fin          numeric DEFAULT 0,
    tasa_ivaper_desc_fin       numeric DEFAULT 0,
    tasa_iibb_desc_fin         numeric DEFAULT 0,
    tasa_ig_desc_fin           numeric DEFAULT 0,
    tasa_iva_recarg_com        numeric DEFAULT 0,
    tasa_ivaper_recarg_com     numeric DEFAULT 0,
    tasa_iibb_recarg_com       numeric DEFAULT 0,
    tasa_ig_recarg_com         numeric DEFAULT 0,
    tasa_iva_recarg_fin        numeric DEFAULT 0,
    tasa_ivaper_recarg_fin     numeric DEFAULT 0,
    tasa_iibb_recarg_fin       numeric DEFAULT 0,
    tasa_ig_recarg_fin         numeric DEFAULT 0,
    observ_desc_com            varchar,
    observ_desc_fin            varchar,
    observ_recarg_com          varchar,
    observ_recarg_fin          varchar,
    id_tipo_factura            numeric DEFAULT 0,
    numero_remito              varchar,
    id_pais_destino            numeric DEFAULT 0,
    id_cuit_pais_cliente       numeric DEFAULT 0,
    id_impositivo              varchar,
    id_forma_pago              numeric DEFAULT 0,
    forma_pago                 varchar,
    codigo_incoterms           varchar,
    descripcion_incoterms      varchar,
    idioma_comprobante         numeric DEFAULT 0,
    despacho                   varchar,
    cerrado                    integer DEFAULT 0,
    fob                        numeric DEFAULT 0,
    id_factura_de_proforma     numeric DEFAULT 0,
    estado                     varchar DEFAULT 'Pendiente'
);

-- The lines of an invoice (ventas_detail) or pro-forma (prof_ventas_detail): a product or service
-- with its price, quantity and taxes. Ubicacion/Kilos hold the section's name and id.
CREATE SEQUENCE ventas_detail_seq;
CREATE TABLE ventas_detail (
    generadorid        numeric PRIMARY KEY DEFAULT nextval('ventas_detail_seq'),
    creadopor          numeric DEFAULT 0,
    creadoel           timestamp,
    modificadopor      numeric DEFAULT 0,
    modificadoel       timestamp,
    id_ventas_header   numeric NOT NULL,
    tipo               varchar,
    id_prod_serv       numeric DEFAULT 0,
    precio             numeric DEFAULT 0,
    cantidad           numeric DEFAULT 0,
    subtotal           numeric DEFAULT 0,
    iva_gral_orig      numeric DEFAULT 0,
    iva_perc_orig      numeric DEFAULT 0,
    iibb_perc_orig     numeric DEFAULT 0,
    ig_perc_orig       numeric DEFAULT 0,
    ubicacion          varchar,
    id_ubicacion       numeric DEFAULT 0,
    id_cliente_consig  numeric DEFAULT 0,
    kilos              numeric DEFAULT 0,
    id_remate          numeric DEFAULT 0,
    observaciones      varchar,
    carpeta            varchar,
    detalle            varchar,
    costo              numeric DEFAULT 0
);
CREATE INDEX ventas_detail_header ON ventas_detail (id_ventas_header);
CREATE SEQUENCE prof_ventas_detail_seq;
CREATE TABLE prof_ventas_detail (LIKE ventas_detail INCLUDING ALL);
ALTER TABLE prof_ventas_detail ALTER generadorid SET DEFAULT nextval('prof_ventas_detail_seq');

-- The "María" legends printed on the voucher: a field of the shipment (Concepto) and its value.
CREATE SEQUENCE ventas_leyenda_seq;
CREATE TABLE ventas_leyenda (
    generadorid      numeric PRIMARY KEY DEFAULT nextval('ventas_leyenda_seq'),
    creadopor        numeric DEFAULT 0,
    creadoel         timestamp,
    modificadopor    numeric DEFAULT 0,
    modificadoel     timestamp,
    id_ventas_header numeric NOT NULL,
    concepto         varchar,
    total            numeric DEFAULT 0,
    valor            varchar
);
CREATE SEQUENCE prof_ventas_leyenda_seq;
CREATE TABLE prof_ventas_leyenda (LIKE ventas_leyenda INCLUDING ALL);
ALTER TABLE prof_ventas_leyenda ALTER generadorid SET DEFAULT nextval('prof_ventas_leyenda_seq');

-- Legend templates of the company: a name and its fields with their default values.
CREATE SEQUENCE template_ventas_leyenda_header_seq;
CREATE TABLE template_ventas_leyenda_header (
    generadorid   numeric PRIMARY KEY DEFAULT nextval('template_ventas_leyenda_header_seq'),
    creadopor     numeric DEFAULT 0,
    creadoel      timestamp,
    modificadopor numeric DEFAULT 0,
    modificadoel  timestamp,
    id_empresa    numeric DEFAULT 0,
    nombre        varchar NOT NULL
);
CREATE SEQUENCE template_ventas_leyenda_detail_seq;
CREATE TABLE template_ventas_leyenda_detail (
    generadorid                       numeric PRIMARY KEY DEFAULT nextval('template_ventas_leyenda_detail_seq'),
    creadopor                         numeric DEFAULT 0,
    creadoel                          timestamp,
    modificadopor                     numeric DEFAULT 0,
    modificadoel                      timestamp,
    id_template_ventas_leyenda_header numeric NOT NULL,
    concepto                          varchar,
    valor                             varchar
);

-- The folder expenses of third parties an invoice refunds (each from its origin voucher, Id_Origen,
-- of module Id_Modulo), billed on its refund line Id_Ventas_Detail.
CREATE SEQUENCE ventas_terceros_seq;
CREATE TABLE ventas_terceros (
    generadorid      numeric PRIMARY KEY DEFAULT nextval('ventas_terceros_seq'),
    creadopor        numeric DEFAULT 0,
    creadoel         timestamp,
    modificadopor    numeric DEFAULT 0,
    modificadoel     timestamp,
    id_ventas_header numeric NOT NULL,
    id_ventas_detail numeric DEFAULT 0,
    id_carpeta       numeric DEFAULT 0,
    carpeta          varchar,
    concepto         varchar,
    total            numeric DEFAULT 0,
    observaciones    varchar,
    id_modulo        numeric DEFAULT 0,
    id_origen        numeric DEFAULT 0
);
CREATE SEQUENCE prof_ventas_terceros_seq;
CREATE TABLE prof_ventas_terceros (LIKE ventas_terceros INCLUDING ALL);
ALTER TABLE prof_ventas_terceros ALTER generadorid SET DEFAULT nextval('prof_ventas_terceros_seq');

-- The client's advances (receipts that took money on a folder) an invoice imputes: Total is
-- negative, what the advance takes off the invoice.
CREATE SEQUENCE ventas_imputaciones_seq;
CREATE TABLE ventas_imputaciones (
    generadorid      numeric PRIMARY KEY DEFAULT nextval('ventas_imputaciones_seq'),
    creadopor        numeric DEFAULT 0,
    creadoel         timestamp,
    modificadopor    numeric DEFAULT 0,
    modificadoel     timestamp,
    id_ventas_header numeric NOT NULL,
    id_comprobante   numeric NOT NULL,
    total            numeric DEFAULT 0
);
CREATE SEQUENCE prof_ventas_imputaciones_seq;
CREATE TABLE prof_ventas_imputaciones (LIKE ventas_imputaciones INCLUDING ALL);
ALTER TABLE prof_ventas_imputaciones ALTER generadorid SET DEFAULT nextval('prof_ventas_imputaciones_seq');

-- The advances made on the client's account and order an invoice cancels, and how much of each.
CREATE SEQUENCE ventas_anticipos_cuenta_y_orden_seq;
CREATE TABLE ventas_anticipos_cuenta_y_orden (
    generadorid      numeric PRIMARY KEY DEFAULT nextval('ventas_anticipos_cuenta_y_orden_seq'),
    id_ventas_header numeric NOT NULL,
    id_anticipo      numeric NOT NULL,
    cancelar         numeric DEFAULT 0
);
