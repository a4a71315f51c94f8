-- The MariaDB user the SQL Server stand-in (stubs/SqlServer) logs in with. Run as root: mysql < mariadb-user.sql
CREATE USER IF NOT EXISTS 'sqlstandin'@'localhost' IDENTIFIED BY 'sqlstandin';
CREATE USER IF NOT EXISTS 'sqlstandin'@'127.0.0.1' IDENTIFIED BY 'sqlstandin';
GRANT ALL PRIVILEGES ON *.* TO 'sqlstandin'@'localhost';
GRANT ALL PRIVILEGES ON *.* TO 'sqlstandin'@'127.0.0.1';
FLUSH PRIVILEGES;
