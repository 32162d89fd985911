CREATE DATABASE IF NOT EXISTS ieeewebdemo;
CREATE TABLE IF NOT EXISTS ieeewebdemo.`join` (stuID VARCHAR(20), firstname VARCHAR(50), lastname VARCHAR(50));
CREATE TABLE IF NOT EXISTS ieeewebdemo.officerlogin (officerFirstName VARCHAR(50), officerPassword VARCHAR(50));
CREATE USER IF NOT EXISTS 'soltania'@'127.0.0.1' IDENTIFIED BY 'soltania';
GRANT SELECT, INSERT ON ieeewebdemo.* TO 'soltania'@'127.0.0.1';
