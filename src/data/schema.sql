CREATE TABLE boxs (name TEXT, details TEXT, myuser TEXT, id INTEGER PRIMARY KEY);
CREATE TABLE addmoney (id INTEGER PRIMARY KEY, idfrom INTEGER, idto INTEGER, mony REAL, dat DATETIME, myuser TEXT);
CREATE TABLE masroofat (id INTEGER PRIMARY KEY, idbox INTEGER, amount REAL, details TEXT, dat DATETIME, myuser TEXT);
CREATE TABLE companys (name TEXT, phone TEXT, address TEXT, id INTEGER PRIMARY KEY);
CREATE TABLE incom_fatora (id INTEGER PRIMARY KEY, idshareka INTEGER, total REAL, dat DATETIME, myuser TEXT);
CREATE TABLE sanad_sharekat (id INTEGER PRIMARY KEY, idshareka INTEGER, total REAL, dat DATETIME, myuser TEXT);
CREATE TABLE steafs (phone TEXT, job TEXT, name TEXT, address TEXT, id INTEGER PRIMARY KEY);
CREATE TABLE talab (id INTEGER PRIMARY KEY, dat DATETIME, myuser TEXT, customer TEXT, tawla TEXT, phone TEXT, address TEXT, total REAL, cash TEXT, driver TEXT, hala TEXT, deliver TEXT, id_deliver INTEGER, cash_part REAL, keynet_part REAL, discount REAL, delivery REAL, notes TEXT);
CREATE TABLE talab_out (id INTEGER PRIMARY KEY, dat DATETIME, myuser TEXT, customer TEXT, tawla TEXT, phone TEXT, address TEXT, driver TEXT, hala TEXT, notes TEXT, id_talab INTEGER, cash TEXT, deliver TEXT, id_deliver INTEGER, total REAL, tim TEXT, delivery REAL);
