-- HS Locator's tables, on MariaDB (run by db/start.sh when it creates the database).

CREATE TABLE UserAccount (
    LoginID  VARCHAR(20) NOT NULL PRIMARY KEY,
    Password VARCHAR(20) NOT NULL
);

-- The single company profile record, sized as the Company Profile form's text boxes.
CREATE TABLE PROFILE (
    ROC_NO         VARCHAR(17),
    COMPANY_NAME   VARCHAR(35),
    ADDRESS1       VARCHAR(35),
    ADDRESS2       VARCHAR(35),
    ADDRESS3       VARCHAR(35),
    POST_CODE      VARCHAR(35),
    ORG_TYPE       CHAR(1),
    BRANCH         VARCHAR(35),
    TEL_NO         VARCHAR(35),
    FAX_NO         VARCHAR(35),
    CONTACT_PERSON VARCHAR(35),
    PERSON_LEVEL   VARCHAR(35),
    PERSON_CONTACT VARCHAR(35),
    COMP_ID        VARCHAR(50)
);

CREATE TABLE PDK (
    HSCode      VARCHAR(20) NOT NULL PRIMARY KEY,
    Description VARCHAR(255)
);

CREATE TABLE AHTN (
    HSCode      VARCHAR(20) NOT NULL PRIMARY KEY,
    Description VARCHAR(255)
);

CREATE TABLE MyFavorite (
    UserID VARCHAR(20) NOT NULL,
    HSType VARCHAR(4)  NOT NULL,
    HSCode VARCHAR(20) NOT NULL,
    PRIMARY KEY (UserID, HSType, HSCode)
);

-- The account to log in with (the log-in form turns what is typed to upper case).
INSERT INTO UserAccount (LoginID, Password) VALUES ('ADMIN', 'HSL2008');

INSERT INTO AHTN (HSCode, Description) VALUES
('0101.21.00', 'Horses: pure-bred breeding animals'),
('0306.17.10', 'Frozen shrimps and prawns, breaded'),
('0901.21.10', 'Coffee, roasted, not decaffeinated, unground'),
('0902.10.10', 'Green tea (not fermented) in packings of a content not exceeding 3 kg, leaves'),
('1006.30.30', 'Rice, semi-milled or wholly milled, glutinous rice'),
('1511.10.00', 'Palm oil, crude'),
('4001.10.11', 'Natural rubber latex, concentrated by centrifuge'),
('8471.30.20', 'Laptops including notebooks and subnotebooks'),
('8703.23.51', 'Motor cars, spark-ignition, of a cylinder capacity exceeding 1,500 cc but not exceeding 1,800 cc');

INSERT INTO PDK (HSCode, Description) VALUES
('0101.21.00 00', 'Horses: pure-bred breeding animals'),
('0901.21.10 00', 'Coffee, roasted, not decaffeinated, unground'),
('0902.10.10 00', 'Green tea (not fermented) in packings of a content not exceeding 3 kg, leaves'),
('1006.30.30 00', 'Rice, semi-milled or wholly milled, glutinous rice'),
('1511.10.00 00', 'Palm oil, crude'),
('4001.10.11 00', 'Natural rubber latex, concentrated by centrifuge'),
('8471.30.20 00', 'Laptops including notebooks and subnotebooks');
