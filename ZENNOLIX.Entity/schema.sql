-- MariaDB/MySQL tables for the mapped entity classes, one column per property.
-- Load it into a database created with CHARACTER SET utf8mb4 so Chinese text round-trips.

CREATE TABLE calculation_data (
    id BIGINT AUTO_INCREMENT PRIMARY KEY,
    reg_id BIGINT,
    bodymark INT,
    meanval DOUBLE,
    maxval DOUBLE,
    minval DOUBLE,
    maxlocx INT,
    maxlocy INT,
    minlocx INT,
    minlocy INT,
    isback INT
);

CREATE TABLE config (
    id INT AUTO_INCREMENT PRIMARY KEY,
    config_key VARCHAR(255),
    config_value TEXT,
    updatetime DATETIME
);

CREATE TABLE imgdetail (
    id VARCHAR(64) PRIMARY KEY,
    scantime DATETIME,
    scanpos VARCHAR(255),
    img LONGBLOB,
    uploadflag INT,
    bid VARCHAR(64)
);

-- imgdata is read and written only by irdata_local.
CREATE TABLE irdata (
    id BIGINT AUTO_INCREMENT PRIMARY KEY,
    reg_id BIGINT,
    position_id INT,
    camara_width INT,
    camara_height INT,
    camara_data LONGBLOB,
    data_type INT,
    create_time DATETIME,
    upload_flag INT,
    c_id BIGINT,
    stamp DATETIME,
    imgdata LONGBLOB
);

CREATE TABLE ircalculate (
    id BIGINT AUTO_INCREMENT PRIMARY KEY,
    bodytop INT,
    bodybottom INT,
    bodyleft INT,
    bodyright INT,
    bimg LONGBLOB,
    limg LONGBLOB
);

CREATE TABLE registrations (
    id BIGINT AUTO_INCREMENT PRIMARY KEY,
    `identity` VARCHAR(64),
    name VARCHAR(255),
    gender INT,
    birthday DATETIME,
    tel VARCHAR(64),
    regtime DATETIME,
    registrationid VARCHAR(64),
    readcount INT NOT NULL,
    doctorname VARCHAR(255),
    doctorid INT NOT NULL,
    clinicid INT NOT NULL
);

CREATE TABLE quizzee (
    id VARCHAR(64) PRIMARY KEY,
    number VARCHAR(64),
    name VARCHAR(255),
    sex VARCHAR(16),
    birthday DATETIME,
    address VARCHAR(255),
    tel VARCHAR(64),
    email VARCHAR(255),
    regday DATETIME,
    userid VARCHAR(64),
    postalcode VARCHAR(16),
    `identity` VARCHAR(64),
    date1 DATETIME,
    text1 TEXT,
    note TEXT,
    scanday DATETIME,
    importday DATETIME,
    scancount INT,
    companyid VARCHAR(64),
    nation VARCHAR(64),
    bornaddress VARCHAR(255),
    workaddress VARCHAR(255),
    bid VARCHAR(64)
);

CREATE TABLE user_remarks_master (
    id BIGINT AUTO_INCREMENT PRIMARY KEY,
    userid BIGINT,
    irdata_id BIGINT,
    remarks TEXT
);

CREATE TABLE user_remarks_detail (
    id BIGINT AUTO_INCREMENT PRIMARY KEY,
    master_id BIGINT,
    width DOUBLE,
    height DOUBLE,
    multiple DOUBLE,
    offset_x DOUBLE,
    offset_y DOUBLE,
    shape_type INT
);

CREATE TABLE user_suggestions (
    id BIGINT AUTO_INCREMENT PRIMARY KEY,
    userid BIGINT,
    rid BIGINT,
    remarks TEXT
);

CREATE TABLE user_tmp (
    id BIGINT AUTO_INCREMENT PRIMARY KEY,
    userid BIGINT,
    tmpname VARCHAR(255),
    bodymarks TEXT,
    types INT,
    `row` INT,
    `column` INT,
    r_ratio VARCHAR(255),
    c_ratio VARCHAR(255)
);
