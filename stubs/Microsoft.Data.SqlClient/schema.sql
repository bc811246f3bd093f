-- Part of the stand-in for SQL Server (see README): the payroll tables the plug-in's queries read,
-- and the T-SQL functions they call, for PostgreSQL. No data: the licence's activation number and
-- the database's dbSID are never stored here.

CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE tblPracownicy (UID uuid PRIMARY KEY, JK smallint, NrEto text, Nazwisko text, Imie text,
    ImieDrugie text, Obywatelstwo text, PESEL text, Plec text, NIP text, NrDowoduOsob text,
    NrPaszportu text, DataUrodzenia date, DataZatrudnienia date, DataZwolnienia date);

CREATE TABLE kdtPPK (UID_tblPracownicy uuid, DataOd date, DataDo date, PPK numeric, PPKz numeric);

-- Typ 1: the residence address, Typ 3: the correspondence address.
CREATE TABLE kdtAdresy (UID_tblPracownicy uuid, Typ smallint, Ulica text, NrDomu text, NrLokalu text,
    Kod text, Miasto text, IDKraju text, E_MAIL text, Telefon text);

CREATE TABLE kdtListy_wykaz (UID uuid PRIMARY KEY, JK smallint, Numer int, DataWyplaty date, DataZatw date);

CREATE TABLE kdtListy_Pozycje (UID_kdtListy_wykaz uuid, UID_tblPracownicy uuid, PPK numeric, PPKz numeric);

CREATE TABLE kdsPPK (JK smallint, PPK numeric, PPKz numeric);

CREATE TABLE fksJednKalk (JK smallint, NIP text, REGON text);

CREATE TABLE kdsParametry (JK smallint, OsobaFizyczna text, Nazwisko text, IMie text, DataUr date, Pesel text);

CREATE TABLE toolSysPlugins (NazwaMod text, PluginName text, LicID text);

-- The database's extended properties, which fn_listextendedproperty lists.
CREATE TABLE sys_extended_properties (name text PRIMARY KEY, value text);

CREATE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible
    LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';

-- LEN leaves trailing blanks out of the count.
CREATE FUNCTION len(text) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))';

CREATE FUNCTION month(date) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT extract(month FROM $1)::int';

CREATE FUNCTION year(date) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT extract(year FROM $1)::int';

CREATE FUNCTION dbo.ufn_CSVToIntTable(text) RETURNS TABLE (IntValue int) LANGUAGE sql IMMUTABLE AS
    $$ SELECT trim(item)::int FROM unnest(string_to_array($1, ',')) AS item WHERE trim(item) <> '' $$;

-- The database-level properties only: the arguments that name an object are not used.
CREATE FUNCTION fn_listextendedproperty(text, text, text, text, text, text, text)
    RETURNS TABLE (objtype text, objname text, name text, value text) LANGUAGE sql STABLE AS
    $$ SELECT NULL::text, NULL::text, name, value FROM sys_extended_properties $$;
