-- Renglones de prueba: la DJAI 12001DJAI165224E con dos renglones (total 1.750,50 U$S).
USE procesoxml;
DELETE FROM NotaPedidoRenglones WHERE NroDjai = '12001DJAI165224E';
INSERT INTO NotaPedidoRenglones (NroDjai, DESPACHO, Descripcion, Marca, Modelo, Cantidad, Unidad, Divisa, PrecioUnitario,
    PrecioUnitarioDol, TOTAL_USD, PAIS_ORIGEN, POSICION_ARANCELARIA, FECHA_EMBARQUE, FECHA_ARRIBO) VALUES
('12001DJAI165224E', '12001IC04000123K', 'Rodamiento de bolas', 'SKF', '6204-2RS', 100, 'UNIDAD', 'EUR', 9.5, 10.25, 1025.00,
    'Suecia', '8482.10.10.000A', '2012-03-15', '2012-04-20'),
('12001DJAI165224E', '12001IC04000123K', 'Correa dentada', 'Gates', 'T10-1250', 50, 'UNIDAD', 'USD', 14.51, 14.51, 725.50,
    'Alemania', '4010.32.00.000B', '2012-03-15', NULL);
