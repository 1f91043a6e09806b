CREATE DATABASE IF NOT EXISTS StrataFrameSample;
CREATE USER IF NOT EXISTS 'strataframe'@'localhost' IDENTIFIED BY 'strataframe';
GRANT ALL PRIVILEGES ON StrataFrameSample.* TO 'strataframe'@'localhost';
USE StrataFrameSample;
CREATE TABLE IF NOT EXISTS Customers (
    cust_pk INT AUTO_INCREMENT PRIMARY KEY,
    cust_Company VARCHAR(100),
    cust_Prefix VARCHAR(10),
    cust_FirstName VARCHAR(50),
    cust_MiddleName VARCHAR(50),
    cust_LastName VARCHAR(50),
    cust_Suffix VARCHAR(10),
    cust_Address1 VARCHAR(100),
    cust_Address2 VARCHAR(100),
    cust_City VARCHAR(50),
    cust_State VARCHAR(50),
    cust_Postal VARCHAR(20),
    cust_Country VARCHAR(50),
    cust_Email VARCHAR(100),
    cust_Created DATETIME,
    cust_Version INT
);
