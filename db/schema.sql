-- The tables that the program's plain SQL names, with their columns in the order the screens
-- index them. Dates in DATETIME columns are stored as 'yyyy-MM-dd HH:mm:ss', the form in which
-- date parameters reach the engine.

-- RecordsForm: account entries; cs1 is the entry's type letter.
CREATE TABLE cari (ID INTEGER PRIMARY KEY, UNVAN TEXT, BAKIYE DOUBLE, TARIH DATETIME, TANIM TEXT, cs1 TEXT, CARIKOD TEXT);
CREATE TABLE cekden (ID INTEGER);
CREATE TABLE carikart (ID INTEGER);

-- OverviewForm: sales; tarih holds the date as the date picker writes it.
CREATE TABLE cari_sat (CariAdi TEXT, Urunadı TEXT, Miktar DOUBLE, Birim_Fiyat DOUBLE, Ödenen DOUBLE, Ödenmemiş DOUBLE, tarih TEXT);

-- ReportForm: daily entries; SetupForm adds one DOUBLE column per account after these ten.
CREATE TABLE tbl (ID INTEGER PRIMARY KEY, tarih DATETIME, Aciklama TEXT, Kategori TEXT, Miktar DOUBLE, Birim TEXT, Tutar DOUBLE, Kasa DOUBLE, Banka DOUBLE, Kullanici TEXT);

-- BalanceForm, RecordSearchForm, ListForm: account rows have KasaKodu, DepoKodu, SeriNo and Sinif 0.
CREATE TABLE Faturalar (FaturaNo INTEGER, CariKodu INTEGER, KasaKodu INTEGER, DepoKodu INTEGER, SeriNo INTEGER, Sinif INTEGER, Tutar DOUBLE);
CREATE TABLE CariHesaplar (CariKodu INTEGER, Unvan TEXT, KasaKodu INTEGER, DepoKodu INTEGER, SeriNo INTEGER, Sinif INTEGER);
CREATE TABLE Sayac (Sayac INTEGER, SayacNo INTEGER);

-- ReportPrintForm and RecordReportForm: companies and their cash movements.
CREATE TABLE tblfirmalar (FirmaID INTEGER PRIMARY KEY, FirmaUnvan TEXT, FirmaVergiDairesi TEXT, FirmaTelefon TEXT, FirmaIl TEXT, FirmaIlce TEXT, FirmaAdres TEXT, FirmaVergiNo TEXT, FirmaMuhasebe TEXT, FirmaMuhasebeAnaHesap TEXT);
CREATE TABLE tblkurlar (KurID INTEGER PRIMARY KEY, KurAdi TEXT);
CREATE TABLE tblkasalarhareketler (KasalarHareketID INTEGER PRIMARY KEY, KasalarID INTEGER, KurID INTEGER, KasalarHareketTarih DATETIME, KasalarHareketTipi TEXT, KasalarHareketTutar DOUBLE, KasalarHareketAciklama TEXT, KasalarHareketKullanici TEXT, KasalarHareketFaturaNo TEXT);
