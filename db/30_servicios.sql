-- Services and the sections they are grouped in.

CREATE TABLE secciones (
    generadorid numeric PRIMARY KEY,
    nombre      varchar(50) NOT NULL
);
