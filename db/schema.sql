CREATE TABLE IF NOT EXISTS EmpresaFilial (
  EmpresaFilialCod char(10) NOT NULL PRIMARY KEY,
  EmpresaEmpresa smallint NOT NULL,
  EmpresaFilialNome char(60) NOT NULL,
  EmpresaFilialCidade char(50) NOT NULL,
  EmpresaFilialUrl varchar(1000) NOT NULL,
  EmpresaFilialHost varchar(100) NOT NULL,
  EmpresaFiliaPort integer NOT NULL,
  EmpresaFilialBaseUrl char(20) NOT NULL,
  EmpresaFilialTelegram char(20) NOT NULL
);
-- Persisted user values (grid state, columns selector, saved filters), by key.
CREATE TABLE IF NOT EXISTS UserCustomValue (
  UserCustomValueKey varchar(100) NOT NULL PRIMARY KEY,
  UserCustomValueValue text NOT NULL
);
