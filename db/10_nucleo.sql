-- The tables the modules share: agents, accounts, services, currencies, banks, voucher types,
-- operations and modules, the company's bank accounts, the header of every voucher, the journal and
-- the cheques in portfolio. Each area's file adds its own tables and procedures.
--
-- Conventions the procedures keep:
-- * comprobantes_header holds the header of every voucher of every module (IdModulo, IdOperacion and
--   IdComprobante say which); its generadorid is what the detail tables of each module point at
--   (Id_Comprobante_Header, Id_Comp_Header, Id_Ventas_Header...).
-- * asientos is the journal: one row per line; the lines of an entry share n_asientoglobal (and
--   n_asientoport, the number within the company) and id_comp_header, the voucher that made them.
--   principal_orig is the amount in the line's currency, positive on the debit side and negative on
--   the credit side; times tipodecambio it is the amount in pesos. Every entry balances to zero.
-- * Amounts of a client or supplier are on the line's id_agente_asiento.

CREATE TABLE monedas (
    generadorid integer PRIMARY KEY,
    moneda      varchar(30) NOT NULL
);
INSERT INTO monedas VALUES (1, 'Pesos'), (2, 'Dolares');

CREATE SEQUENCE bancos_seq;
CREATE TABLE bancos (
    generadorid   numeric PRIMARY KEY DEFAULT nextval('bancos_seq'),
    creadopor     numeric DEFAULT 0,
    creadoel      timestamp,
    modificadopor numeric DEFAULT 0,
    modificadoel  timestamp,
    nombre        varchar(60) NOT NULL
);

CREATE SEQUENCE agentes_seq;
-- Clients, suppliers and agents of the company.
CREATE TABLE agentes (
    generadorid                  numeric PRIMARY KEY DEFAULT nextval('agentes_seq'),
    creadopor                    numeric DEFAULT 0,
    creadoel                     timestamp,
    modificadopor                numeric DEFAULT 0,
    modificadoel                 timestamp,
    codigo                       numeric DEFAULT 0,
    nombre                       varchar,
    tipo                         varchar,
    direccion                    varchar,
    ciudad                       varchar,
    id_provincia                 numeric DEFAULT 0,
    codigo_postal                varchar,
    id_pais                      numeric DEFAULT 0,
    telefonos                    varchar,
    faxes                        varchar,
    celulares                    varchar,
    mails                        varchar,
    webpage                      varchar,
    otros_datos                  varchar,
    id_documento                 numeric DEFAULT 0,
    documento_numero             varchar,
    id_condiva                   numeric DEFAULT 0,
    id_cond_vta                  numeric DEFAULT 0,
    id_cond_comercial            numeric DEFAULT 0,
    cod_centro_te_sra            varchar,
    cod_iets                     varchar,
    cod_centro_te_senasa         varchar,
    cod_banco_semen_sra          varchar,
    cod_banco_semen_senasa       varchar,
    cod_centro_ia                varchar,
    cod_cabia                    varchar,
    ib_situacion                 varchar,
    jurisdiccion                 varchar,
    insrg830                     numeric DEFAULT 0,
    id_regimen_ig                numeric DEFAULT 0,
    id_servicio_fijo             numeric DEFAULT 0,
    precio_servicio_fijo         numeric DEFAULT 0,
    id_servicio_calculado        numeric DEFAULT 0,
    porcentaje_servicio_calculado numeric DEFAULT 0,
    tipo_calculo_servicio_calculado numeric DEFAULT 0,
    modo_rendicion_terceros      numeric DEFAULT 0,
    id_servicio_fijo_b           numeric DEFAULT 0,
    precio_servicio_fijo_b       numeric DEFAULT 0,
    id_moneda_precio_minimo      numeric DEFAULT 0,
    id_cliente_alpha             numeric DEFAULT 0,
    id_cliente_externo           numeric DEFAULT 0,
    nrocliente_delcliente        numeric DEFAULT 0,
    estadoactivosn               varchar,
    esproveedorterceros          integer,
    idservicionogravadodefecto   numeric DEFAULT 0
);

CREATE SEQUENCE cuentas_seq;
-- Chart of accounts of each company.
CREATE TABLE cuentas (
    generadorid                  numeric PRIMARY KEY DEFAULT nextval('cuentas_seq'),
    creadopor                    numeric DEFAULT 0,
    creadoel                     timestamp,
    modificadopor                numeric DEFAULT 0,
    modificadoel                 timestamp,
    id_empresa                   numeric DEFAULT 0,
    id_agente                    numeric DEFAULT 0,
    id_rol                       numeric DEFAULT 0,
    cuentaid                     varchar,
    cuentanombre                 varchar,
    cuentanumero                 varchar,
    sumarizaen                   varchar,
    imputable                    varchar,
    nivel                        integer,
    idcapitulo                   numeric DEFAULT 0,
    iddivision                   numeric DEFAULT 0,
    idsubdivision                numeric DEFAULT 0,
    idrubro                      numeric DEFAULT 0,
    idsubrubro                   numeric DEFAULT 0,
    idcentrodecosto              numeric DEFAULT 0,
    gidcuentaasociada            numeric DEFAULT 0,
    idcuentadifcbiopos           numeric DEFAULT 0,
    idcuentadifcbioneg           numeric DEFAULT 0,
    tipo_cuenta                  varchar,
    esmonetaria                  varchar
);

CREATE SEQUENCE servicios_seq;
-- Services and concepts that are billed and bought.
CREATE TABLE servicios (
    generadorid                  numeric PRIMARY KEY DEFAULT nextval('servicios_seq'),
    creadopor                    numeric DEFAULT 0,
    creadoel                     timestamp,
    modificadopor                numeric DEFAULT 0,
    modificadoel                 timestamp,
    codigo                       numeric DEFAULT 0,
    servicio                     varchar,
    id_unidad_servicio           numeric DEFAULT 0,
    id_tipo_servicio             numeric DEFAULT 0,
    id_programa                  numeric DEFAULT 0,
    aplicable_a                  varchar,
    id_raza                      numeric DEFAULT 0,
    sexo                         varchar,
    id_estado                    numeric DEFAULT 0,
    id_destino                   numeric DEFAULT 0,
    edad_desde                   numeric DEFAULT 0,
    edad_hasta                   numeric DEFAULT 0,
    pventa_uc_cli                numeric DEFAULT 0,
    pventa_uc_serv               numeric DEFAULT 0,
    unidad_pventa                varchar,
    observaciones                varchar,
    id_monedabase                numeric DEFAULT 0,
    unidades_prbase_cli          numeric DEFAULT 0,
    unidades_prbase_us           numeric DEFAULT 0,
    id_cuenta_compra             numeric DEFAULT 0,
    id_cuenta_venta              numeric DEFAULT 0,
    servicio_para                numeric DEFAULT 0,
    id_seccion                   numeric DEFAULT 0,
    rubro                        varchar
);

CREATE SEQUENCE valores_en_cartera_seq;
-- Third-party cheques received (Id_Recibido/IdModulo_Recibido/Id_Comp_Recibido) and where they went (Id_Entregado...).
CREATE TABLE valores_en_cartera (
    generadorid                  numeric PRIMARY KEY DEFAULT nextval('valores_en_cartera_seq'),
    creadopor                    numeric DEFAULT 0,
    creadoel                     timestamp,
    modificadopor                numeric DEFAULT 0,
    modificadoel                 timestamp,
    id_empresa                   numeric DEFAULT 0,
    id_banco                     numeric DEFAULT 0,
    numero                       varchar,
    fecha                        timestamp,
    id_moneda                    numeric DEFAULT 0,
    importe                      numeric DEFAULT 0,
    id_recibido                  numeric DEFAULT 0,
    idmodulo_recibido            numeric DEFAULT 0,
    id_comp_recibido             numeric DEFAULT 0,
    id_entregado                 numeric DEFAULT 0,
    idmodulo_entregado           numeric DEFAULT 0,
    id_comp_entregado            numeric DEFAULT 0,
    estado                       numeric DEFAULT 0,
    a_la_orden                   varchar
);

CREATE SEQUENCE cuentasasociadas_seq;
-- The company's bank accounts and cash boxes, each tied to a ledger account (Id_Cuenta).
CREATE TABLE cuentasasociadas (
    generadorid                  numeric PRIMARY KEY DEFAULT nextval('cuentasasociadas_seq'),
    creadopor                    numeric DEFAULT 0,
    creadoel                     timestamp,
    modificadopor                numeric DEFAULT 0,
    modificadoel                 timestamp,
    id_empresa                   numeric DEFAULT 0,
    id_agente                    numeric DEFAULT 0,
    id_banco                     numeric DEFAULT 0,
    tipo                         varchar,
    sub_tipo                     varchar,
    id_moneda                    numeric DEFAULT 0,
    numero_cuenta                varchar,
    id_cuenta                    numeric DEFAULT 0
);

CREATE SEQUENCE tiposdecomprobantes_seq;
-- Voucher types.
CREATE TABLE tiposdecomprobantes (
    generadorid                  numeric PRIMARY KEY DEFAULT nextval('tiposdecomprobantes_seq'),
    comprobanteid                numeric DEFAULT 0,
    comprobantenombre            varchar,
    letra                        varchar,
    sucursal                     varchar,
    primero                      numeric DEFAULT 0,
    ultimo                       numeric DEFAULT 0,
    estado                       varchar,
    codigoafip                   numeric DEFAULT 0,
    comprobantenombrecorto       varchar,
    comprobantenombresimple      varchar,
    codoperacion                 numeric DEFAULT 0
);

CREATE SEQUENCE operacion_seq;
-- Operations (what a voucher does) and the module they belong to.
CREATE TABLE operacion (
    generadorid                  numeric PRIMARY KEY DEFAULT nextval('operacion_seq'),
    operacionid                  numeric DEFAULT 0,
    operacion                    varchar,
    factor                       numeric DEFAULT 0,
    idcomprobante                numeric DEFAULT 0,
    interna                      numeric DEFAULT 0
);

CREATE SEQUENCE modulos_seq;
-- Modules of the accounting system.
CREATE TABLE modulos (
    generadorid                  numeric PRIMARY KEY DEFAULT nextval('modulos_seq'),
    creadopor                    numeric DEFAULT 0,
    creadoel                     timestamp,
    modificadopor                numeric DEFAULT 0,
    modificadoel                 timestamp,
    id_modulo                    numeric DEFAULT 0,
    modulo                       varchar,
    modulo_reducido              varchar
);

CREATE SEQUENCE comprobantes_header_seq;
-- Header of every voucher of every module (sales, purchases, receipts, payment orders, expense reports, free entries...): IdModulo, IdOperacion and IdComprobante say which.
CREATE TABLE comprobantes_header (
    generadorid                  numeric PRIMARY KEY DEFAULT nextval('comprobantes_header_seq'),
    creadopor                    numeric DEFAULT 0,
    creadoel                     timestamp,
    modificadopor                numeric DEFAULT 0,
    modificadoel                 timestamp,
    id_empresa                   numeric DEFAULT 0,
    id_agente_asiento            numeric DEFAULT 0,
    fechaasiento                 timestamp,
    idmodulo                     numeric DEFAULT 0,
    idoperacion                  numeric DEFAULT 0,
    n_asientoglobal              numeric DEFAULT 0,
    n_asientoport                numeric DEFAULT 0,
    idcomprobante                numeric DEFAULT 0,
    n_comprobante                numeric DEFAULT 0,
    n_comprobante_letra          varchar,
    n_comprobante_sucursal       varchar,
    n_comprobantefiscal          varchar,
    f_comprobante                timestamp,
    f_concertacion               timestamp,
    f_vencimiento                timestamp,
    idmonedauc                   numeric DEFAULT 0,
    idmonedaop                   numeric DEFAULT 0,
    tipodecambiouc_mp            numeric DEFAULT 0,
    tipodecambio                 numeric DEFAULT 0,
    tipodecambio_modo            varchar,
    observaciones                varchar,
    total                        numeric DEFAULT 0,
    principal_orig               numeric DEFAULT 0,
    iva_gral_orig                numeric DEFAULT 0,
    iva_perc_orig                numeric DEFAULT 0,
    iibb_perc_orig               numeric DEFAULT 0,
    ig_perc_orig                 numeric DEFAULT 0,
    desc_com_orig                numeric DEFAULT 0,
    desc_fin_orig                numeric DEFAULT 0,
    recarg_com_orig              numeric DEFAULT 0,
    recarg_fin_orig              numeric DEFAULT 0,
    tasa_iva_desc_com            numeric DEFAULT 0,
    tasa_ivaper_desc_com         numeric DEFAULT 0,
    tasa_iibb_desc_com           numeric DEFAULT 0,
    tasa_ig_desc_com             numeric DEFAULT 0,
    tasa_iva_desc_fin            numeric DEFAULT 0,
    tasa_ivaper_desc_fin         numeric DEFAULT 0,
    tasa_iibb_desc_fin           numeric DEFAULT 0,
    tasa_ig_desc_fin             numeric DEFAULT 0,
    tasa_iva_recarg_com          numeric DEFAULT 0,
    tasa_ivaper_recarg_com       numeric DEFAULT 0,
    tasa_iibb_recarg_com         numeric DEFAULT 0,
    tasa_ig_recarg_com           numeric DEFAULT 0,
    tasa_iva_recarg_fin          numeric DEFAULT 0,
    tasa_ivaper_recarg_fin       numeric DEFAULT 0,
    tasa_iibb_recarg_fin         numeric DEFAULT 0,
    tasa_ig_recarg_fin           numeric DEFAULT 0,
    observ_desc_com              varchar,
    observ_desc_fin              varchar,
    observ_recarg_com            varchar,
    observ_recarg_fin            varchar,
    ingreso_a_stock              varchar,
    condicion_imp                numeric DEFAULT 0,
    nombre_proveedor_generico    varchar,
    documento_numero_generico    varchar,
    iibb_perc_bsas_orig          numeric DEFAULT 0,
    jurisdiccion                 varchar,
    tipo_ingreso                 smallint,
    id_condiva                   numeric DEFAULT 0,
    iva_retenc_orig              numeric DEFAULT 0,
    iibb_retenc_orig             numeric DEFAULT 0,
    ig_retenc_orig               numeric DEFAULT 0,
    carpeta                      varchar,
    rendicion_numero             integer,
    rendicion_fecha              timestamp,
    id_agente                    numeric DEFAULT 0,
    total_terceros               numeric DEFAULT 0,
    total_propios                numeric DEFAULT 0,
    total_valores                numeric DEFAULT 0,
    total_salidas                numeric DEFAULT 0,
    estado                       numeric DEFAULT 0,
    id_solicitud_fondos_header   numeric DEFAULT 0
);


CREATE TABLE asientos (
    generadorid        serial PRIMARY KEY,
    creadopor          numeric DEFAULT 0,
    creadoel           timestamp,
    modificadopor      numeric DEFAULT 0,
    modificadoel       timestamp,
    id_empresa         integer NOT NULL,
    n_asientoglobal    numeric NOT NULL,
    n_asientoport      numeric,
    fechaasiento       timestamp NOT NULL,
    idmodulo           integer,
    idoperacion        integer,
    idcomprobante      integer,
    n_comprobante      numeric,
    n_comprobante_letra    varchar,
    n_comprobante_sucursal varchar,
    n_comprobantefiscal    varchar,
    id_comp_header     numeric,
    id_agente_asiento  numeric,
    id_cuenta          numeric NOT NULL,
    principal_orig     numeric NOT NULL DEFAULT 0,
    idmonedaop         numeric DEFAULT 1,
    tipodecambio       numeric DEFAULT 1,
    tipodecambio_modo  varchar,
    carpeta            varchar,
    observaciones      varchar,
    titulo             varchar,
    tipo_op            varchar,
    id_unidad_servicio numeric,
    condicion_imp      numeric,
    conciliado         numeric DEFAULT 0,
    f_conciliacion     timestamp
);
CREATE INDEX asientos_global ON asientos (n_asientoglobal);
CREATE INDEX asientos_comprobante ON asientos (id_comp_header);
