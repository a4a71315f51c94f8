-- Consulta_DJAI database for MariaDB: tables and one procedure for each stored procedure the
-- program calls. The SQL Server stand-in (stubs/SqlServer) runs an RPC of procedure X with
-- parameters @Y as CALL X(...), binding each @Y to the parameter p_Y by name; a parameter the
-- caller does not send arrives NULL, so NULL always means "no filter" here.
-- Load with: mysql < schema.sql

DROP DATABASE IF EXISTS djai;
CREATE DATABASE djai CHARACTER SET utf8mb4;
USE djai;

-- Declaration states.
CREATE TABLE ESTADOS_DJAI (
    Generadorid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Estado_DJAI VARCHAR(50) NOT NULL
);

INSERT INTO ESTADOS_DJAI (Generadorid, Estado_DJAI) VALUES
    (1, 'OFICIALIZADA'), (2, 'SALIDA'), (3, 'CANCELADA'), (4, 'ANULADA'), (5, 'VENCIDA');

-- Declarations (caratula). DESPACHO looks like '12001DJAI165224E': 2-digit year, 3-digit customs
-- office code, type, number and check letter. FECHA_PRORROGA, when set, replaces
-- FECHA_VENCIMIENTO as the due date.
CREATE TABLE CARATULA_DJAI (
    DESPACHO VARCHAR(20) NOT NULL PRIMARY KEY,
    FECHA_OFICIALIZACION DATETIME NOT NULL,
    FECHA_VENCIMIENTO DATE NOT NULL,
    FECHA_PRORROGA DATE NULL,
    ID_ESTADO INT NOT NULL,
    CUIT_IMPO_EXPO VARCHAR(11) NOT NULL DEFAULT '',
    NOMBRE_IMPO_EXPO VARCHAR(100) NOT NULL DEFAULT '',
    COMPRADOR_VENDEDOR VARCHAR(100) NULL,
    IDENTIFICADOR_PROPIO VARCHAR(50) NOT NULL DEFAULT '',
    OBSERVACIONES TEXT NULL,
    FOB DECIMAL(18,2) NOT NULL DEFAULT 0,
    DIVISA_FOB VARCHAR(10) NOT NULL DEFAULT 'DOL',
    FLETE DECIMAL(18,2) NOT NULL DEFAULT 0,
    DIVISA_FLETE VARCHAR(10) NOT NULL DEFAULT 'DOL',
    SEGURO DECIMAL(18,2) NOT NULL DEFAULT 0,
    DIVISA_SEGURO VARCHAR(10) NOT NULL DEFAULT 'DOL',
    TIENE_LNA VARCHAR(2) NOT NULL DEFAULT 'NO',
    FechaDatosActualizado DATETIME NULL,
    FOREIGN KEY (ID_ESTADO) REFERENCES ESTADOS_DJAI (Generadorid)
);

-- Items and subitems of a declaration. NRO_SUBITEM 0 is an item without subitems; an item with
-- subitems has only its subitem rows (1..n), so the rows never count a quantity twice.
CREATE TABLE ITEMS_DJAI (
    DESPACHO VARCHAR(20) NOT NULL,
    NRO_ITEM INT NOT NULL,
    NRO_SUBITEM INT NOT NULL DEFAULT 0,
    EXISTENCIA_SUBITEM VARCHAR(1) NOT NULL DEFAULT 'N',
    POSICION_ARANCELARIA VARCHAR(20) NOT NULL DEFAULT '',
    SUFIJOS_DE_VALOR VARCHAR(100) NOT NULL DEFAULT '',
    CANTIDAD DECIMAL(18,4) NOT NULL DEFAULT 0,
    FOB_UNITARIO DECIMAL(18,4) NOT NULL DEFAULT 0,
    MONTO_FOB DECIMAL(18,2) NOT NULL DEFAULT 0,
    PAIS_ORIGEN VARCHAR(50) NOT NULL DEFAULT '',
    PAIS_PROCEDENCIA VARCHAR(50) NOT NULL DEFAULT '',
    DESCRIPCION VARCHAR(255) NOT NULL DEFAULT '',
    MARCA VARCHAR(100) NOT NULL DEFAULT '',
    MODELO VARCHAR(100) NOT NULL DEFAULT '',
    DESCRIPCION_NCM VARCHAR(255) NOT NULL DEFAULT '',
    PRIMARY KEY (DESPACHO, NRO_ITEM, NRO_SUBITEM),
    FOREIGN KEY (DESPACHO) REFERENCES CARATULA_DJAI (DESPACHO)
);

-- IC04 entries: each cancels (part of) one declaration.
CREATE TABLE IC04 (
    IDN_DESPACHO VARCHAR(20) NOT NULL PRIMARY KEY,
    DECLARACION_A_CANCELAR VARCHAR(20) NOT NULL,
    FECHA_OFICIALIZACION DATETIME NOT NULL,
    DESTINACION VARCHAR(10) NOT NULL DEFAULT 'IC04',
    FOB_TOTAL DECIMAL(18,2) NOT NULL DEFAULT 0,
    FLETE_TOTAL DECIMAL(18,2) NOT NULL DEFAULT 0,
    SEGURO_TOTAL DECIMAL(18,2) NOT NULL DEFAULT 0,
    FOREIGN KEY (DECLARACION_A_CANCELAR) REFERENCES CARATULA_DJAI (DESPACHO)
);

-- Quantity an IC04 entry cancels of one item/subitem of the declaration it cancels.
CREATE TABLE IC04_ITEMS (
    IDN_DESPACHO VARCHAR(20) NOT NULL,
    NRO_ITEM INT NOT NULL,
    NRO_SUBITEM INT NOT NULL DEFAULT 0,
    CANTIDAD DECIMAL(18,4) NOT NULL,
    PRIMARY KEY (IDN_DESPACHO, NRO_ITEM, NRO_SUBITEM),
    FOREIGN KEY (IDN_DESPACHO) REFERENCES IC04 (IDN_DESPACHO)
);

-- State changes of a declaration.
CREATE TABLE MOVIMIENTOS_ESTADOS_DESPACHOS (
    Generadorid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Creadopor INT NULL,
    Creadoel DATETIME NULL,
    Modificadopor INT NULL,
    Modificadoel DATETIME NULL,
    IDN_DESPACHO VARCHAR(20) NOT NULL,
    Id_Estado INT NOT NULL,
    Fecha DATETIME NOT NULL,
    Descripcion VARCHAR(255) NULL,
    KEY (IDN_DESPACHO)
);

-- Assigned transport, arrival date and notes of a declaration (edited in the main window).
CREATE TABLE CARATULA_DJAI_EDICION (
    DESPACHO VARCHAR(20) NOT NULL PRIMARY KEY,
    MedioTransporteAsignado VARCHAR(100) NULL,
    FechaArrivoAsignada DATETIME NULL,
    NotasAsignadas TEXT NULL
);

-- Third-party interventions (other agencies) on a declaration. The program casts every text
-- column with (string), so none may be NULL.
CREATE TABLE MOVIMIENTO_TERCEROS (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    idDecla VARCHAR(20) NOT NULL,
    cuitImEx VARCHAR(11) NOT NULL DEFAULT '',
    cuitDsp VARCHAR(11) NOT NULL DEFAULT '',
    codEstado VARCHAR(10) NOT NULL DEFAULT '',
    descEstado VARCHAR(100) NOT NULL DEFAULT '',
    objAnulacion VARCHAR(255) NOT NULL DEFAULT '',
    fOficializacion VARCHAR(30) NOT NULL DEFAULT '',
    fvencimiento VARCHAR(30) NOT NULL DEFAULT '',
    DeclaRectif VARCHAR(20) NOT NULL DEFAULT '',
    FechaRectif VARCHAR(30) NOT NULL DEFAULT '',
    codBloqueo VARCHAR(10) NOT NULL DEFAULT '',
    descBloqueo VARCHAR(100) NOT NULL DEFAULT '',
    codEstadoInt VARCHAR(10) NOT NULL DEFAULT '',
    descEstadoInt VARCHAR(100) NOT NULL DEFAULT '',
    fInterv VARCHAR(30) NOT NULL DEFAULT '',
    mostrarMotivo VARCHAR(10) NOT NULL DEFAULT '',
    descRech_part VARCHAR(255) NOT NULL DEFAULT '',
    descRech VARCHAR(255) NOT NULL DEFAULT '',
    entidadbloq VARCHAR(100) NOT NULL DEFAULT '',
    FechaCarga DATETIME NULL,
    ArchivoOrigen VARCHAR(100) NOT NULL DEFAULT '',
    KEY (idDecla)
);

-- Rows of the loaded state files; the file of the highest Generadorid is the last one loaded.
CREATE TABLE MOVIMIENTO_ESTADOS_DJAI (
    Generadorid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    NroOficializacion VARCHAR(20) NOT NULL,
    EstadoDjai_Raw VARCHAR(50) NULL,
    IdArchivoOrigen VARCHAR(100) NOT NULL,
    DatoActualizado INT NOT NULL DEFAULT 0,
    CANAL VARCHAR(10) NULL,
    FECHA VARCHAR(30) NULL,
    MANIFIESTO VARCHAR(30) NULL,
    cuitimpoexpo VARCHAR(11) NULL,
    cuitdespadu VARCHAR(11) NULL,
    fechaoficializado DATETIME NULL
);

-- Report definitions: the procedure that produces each report and which filters it takes
-- (the flags hold 1 when the filter applies, 0 otherwise).
CREATE TABLE REPORTES_DJAI (
    Generadorid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Creadopor INT NOT NULL DEFAULT 0,
    Creadoel DATETIME NULL,
    Modificadopor INT NOT NULL DEFAULT 0,
    Modificadoel DATETIME NULL,
    Reporte VARCHAR(100) NOT NULL,
    Estado INT NOT NULL DEFAULT 0,
    Desde INT NOT NULL DEFAULT 0,
    Hasta INT NOT NULL DEFAULT 0,
    CUIT_Importador INT NOT NULL DEFAULT 0,
    Nombre_Importador INT NOT NULL DEFAULT 0,
    Dias_Restantes INT NOT NULL DEFAULT 0,
    Aduana INT NOT NULL DEFAULT 0,
    Articulo INT NOT NULL DEFAULT 0,
    Posicion_Arancelaria INT NOT NULL DEFAULT 0,
    Pais_Procedencia INT NOT NULL DEFAULT 0,
    Stored_Procedure VARCHAR(100) NOT NULL
);

INSERT INTO REPORTES_DJAI (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Reporte,
    Estado, Desde, Hasta, Stored_Procedure)
VALUES (1, 1, '2024-01-01', 1, '2024-01-01', 'Declaraciones por estado', 1, 1, 1, 'sp_rep_DJAI_Por_Estado');

-- Declarations with their state name and the days left to the due date (the extension date when
-- one is set; negative when overdue).
CREATE VIEW V_CARATULA_DJAI AS
SELECT c.*,
       e.Estado_DJAI AS ESTADO,
       COALESCE(c.FECHA_PRORROGA, c.FECHA_VENCIMIENTO) AS VENCIMIENTO_EFECTIVO,
       DATEDIFF(COALESCE(c.FECHA_PRORROGA, c.FECHA_VENCIMIENTO), CURDATE()) AS DIAS_RESTANTES
FROM CARATULA_DJAI c
LEFT JOIN ESTADOS_DJAI e ON e.Generadorid = c.ID_ESTADO;

-- Declaration items with the quantity all IC04 entries discharged from each (DESCARGADA_).
CREATE VIEW V_ITEMS_DJAI AS
SELECT i.*,
       (SELECT CAST(COALESCE(SUM(x.CANTIDAD), 0) AS DECIMAL(18,4))
          FROM IC04_ITEMS x
          JOIN IC04 h ON h.IDN_DESPACHO = x.IDN_DESPACHO
         WHERE h.DECLARACION_A_CANCELAR = i.DESPACHO
           AND x.NRO_ITEM = i.NRO_ITEM AND x.NRO_SUBITEM = i.NRO_SUBITEM) AS DESCARGADA_
FROM ITEMS_DJAI i;

DELIMITER //

-- A date sent as text: 'yyyy-MM-dd' or 'dd/MM/yyyy', optionally followed by a time (after a
-- space or 'T'). NULL, '', an unreadable text or an impossible date give NULL, i.e. no filter.
CREATE FUNCTION fn_fecha(p VARCHAR(40)) RETURNS DATE DETERMINISTIC
BEGIN
    DECLARE t VARCHAR(40) DEFAULT SUBSTRING_INDEX(REPLACE(TRIM(p), 'T', ' '), ' ', 1);
    -- An impossible date such as 31/02 is an error in strict mode: give NULL instead.
    DECLARE EXIT HANDLER FOR SQLEXCEPTION RETURN NULL;
    IF t IS NULL OR t = '' THEN
        RETURN NULL;
    ELSEIF t REGEXP '^[0-9]{1,2}/[0-9]{1,2}/[0-9]{4}$' THEN
        RETURN STR_TO_DATE(t, '%d/%m/%Y');
    ELSEIF t REGEXP '^[0-9]{4}-[0-9]{1,2}-[0-9]{1,2}$' THEN
        RETURN STR_TO_DATE(t, '%Y-%m-%d');
    END IF;
    RETURN NULL;
END //

-- ---------------------------------------------------------------- states (Estados_DJAIDA)

CREATE PROCEDURE sp_Estados_DJAI_Sel()
BEGIN
    SELECT Generadorid, Estado_DJAI FROM ESTADOS_DJAI ORDER BY Generadorid;
END //

-- ---------------------------------------------------------------- declarations (Caratula_DJAIDA)

-- Every filter that is set must match; NULL, '' (and 0 or -1 for the state, 0 for the days left)
-- mean unset. Dates filter the official date, both ends inclusive. Days left: at most that many
-- (overdue declarations, with negative days, included). CUIT, name and number: contains.
-- Customs office: SUBSTRING(DESPACHO,3,3) equals it. Article, tariff position and country: the
-- declaration has an item whose description/marca/modelo contains the article, whose position
-- (dots ignored) starts with the given one, and whose origin or procedencia country equals it.
-- FECHA_VENCIMIENTO is the due date in force (the extension date when set); PRORROGA is 'SI'
-- when an extension is set, else 'NO'. The available FOB/freight/insurance are the
-- declaration's less the sums of its IC04 entries; DISPONIBLE is 'SI' while FOB remains.
CREATE PROCEDURE sp_Caratula_DJAI_Buscar(
    p_ID_ESTADO_DJAI INT,
    p_FECHA_DESDE VARCHAR(40),
    p_FECHA_HASTA VARCHAR(40),
    p_DIAS_RESTANTES INT,
    p_CUIT_IMPO_EXPO VARCHAR(20),
    p_NOMBRE_IMPO_EXPO VARCHAR(100),
    p_ARTICULO VARCHAR(100),
    p_COD_ADUANA VARCHAR(10),
    p_Despacho VARCHAR(20),
    p_POSICION_ARANCELARIA VARCHAR(20),
    p_PAIS_PROCEDENCIA VARCHAR(50))
BEGIN
    DECLARE v_desde DATE DEFAULT fn_fecha(p_FECHA_DESDE);
    DECLARE v_hasta DATE DEFAULT fn_fecha(p_FECHA_HASTA);

    SELECT c.DESPACHO,
           c.FECHA_OFICIALIZACION,
           c.VENCIMIENTO_EFECTIVO AS FECHA_VENCIMIENTO,
           c.DIAS_RESTANTES,
           c.ESTADO,
           c.CUIT_IMPO_EXPO,
           c.NOMBRE_IMPO_EXPO,
           IF(c.FOB - COALESCE(ic.FOB, 0) > 0, 'SI', 'NO') AS DISPONIBLE,
           c.OBSERVACIONES,
           c.FOB,
           c.IDENTIFICADOR_PROPIO,
           IF(c.FECHA_PRORROGA IS NULL, 'NO', 'SI') AS PRORROGA,
           c.DIVISA_FOB,
           ed.MedioTransporteAsignado,
           ed.FechaArrivoAsignada,
           ed.NotasAsignadas,
           c.FechaDatosActualizado,
           mv.FechaMovEstado,
           c.COMPRADOR_VENDEDOR AS Comprador_Vendedor,
           CAST(c.FOB - COALESCE(ic.FOB, 0) AS DECIMAL(18,2)) AS MONTO_FOB_DISPONIBLE,
           CAST(ROUND(100 * (c.FOB - COALESCE(ic.FOB, 0)) / NULLIF(c.FOB, 0), 2) AS CHAR) AS PORCENTAJE_FOB_DISPONIBLE,
           c.TIENE_LNA,
           COALESCE(t.OBS, 0) AS MovimientoTerceros_OBS,
           COALESCE(t.OTROS, 0) AS MovimientoTerceros_DistintoOBS,
           c.DIVISA_FLETE AS Divisa_Flete_Desc,
           CAST(c.FLETE - COALESCE(ic.FLETE, 0) AS DECIMAL(18,2)) AS FLETE_DISPONIBLE,
           c.DIVISA_SEGURO AS DIVISA_SEGURO_DESC,
           CAST(c.SEGURO - COALESCE(ic.SEGURO, 0) AS DECIMAL(18,2)) AS SEGURO_DISPONIBLE
    FROM V_CARATULA_DJAI c
    LEFT JOIN CARATULA_DJAI_EDICION ed ON ed.DESPACHO = c.DESPACHO
    LEFT JOIN (SELECT DECLARACION_A_CANCELAR, SUM(FOB_TOTAL) AS FOB, SUM(FLETE_TOTAL) AS FLETE,
                      SUM(SEGURO_TOTAL) AS SEGURO
                 FROM IC04 GROUP BY DECLARACION_A_CANCELAR) ic ON ic.DECLARACION_A_CANCELAR = c.DESPACHO
    LEFT JOIN (SELECT IDN_DESPACHO, MAX(Fecha) AS FechaMovEstado
                 FROM MOVIMIENTOS_ESTADOS_DESPACHOS GROUP BY IDN_DESPACHO) mv ON mv.IDN_DESPACHO = c.DESPACHO
    LEFT JOIN (SELECT idDecla, COUNT(CASE WHEN codEstadoInt = 'OBS' THEN 1 END) AS OBS,
                      COUNT(CASE WHEN codEstadoInt <> 'OBS' THEN 1 END) AS OTROS
                 FROM MOVIMIENTO_TERCEROS GROUP BY idDecla) t ON t.idDecla = c.DESPACHO
    WHERE (COALESCE(p_ID_ESTADO_DJAI, 0) IN (0, -1) OR c.ID_ESTADO = p_ID_ESTADO_DJAI)
      AND (v_desde IS NULL OR c.FECHA_OFICIALIZACION >= v_desde)
      AND (v_hasta IS NULL OR c.FECHA_OFICIALIZACION < v_hasta + INTERVAL 1 DAY)
      AND (COALESCE(p_DIAS_RESTANTES, 0) = 0 OR c.DIAS_RESTANTES <= p_DIAS_RESTANTES)
      AND (COALESCE(p_CUIT_IMPO_EXPO, '') = '' OR c.CUIT_IMPO_EXPO LIKE CONCAT('%', p_CUIT_IMPO_EXPO, '%'))
      AND (COALESCE(p_NOMBRE_IMPO_EXPO, '') = '' OR c.NOMBRE_IMPO_EXPO LIKE CONCAT('%', p_NOMBRE_IMPO_EXPO, '%'))
      AND (COALESCE(p_Despacho, '') = '' OR c.DESPACHO LIKE CONCAT('%', p_Despacho, '%'))
      AND (COALESCE(p_COD_ADUANA, '') = '' OR SUBSTRING(c.DESPACHO, 3, 3) = p_COD_ADUANA)
      AND (COALESCE(p_ARTICULO, '') = '' OR EXISTS (
              SELECT 1 FROM ITEMS_DJAI i WHERE i.DESPACHO = c.DESPACHO
                 AND (i.DESCRIPCION LIKE CONCAT('%', p_ARTICULO, '%')
                      OR i.MARCA LIKE CONCAT('%', p_ARTICULO, '%')
                      OR i.MODELO LIKE CONCAT('%', p_ARTICULO, '%'))))
      AND (COALESCE(p_POSICION_ARANCELARIA, '') = '' OR EXISTS (
              SELECT 1 FROM ITEMS_DJAI i WHERE i.DESPACHO = c.DESPACHO
                 AND REPLACE(i.POSICION_ARANCELARIA, '.', '') LIKE CONCAT(REPLACE(p_POSICION_ARANCELARIA, '.', ''), '%')))
      AND (COALESCE(p_PAIS_PROCEDENCIA, '') = '' OR EXISTS (
              SELECT 1 FROM ITEMS_DJAI i WHERE i.DESPACHO = c.DESPACHO
                 AND (i.PAIS_ORIGEN = p_PAIS_PROCEDENCIA OR i.PAIS_PROCEDENCIA = p_PAIS_PROCEDENCIA)))
    ORDER BY c.FECHA_OFICIALIZACION DESC, c.DESPACHO;
END //

CREATE PROCEDURE sp_Caratula_DJAI_Estado_Upd(p_IDN_DESPACHO VARCHAR(20), p_ID_ESTADO INT)
BEGIN
    UPDATE CARATULA_DJAI SET ID_ESTADO = p_ID_ESTADO WHERE DESPACHO = p_IDN_DESPACHO;
END //

-- Sets the extension date (the time of day is dropped); it becomes the due date in force.
CREATE PROCEDURE sp_Caratula_DJAI_Fecha_Prorroga_Upd(p_IDN_DESPACHO VARCHAR(20), p_Fecha_Prorroga DATETIME)
BEGIN
    UPDATE CARATULA_DJAI SET FECHA_PRORROGA = DATE(p_Fecha_Prorroga) WHERE DESPACHO = p_IDN_DESPACHO;
END //

CREATE PROCEDURE sp_Caratula_DJAI_Observaciones_Upd(p_IDN_DESPACHO VARCHAR(20), p_OBSERVACIONES TEXT)
BEGIN
    UPDATE CARATULA_DJAI SET OBSERVACIONES = p_OBSERVACIONES WHERE DESPACHO = p_IDN_DESPACHO;
END //

-- ---------------------------------------------------------------- state movements

-- p_GENERADORID is ignored (the id is AUTO_INCREMENT); a NULL p_FECHA is now.
CREATE PROCEDURE sp_Movimientos_Estados_DespachosInsert(
    p_GENERADORID INT,
    p_CREADOPOR INT,
    p_CREADOEL DATETIME,
    p_MODIFICADOPOR INT,
    p_MODIFICADOEL DATETIME,
    p_IDN_DESPACHO VARCHAR(20),
    p_ID_ESTADO INT,
    p_FECHA DATETIME,
    p_DESCRIPCION VARCHAR(255))
BEGIN
    INSERT INTO MOVIMIENTOS_ESTADOS_DESPACHOS
        (Creadopor, Creadoel, Modificadopor, Modificadoel, IDN_DESPACHO, Id_Estado, Fecha, Descripcion)
    VALUES (p_CREADOPOR, p_CREADOEL, p_MODIFICADOPOR, p_MODIFICADOEL, p_IDN_DESPACHO, p_ID_ESTADO,
            COALESCE(p_FECHA, NOW()), p_DESCRIPCION);
END //

-- Every movement of a declaration, newest first. Descripcion is the state name; FechaMovEstado is
-- Fecha as text 'dd/mm/yyyy hh:mm'.
CREATE PROCEDURE sp_Movimientos_Estados_DespachosselectBy(p_IDN_DESPACHO VARCHAR(20))
BEGIN
    SELECT m.Generadorid, m.Creadopor, m.Creadoel, m.Modificadopor, m.Modificadoel, m.IDN_DESPACHO,
           m.Id_Estado, m.Fecha, e.Estado_DJAI AS Descripcion,
           DATE_FORMAT(m.Fecha, '%d/%m/%Y %H:%i') AS FechaMovEstado
    FROM MOVIMIENTOS_ESTADOS_DESPACHOS m
    LEFT JOIN ESTADOS_DJAI e ON e.Generadorid = m.Id_Estado
    WHERE m.IDN_DESPACHO = p_IDN_DESPACHO
    ORDER BY m.Fecha DESC, m.Generadorid DESC;
END //

-- Same columns, one row per state: the last movement (latest Fecha, then highest id) of each.
CREATE PROCEDURE sp_Movimientos_Estados_DespachosSelectGroupByEstado(p_IDN_DESPACHO VARCHAR(20))
BEGIN
    SELECT u.Generadorid, u.Creadopor, u.Creadoel, u.Modificadopor, u.Modificadoel, u.IDN_DESPACHO,
           u.Id_Estado, u.Fecha, e.Estado_DJAI AS Descripcion,
           DATE_FORMAT(u.Fecha, '%d/%m/%Y %H:%i') AS FechaMovEstado
    FROM (SELECT m.*, ROW_NUMBER() OVER (PARTITION BY m.Id_Estado
                                         ORDER BY m.Fecha DESC, m.Generadorid DESC) AS n
            FROM MOVIMIENTOS_ESTADOS_DESPACHOS m
           WHERE m.IDN_DESPACHO = p_IDN_DESPACHO) u
    LEFT JOIN ESTADOS_DJAI e ON e.Generadorid = u.Id_Estado
    WHERE u.n = 1
    ORDER BY u.Fecha DESC, u.Generadorid DESC;
END //

-- The rows of the last loaded state file: the IdArchivoOrigen of the highest Generadorid.
CREATE PROCEDURE sp_MovimientoEstadosDJAILoadUltimo()
BEGIN
    SELECT Generadorid, NroOficializacion, EstadoDjai_Raw, IdArchivoOrigen, DatoActualizado, CANAL,
           FECHA, MANIFIESTO, cuitimpoexpo, cuitdespadu, fechaoficializado
    FROM MOVIMIENTO_ESTADOS_DJAI
    WHERE IdArchivoOrigen = (SELECT IdArchivoOrigen FROM MOVIMIENTO_ESTADOS_DJAI
                              ORDER BY Generadorid DESC LIMIT 1)
    ORDER BY Generadorid;
END //

-- ---------------------------------------------------------------- items and IC04 entries

-- Items/subitems of a declaration. DESCARGADA_ is what all its IC04 entries discharged,
-- CANTIDAD_DISPONIBLE = CANTIDAD - DESCARGADA_, DISPONIBLE that as a percentage of CANTIDAD in
-- text ('40.00'). p_Articulo (contains, on description/marca/modelo) filters when not NULL/''.
CREATE PROCEDURE sp_Items_Subitems_DJAI_Buscar(p_IDN_DESPACHO VARCHAR(20), p_Articulo VARCHAR(100))
BEGIN
    SELECT i.DESPACHO, i.NRO_ITEM, i.NRO_SUBITEM, i.CANTIDAD, i.DESCARGADA_, i.POSICION_ARANCELARIA,
           i.EXISTENCIA_SUBITEM, i.SUFIJOS_DE_VALOR,
           CAST(ROUND(100 * (i.CANTIDAD - i.DESCARGADA_) / NULLIF(i.CANTIDAD, 0), 2) AS CHAR) AS DISPONIBLE,
           i.FOB_UNITARIO, i.MONTO_FOB, i.PAIS_PROCEDENCIA,
           CAST(i.CANTIDAD - i.DESCARGADA_ AS DECIMAL(18,4)) AS CANTIDAD_DISPONIBLE,
           i.DESCRIPCION, i.MARCA, i.MODELO, i.PAIS_ORIGEN, i.DESCRIPCION_NCM
    FROM V_ITEMS_DJAI i
    WHERE i.DESPACHO = p_IDN_DESPACHO
      AND (COALESCE(p_Articulo, '') = '' OR i.DESCRIPCION LIKE CONCAT('%', p_Articulo, '%')
           OR i.MARCA LIKE CONCAT('%', p_Articulo, '%') OR i.MODELO LIKE CONCAT('%', p_Articulo, '%'))
    ORDER BY i.NRO_ITEM, i.NRO_SUBITEM;
END //

-- Items of an IC04 entry, in the columns of sp_Items_Subitems_DJAI_Buscar: DESPACHO is the IC04
-- entry, DESCARGADA_ what this entry cancelled of the item; CANTIDAD, MONTO_FOB and the other
-- data are the declaration item's, and CANTIDAD_DISPONIBLE/DISPONIBLE what remains of it after
-- all IC04 entries.
CREATE PROCEDURE sp_Items_Subitems_IC_Buscar(p_IDN_DESPACHO VARCHAR(20), p_Articulo VARCHAR(100))
BEGIN
    SELECT x.IDN_DESPACHO AS DESPACHO, i.NRO_ITEM, i.NRO_SUBITEM, i.CANTIDAD, x.CANTIDAD AS DESCARGADA_,
           i.POSICION_ARANCELARIA, i.EXISTENCIA_SUBITEM, i.SUFIJOS_DE_VALOR,
           CAST(ROUND(100 * (i.CANTIDAD - i.DESCARGADA_) / NULLIF(i.CANTIDAD, 0), 2) AS CHAR) AS DISPONIBLE,
           i.FOB_UNITARIO, i.MONTO_FOB, i.PAIS_PROCEDENCIA,
           CAST(i.CANTIDAD - i.DESCARGADA_ AS DECIMAL(18,4)) AS CANTIDAD_DISPONIBLE,
           i.DESCRIPCION, i.MARCA, i.MODELO, i.PAIS_ORIGEN, i.DESCRIPCION_NCM
    FROM IC04_ITEMS x
    JOIN IC04 h ON h.IDN_DESPACHO = x.IDN_DESPACHO
    JOIN V_ITEMS_DJAI i ON i.DESPACHO = h.DECLARACION_A_CANCELAR
                       AND i.NRO_ITEM = x.NRO_ITEM AND i.NRO_SUBITEM = x.NRO_SUBITEM
    WHERE x.IDN_DESPACHO = p_IDN_DESPACHO
      AND (COALESCE(p_Articulo, '') = '' OR i.DESCRIPCION LIKE CONCAT('%', p_Articulo, '%')
           OR i.MARCA LIKE CONCAT('%', p_Articulo, '%') OR i.MODELO LIKE CONCAT('%', p_Articulo, '%'))
    ORDER BY i.NRO_ITEM, i.NRO_SUBITEM;
END //

-- Basic lines: of the declaration numbered p_IDN_DESPACHO, or, when it is an IC04 entry's number,
-- the lines that entry cancelled (CANTIDAD cancelled, MONTO_FOB = CANTIDAD * FOB_UNITARIO).
CREATE PROCEDURE sp_Items_Basica_Buscar(p_IDN_DESPACHO VARCHAR(20))
BEGIN
    SELECT i.DESPACHO, i.POSICION_ARANCELARIA, i.MONTO_FOB, i.CANTIDAD, i.DESCRIPCION, c.CUIT_IMPO_EXPO
    FROM ITEMS_DJAI i
    JOIN CARATULA_DJAI c ON c.DESPACHO = i.DESPACHO
    WHERE i.DESPACHO = p_IDN_DESPACHO
    UNION ALL
    SELECT x.IDN_DESPACHO, i.POSICION_ARANCELARIA, CAST(x.CANTIDAD * i.FOB_UNITARIO AS DECIMAL(18,2)), x.CANTIDAD,
           i.DESCRIPCION, c.CUIT_IMPO_EXPO
    FROM IC04_ITEMS x
    JOIN IC04 h ON h.IDN_DESPACHO = x.IDN_DESPACHO
    JOIN ITEMS_DJAI i ON i.DESPACHO = h.DECLARACION_A_CANCELAR
                     AND i.NRO_ITEM = x.NRO_ITEM AND i.NRO_SUBITEM = x.NRO_SUBITEM
    JOIN CARATULA_DJAI c ON c.DESPACHO = h.DECLARACION_A_CANCELAR
    WHERE x.IDN_DESPACHO = p_IDN_DESPACHO;
END //

-- The IC04 entries that cancelled one item/subitem of a declaration, with the quantity each
-- cancelled (SUFIJOS_DE_VALOR is the declaration item's). A NULL or '' subitem means every
-- subitem of the item.
CREATE PROCEDURE sp_Items_Subitems_Relacion_DJAI_IC_Buscar(
    p_IDN_DESPACHO VARCHAR(20), p_NRO_ITEM VARCHAR(10), p_NRO_SUBITEM VARCHAR(10))
BEGIN
    SELECT h.IDN_DESPACHO, h.FECHA_OFICIALIZACION, h.DESTINACION, i.SUFIJOS_DE_VALOR,
           x.NRO_ITEM, x.NRO_SUBITEM, x.CANTIDAD
    FROM IC04 h
    JOIN IC04_ITEMS x ON x.IDN_DESPACHO = h.IDN_DESPACHO
    JOIN ITEMS_DJAI i ON i.DESPACHO = h.DECLARACION_A_CANCELAR
                     AND i.NRO_ITEM = x.NRO_ITEM AND i.NRO_SUBITEM = x.NRO_SUBITEM
    WHERE h.DECLARACION_A_CANCELAR = p_IDN_DESPACHO
      AND x.NRO_ITEM = p_NRO_ITEM
      AND (COALESCE(p_NRO_SUBITEM, '') = '' OR x.NRO_SUBITEM = p_NRO_SUBITEM)
    ORDER BY h.FECHA_OFICIALIZACION, h.IDN_DESPACHO;
END //

-- The IC04 entries of a declaration; PORCENTAJE_FOB is FOB_TOTAL as a percentage of the
-- declaration's FOB.
CREATE PROCEDURE sp_Caratula_Relacion_DJAI_IC_Buscar(p_IDN_DESPACHO VARCHAR(20))
BEGIN
    SELECT h.IDN_DESPACHO, h.DECLARACION_A_CANCELAR, h.DESTINACION, h.FOB_TOTAL,
           CAST(100 * h.FOB_TOTAL / NULLIF(c.FOB, 0) AS DECIMAL(18,2)) AS PORCENTAJE_FOB,
           h.FLETE_TOTAL, h.SEGURO_TOTAL, h.FECHA_OFICIALIZACION
    FROM IC04 h
    JOIN CARATULA_DJAI c ON c.DESPACHO = h.DECLARACION_A_CANCELAR
    WHERE h.DECLARACION_A_CANCELAR = p_IDN_DESPACHO
    ORDER BY h.FECHA_OFICIALIZACION, h.IDN_DESPACHO;
END //

-- ---------------------------------------------------------------- third-party interventions

CREATE PROCEDURE sp_MovimientoTerceros_Buscar(p_IDN_DESPACHO VARCHAR(20))
BEGIN
    SELECT Id, idDecla, cuitImEx, cuitDsp, codEstado, descEstado, objAnulacion, fOficializacion,
           fvencimiento, DeclaRectif, FechaRectif, codBloqueo, descBloqueo, codEstadoInt,
           descEstadoInt, fInterv, mostrarMotivo, descRech_part, descRech, entidadbloq, FechaCarga,
           ArchivoOrigen
    FROM MOVIMIENTO_TERCEROS
    WHERE idDecla = p_IDN_DESPACHO
    ORDER BY Id;
END //

-- ---------------------------------------------------------------- assigned data (edition)

CREATE PROCEDURE sp_CARATULA_DJAI_EDICIONLoadByPrimaryKey(p_DESPACHO VARCHAR(20))
BEGIN
    SELECT DESPACHO, MedioTransporteAsignado, FechaArrivoAsignada, NotasAsignadas
    FROM CARATULA_DJAI_EDICION WHERE DESPACHO = p_DESPACHO;
END //

-- Adds the row when the declaration has none, else replaces its values.
CREATE PROCEDURE sp_CARATULA_DJAI_EDICIONUpdate(
    p_DESPACHO VARCHAR(20), p_MedioTransporteAsignado VARCHAR(100), p_FechaArrivoAsignada DATETIME,
    p_NotasAsignadas TEXT)
BEGIN
    INSERT INTO CARATULA_DJAI_EDICION (DESPACHO, MedioTransporteAsignado, FechaArrivoAsignada, NotasAsignadas)
    VALUES (p_DESPACHO, p_MedioTransporteAsignado, p_FechaArrivoAsignada, p_NotasAsignadas)
    ON DUPLICATE KEY UPDATE MedioTransporteAsignado = VALUES(MedioTransporteAsignado),
                            FechaArrivoAsignada = VALUES(FechaArrivoAsignada),
                            NotasAsignadas = VALUES(NotasAsignadas);
END //

-- ---------------------------------------------------------------- report definitions (Reportes_DJAIDA)

CREATE PROCEDURE sp_Reportes_DJAIInsert(
    OUT p_Generadorid INT,
    p_Creadopor INT, p_Creadoel DATETIME, p_Modificadopor INT, p_Modificadoel DATETIME,
    p_Reporte VARCHAR(100), p_Estado INT, p_Desde INT, p_Hasta INT, p_CUIT_Importador INT,
    p_Nombre_Importador INT, p_Dias_Restantes INT, p_Aduana INT, p_Articulo INT,
    p_Posicion_Arancelaria INT, p_Pais_Procedencia INT, p_Stored_Procedure VARCHAR(100))
BEGIN
    INSERT INTO REPORTES_DJAI (Creadopor, Creadoel, Modificadopor, Modificadoel, Reporte, Estado,
        Desde, Hasta, CUIT_Importador, Nombre_Importador, Dias_Restantes, Aduana, Articulo,
        Posicion_Arancelaria, Pais_Procedencia, Stored_Procedure)
    VALUES (COALESCE(p_Creadopor, 0), p_Creadoel, COALESCE(p_Modificadopor, 0), p_Modificadoel,
        p_Reporte, COALESCE(p_Estado, 0), COALESCE(p_Desde, 0), COALESCE(p_Hasta, 0),
        COALESCE(p_CUIT_Importador, 0), COALESCE(p_Nombre_Importador, 0), COALESCE(p_Dias_Restantes, 0),
        COALESCE(p_Aduana, 0), COALESCE(p_Articulo, 0), COALESCE(p_Posicion_Arancelaria, 0),
        COALESCE(p_Pais_Procedencia, 0), p_Stored_Procedure);
    SET p_Generadorid = LAST_INSERT_ID();
END //

CREATE PROCEDURE sp_Reportes_DJAIUpdate(
    p_Generadorid INT,
    p_Creadopor INT, p_Creadoel DATETIME, p_Modificadopor INT, p_Modificadoel DATETIME,
    p_Reporte VARCHAR(100), p_Estado INT, p_Desde INT, p_Hasta INT, p_CUIT_Importador INT,
    p_Nombre_Importador INT, p_Dias_Restantes INT, p_Aduana INT, p_Articulo INT,
    p_Posicion_Arancelaria INT, p_Pais_Procedencia INT, p_Stored_Procedure VARCHAR(100))
BEGIN
    UPDATE REPORTES_DJAI
       SET Creadopor = COALESCE(p_Creadopor, 0), Creadoel = p_Creadoel,
           Modificadopor = COALESCE(p_Modificadopor, 0), Modificadoel = p_Modificadoel,
           Reporte = p_Reporte, Estado = COALESCE(p_Estado, 0), Desde = COALESCE(p_Desde, 0),
           Hasta = COALESCE(p_Hasta, 0), CUIT_Importador = COALESCE(p_CUIT_Importador, 0),
           Nombre_Importador = COALESCE(p_Nombre_Importador, 0),
           Dias_Restantes = COALESCE(p_Dias_Restantes, 0), Aduana = COALESCE(p_Aduana, 0),
           Articulo = COALESCE(p_Articulo, 0), Posicion_Arancelaria = COALESCE(p_Posicion_Arancelaria, 0),
           Pais_Procedencia = COALESCE(p_Pais_Procedencia, 0), Stored_Procedure = p_Stored_Procedure
     WHERE Generadorid = p_Generadorid;
END //

CREATE PROCEDURE sp_Reportes_DJAIDelete(p_Generadorid INT)
BEGIN
    DELETE FROM REPORTES_DJAI WHERE Generadorid = p_Generadorid;
END //

CREATE PROCEDURE sp_Reportes_DJAILoadByPrimaryKey(p_Generadorid INT)
BEGIN
    SELECT * FROM REPORTES_DJAI WHERE Generadorid = p_Generadorid;
END //

CREATE PROCEDURE sp_Reportes_DJAILoadAll()
BEGIN
    SELECT * FROM REPORTES_DJAI ORDER BY Reporte;
END //

-- selectBy sends every parameter and its numbers cannot be null, so a number of 0 (or NULL) means
-- no filter: ids and users match exactly otherwise, and a flag of 1 keeps only the definitions
-- that use that filter. Dates: NULL or year <= 1900 means no filter, else the same day.
-- Reporte: contains; Stored_Procedure: equal; NULL or '' means no filter.
CREATE PROCEDURE sp_Reportes_DJAILoadDynamically(
    p_Generadorid INT,
    p_Creadopor INT, p_Creadoel DATETIME, p_Modificadopor INT, p_Modificadoel DATETIME,
    p_Reporte VARCHAR(100), p_Estado INT, p_Desde INT, p_Hasta INT, p_CUIT_Importador INT,
    p_Nombre_Importador INT, p_Dias_Restantes INT, p_Aduana INT, p_Articulo INT,
    p_Posicion_Arancelaria INT, p_Pais_Procedencia INT, p_Stored_Procedure VARCHAR(100))
BEGIN
    SELECT * FROM REPORTES_DJAI
    WHERE (COALESCE(p_Generadorid, 0) = 0 OR Generadorid = p_Generadorid)
      AND (COALESCE(p_Creadopor, 0) = 0 OR Creadopor = p_Creadopor)
      AND (COALESCE(YEAR(p_Creadoel), 0) <= 1900 OR DATE(Creadoel) = DATE(p_Creadoel))
      AND (COALESCE(p_Modificadopor, 0) = 0 OR Modificadopor = p_Modificadopor)
      AND (COALESCE(YEAR(p_Modificadoel), 0) <= 1900 OR DATE(Modificadoel) = DATE(p_Modificadoel))
      AND (COALESCE(p_Reporte, '') = '' OR Reporte LIKE CONCAT('%', p_Reporte, '%'))
      AND (COALESCE(p_Estado, 0) = 0 OR Estado = p_Estado)
      AND (COALESCE(p_Desde, 0) = 0 OR Desde = p_Desde)
      AND (COALESCE(p_Hasta, 0) = 0 OR Hasta = p_Hasta)
      AND (COALESCE(p_CUIT_Importador, 0) = 0 OR CUIT_Importador = p_CUIT_Importador)
      AND (COALESCE(p_Nombre_Importador, 0) = 0 OR Nombre_Importador = p_Nombre_Importador)
      AND (COALESCE(p_Dias_Restantes, 0) = 0 OR Dias_Restantes = p_Dias_Restantes)
      AND (COALESCE(p_Aduana, 0) = 0 OR Aduana = p_Aduana)
      AND (COALESCE(p_Articulo, 0) = 0 OR Articulo = p_Articulo)
      AND (COALESCE(p_Posicion_Arancelaria, 0) = 0 OR Posicion_Arancelaria = p_Posicion_Arancelaria)
      AND (COALESCE(p_Pais_Procedencia, 0) = 0 OR Pais_Procedencia = p_Pais_Procedencia)
      AND (COALESCE(p_Stored_Procedure, '') = '' OR Stored_Procedure = p_Stored_Procedure)
    ORDER BY Reporte;
END //

-- ---------------------------------------------------------------- reports
-- Every report procedure takes the four filters Reportes_da may send: p_ID_ESTADO_DJAI (NULL, 0
-- or -1: all), p_Fecha_Desde and p_Fecha_Hasta (text or datetime, read by fn_fecha, inclusive),
-- p_IDN_DESPACHO (equal). NULL means no filter.

-- Declarations by state: state and official date filters.
CREATE PROCEDURE sp_rep_DJAI_Por_Estado(
    p_ID_ESTADO_DJAI INT, p_Fecha_Desde VARCHAR(40), p_Fecha_Hasta VARCHAR(40), p_IDN_DESPACHO VARCHAR(20))
BEGIN
    DECLARE v_desde DATE DEFAULT fn_fecha(p_Fecha_Desde);
    DECLARE v_hasta DATE DEFAULT fn_fecha(p_Fecha_Hasta);
    SELECT c.ESTADO, c.DESPACHO, c.FECHA_OFICIALIZACION, c.VENCIMIENTO_EFECTIVO AS FECHA_VENCIMIENTO,
           c.DIAS_RESTANTES, c.CUIT_IMPO_EXPO, c.NOMBRE_IMPO_EXPO, c.FOB, c.DIVISA_FOB
    FROM V_CARATULA_DJAI c
    WHERE (COALESCE(p_ID_ESTADO_DJAI, 0) IN (0, -1) OR c.ID_ESTADO = p_ID_ESTADO_DJAI)
      AND (v_desde IS NULL OR c.FECHA_OFICIALIZACION >= v_desde)
      AND (v_hasta IS NULL OR c.FECHA_OFICIALIZACION < v_hasta + INTERVAL 1 DAY)
      AND (COALESCE(p_IDN_DESPACHO, '') = '' OR c.DESPACHO = p_IDN_DESPACHO)
    ORDER BY c.ESTADO, c.FECHA_OFICIALIZACION, c.DESPACHO;
END //

-- Every state movement (Despacho, Estado, Fecha and the declaration's importer); the state and
-- date filters apply to the movement.
CREATE PROCEDURE sp_rep_Movimientos_Estados_Despachos(
    p_ID_ESTADO_DJAI INT, p_Fecha_Desde VARCHAR(40), p_Fecha_Hasta VARCHAR(40), p_IDN_DESPACHO VARCHAR(20))
BEGIN
    DECLARE v_desde DATE DEFAULT fn_fecha(p_Fecha_Desde);
    DECLARE v_hasta DATE DEFAULT fn_fecha(p_Fecha_Hasta);
    SELECT m.IDN_DESPACHO AS Despacho, e.Estado_DJAI AS Estado, m.Fecha, m.Descripcion,
           c.CUIT_IMPO_EXPO, c.NOMBRE_IMPO_EXPO
    FROM MOVIMIENTOS_ESTADOS_DESPACHOS m
    LEFT JOIN ESTADOS_DJAI e ON e.Generadorid = m.Id_Estado
    LEFT JOIN CARATULA_DJAI c ON c.DESPACHO = m.IDN_DESPACHO
    WHERE (COALESCE(p_ID_ESTADO_DJAI, 0) IN (0, -1) OR m.Id_Estado = p_ID_ESTADO_DJAI)
      AND (v_desde IS NULL OR m.Fecha >= v_desde)
      AND (v_hasta IS NULL OR m.Fecha < v_hasta + INTERVAL 1 DAY)
      AND (COALESCE(p_IDN_DESPACHO, '') = '' OR m.IDN_DESPACHO = p_IDN_DESPACHO)
    ORDER BY m.IDN_DESPACHO, m.Fecha, m.Generadorid;
END //

-- Incomplete declarations officialized in the range: no items, or no importer CUIT, or no
-- importer name. FALTANTE names what is missing ('SIN ITEMS', 'SIN CUIT', 'SIN NOMBRE',
-- comma-separated).
CREATE PROCEDURE sp_Rep_InformeDJAIsIncompletas(
    p_Fecha_Desde VARCHAR(40), p_Fecha_Hasta VARCHAR(40), p_ID_ESTADO_DJAI INT, p_IDN_DESPACHO VARCHAR(20))
BEGIN
    DECLARE v_desde DATE DEFAULT fn_fecha(p_Fecha_Desde);
    DECLARE v_hasta DATE DEFAULT fn_fecha(p_Fecha_Hasta);
    SELECT r.DESPACHO, r.FECHA_OFICIALIZACION, r.ESTADO, r.CUIT_IMPO_EXPO, r.NOMBRE_IMPO_EXPO,
           r.CANTIDAD_ITEMS,
           CONCAT_WS(', ', IF(r.CANTIDAD_ITEMS = 0, 'SIN ITEMS', NULL),
                     IF(r.CUIT_IMPO_EXPO = '', 'SIN CUIT', NULL),
                     IF(r.NOMBRE_IMPO_EXPO = '', 'SIN NOMBRE', NULL)) AS FALTANTE
    FROM (SELECT c.DESPACHO, c.FECHA_OFICIALIZACION, c.ID_ESTADO, c.ESTADO,
                 TRIM(c.CUIT_IMPO_EXPO) AS CUIT_IMPO_EXPO, TRIM(c.NOMBRE_IMPO_EXPO) AS NOMBRE_IMPO_EXPO,
                 (SELECT COUNT(*) FROM ITEMS_DJAI i WHERE i.DESPACHO = c.DESPACHO) AS CANTIDAD_ITEMS
            FROM V_CARATULA_DJAI c) r
    WHERE (r.CANTIDAD_ITEMS = 0 OR r.CUIT_IMPO_EXPO = '' OR r.NOMBRE_IMPO_EXPO = '')
      AND (v_desde IS NULL OR r.FECHA_OFICIALIZACION >= v_desde)
      AND (v_hasta IS NULL OR r.FECHA_OFICIALIZACION < v_hasta + INTERVAL 1 DAY)
      AND (COALESCE(p_ID_ESTADO_DJAI, 0) IN (0, -1) OR r.ID_ESTADO = p_ID_ESTADO_DJAI)
      AND (COALESCE(p_IDN_DESPACHO, '') = '' OR r.DESPACHO = p_IDN_DESPACHO)
    ORDER BY r.FECHA_OFICIALIZACION, r.DESPACHO;
END //

-- Consumption detail: each declaration item with every IC04 entry that consumed it (one row per
-- item and entry; an item no entry touched has one row with IC04 NULL and CANTIDAD_CANCELADA 0).
-- p_IDN_DESPACHO may be a declaration (all its items) or an IC04 entry (only that entry's rows).
-- The state and date filters apply to the declaration.
CREATE PROCEDURE sp_rep_DJAI_Detalle_Full_Buscar(
    p_ID_ESTADO_DJAI INT, p_Fecha_Desde VARCHAR(40), p_Fecha_Hasta VARCHAR(40), p_IDN_DESPACHO VARCHAR(20))
BEGIN
    DECLARE v_desde DATE DEFAULT fn_fecha(p_Fecha_Desde);
    DECLARE v_hasta DATE DEFAULT fn_fecha(p_Fecha_Hasta);
    SELECT c.DESPACHO, c.FECHA_OFICIALIZACION, c.ESTADO, c.CUIT_IMPO_EXPO, c.NOMBRE_IMPO_EXPO,
           i.NRO_ITEM, i.NRO_SUBITEM, i.POSICION_ARANCELARIA, i.DESCRIPCION, i.CANTIDAD,
           i.FOB_UNITARIO, i.MONTO_FOB, h.IDN_DESPACHO AS IC04, h.FECHA_OFICIALIZACION AS FECHA_IC04,
           COALESCE(x.CANTIDAD, 0) AS CANTIDAD_CANCELADA,
           CAST(COALESCE(x.CANTIDAD, 0) * i.FOB_UNITARIO AS DECIMAL(18,2)) AS FOB_CANCELADO,
           CAST(i.CANTIDAD - i.DESCARGADA_ AS DECIMAL(18,4)) AS CANTIDAD_DISPONIBLE
    FROM V_CARATULA_DJAI c
    JOIN V_ITEMS_DJAI i ON i.DESPACHO = c.DESPACHO
    LEFT JOIN (IC04 h JOIN IC04_ITEMS x ON x.IDN_DESPACHO = h.IDN_DESPACHO)
           ON h.DECLARACION_A_CANCELAR = c.DESPACHO AND x.NRO_ITEM = i.NRO_ITEM AND x.NRO_SUBITEM = i.NRO_SUBITEM
    WHERE (COALESCE(p_ID_ESTADO_DJAI, 0) IN (0, -1) OR c.ID_ESTADO = p_ID_ESTADO_DJAI)
      AND (v_desde IS NULL OR c.FECHA_OFICIALIZACION >= v_desde)
      AND (v_hasta IS NULL OR c.FECHA_OFICIALIZACION < v_hasta + INTERVAL 1 DAY)
      AND (COALESCE(p_IDN_DESPACHO, '') = '' OR c.DESPACHO = p_IDN_DESPACHO OR h.IDN_DESPACHO = p_IDN_DESPACHO)
    ORDER BY c.DESPACHO, i.NRO_ITEM, i.NRO_SUBITEM, h.FECHA_OFICIALIZACION, h.IDN_DESPACHO;
END //

-- Chart: how many declarations officialized in the range (inclusive days; NULL: open) are in
-- each state; states without declarations are left out.
CREATE PROCEDURE sp_gf_EstadosDejai_Sel(p_FechaDesde DATETIME, p_FechaHasta DATETIME)
BEGIN
    SELECT e.Estado_DJAI AS ESTADO, COUNT(*) AS CANTIDAD
    FROM CARATULA_DJAI c
    JOIN ESTADOS_DJAI e ON e.Generadorid = c.ID_ESTADO
    WHERE (p_FechaDesde IS NULL OR c.FECHA_OFICIALIZACION >= DATE(p_FechaDesde))
      AND (p_FechaHasta IS NULL OR c.FECHA_OFICIALIZACION < DATE(p_FechaHasta) + INTERVAL 1 DAY)
    GROUP BY e.Generadorid, e.Estado_DJAI
    ORDER BY e.Generadorid;
END //

DELIMITER ;
