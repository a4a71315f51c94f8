-- Base procesoxml de NotaDePedido (MariaDB): renglones de las notas de pedido por DJAI.
DROP DATABASE IF EXISTS procesoxml;
CREATE DATABASE procesoxml CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
USE procesoxml;

CREATE TABLE NotaPedidoRenglones (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    NroDjai VARCHAR(20) NOT NULL,
    DESPACHO VARCHAR(20) NOT NULL DEFAULT '',
    Descripcion VARCHAR(255) NOT NULL DEFAULT '',
    Marca VARCHAR(100) NOT NULL DEFAULT '',
    Modelo VARCHAR(100) NOT NULL DEFAULT '',
    Cantidad DECIMAL(19,4) NOT NULL DEFAULT 0,
    Unidad VARCHAR(20) NOT NULL DEFAULT '',
    Divisa VARCHAR(10) NOT NULL DEFAULT '',
    PrecioUnitario DECIMAL(19,4) NOT NULL DEFAULT 0,
    PrecioUnitarioDol DECIMAL(19,4) NOT NULL DEFAULT 0,
    TOTAL_USD DECIMAL(19,4) NOT NULL DEFAULT 0,
    PAIS_ORIGEN VARCHAR(60) NOT NULL DEFAULT '',
    POSICION_ARANCELARIA VARCHAR(30) NOT NULL DEFAULT '',
    FECHA_EMBARQUE DATE NULL,
    FECHA_ARRIBO DATE NULL,
    KEY IX_NotaPedidoRenglones_NroDjai (NroDjai)
);

DELIMITER //
CREATE PROCEDURE SPdevolverRegistrosXNroDjaiYMontoTotalDolar(IN p_NroDjai VARCHAR(20), OUT p_montoTotalDolar DECIMAL(19,4))
BEGIN
    SELECT DESPACHO, Descripcion, Marca, Modelo, Cantidad, Unidad, Divisa, PrecioUnitario, PrecioUnitarioDol,
           TOTAL_USD, PAIS_ORIGEN, POSICION_ARANCELARIA, FECHA_EMBARQUE, FECHA_ARRIBO
    FROM NotaPedidoRenglones
    WHERE NroDjai = p_NroDjai
    ORDER BY Id;
    SELECT COALESCE(SUM(TOTAL_USD), 0) INTO p_montoTotalDolar FROM NotaPedidoRenglones WHERE NroDjai = p_NroDjai;
END //
DELIMITER ;
