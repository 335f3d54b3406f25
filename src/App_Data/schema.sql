CREATE TABLE admin1 (id INTEGER PRIMARY KEY, username TEXT, password TEXT);
CREATE TABLE company (comp_Id INTEGER PRIMARY KEY, comp_name TEXT);
CREATE TABLE item (I_Id INTEGER PRIMARY KEY, iname TEXT, icolor TEXT, comp_Id INT NOT NULL REFERENCES company, iprice INT NOT NULL, quantity INT, warranty TEXT);
CREATE TABLE registration (Id INTEGER PRIMARY KEY, name TEXT, password TEXT, email TEXT, phone TEXT, company TEXT, address TEXT);
INSERT INTO company (comp_Id, comp_name) VALUES (1, 'autoparts');
