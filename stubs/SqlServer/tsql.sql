-- Stand-in for Microsoft SQL Server: the T-SQL functions, operators and types that the stand-in's
-- rewritten statements call, created in PostgreSQL's public schema at each start.
CREATE EXTENSION IF NOT EXISTS citext;
CREATE EXTENSION IF NOT EXISTS pgcrypto;
CREATE TABLE IF NOT EXISTS public.tsql_names (lname text PRIMARY KEY, name text NOT NULL);
CREATE TABLE IF NOT EXISTS public.tsql_routines (schema text, name text, kind text NOT NULL, params text NOT NULL, returns text, body text NOT NULL, PRIMARY KEY (schema, name));
DO $$ BEGIN
  CREATE DOMAIN public.tbit AS smallint;
  CREATE DOMAIN public.ttinyint AS smallint;
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

CREATE OR REPLACE FUNCTION public.getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT localtimestamp(3)';
CREATE OR REPLACE FUNCTION public.len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))';
CREATE OR REPLACE FUNCTION public.charindex(text, text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT strpos(lower($2), lower($1))';
CREATE OR REPLACE FUNCTION public.charindex(text, text, integer) RETURNS integer LANGUAGE sql IMMUTABLE
  AS 'SELECT CASE WHEN strpos(lower(substr($2, greatest($3, 1))), lower($1)) = 0 THEN 0 ELSE strpos(lower(substr($2, greatest($3, 1))), lower($1)) + greatest($3, 1) - 1 END';
CREATE OR REPLACE FUNCTION public.stuff(text, integer, integer, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT overlay($1 placing $4 from $2 for $3)';
CREATE OR REPLACE FUNCTION public.isnumeric(text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$SELECT CASE WHEN $1 ~ '^\s*[-+]?([0-9]+\.?[0-9]*|\.[0-9]+)\s*$' THEN 1 ELSE 0 END$$;
CREATE OR REPLACE FUNCTION public.scope_identity() RETURNS numeric LANGUAGE plpgsql AS
  'BEGIN RETURN lastval(); EXCEPTION WHEN object_not_in_prerequisite_state THEN RETURN NULL; END';

-- string + string
CREATE OR REPLACE FUNCTION public.tsql_cat(citext, citext) RETURNS citext LANGUAGE sql IMMUTABLE STRICT AS 'SELECT ($1::text || $2::text)::citext';
CREATE OR REPLACE FUNCTION public.tsql_cat(text, text) RETURNS citext LANGUAGE sql IMMUTABLE STRICT AS 'SELECT ($1 || $2)::citext';
DO $$ BEGIN
  CREATE OPERATOR public.+ (LEFTARG = citext, RIGHTARG = citext, FUNCTION = public.tsql_cat);
  CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = public.tsql_cat);
EXCEPTION WHEN duplicate_function OR duplicate_object THEN NULL; END $$;

-- datetime + days, datetime - days
CREATE OR REPLACE FUNCTION public.tsql_adddays(timestamp, numeric) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1 + $2 * interval ''1 day''';
CREATE OR REPLACE FUNCTION public.tsql_subdays(timestamp, numeric) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1 - $2 * interval ''1 day''';
DO $$ BEGIN
  CREATE OPERATOR public.+ (LEFTARG = timestamp, RIGHTARG = numeric, FUNCTION = public.tsql_adddays);
  CREATE OPERATOR public.- (LEFTARG = timestamp, RIGHTARG = numeric, FUNCTION = public.tsql_subdays);
EXCEPTION WHEN duplicate_function OR duplicate_object THEN NULL; END $$;

CREATE OR REPLACE FUNCTION public.tsql_part(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE lower($1)
    WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year' WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter'
    WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month' WHEN 'dy' THEN 'doy' WHEN 'y' THEN 'doy' WHEN 'dayofyear' THEN 'doy'
    WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day' WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week'
    WHEN 'dw' THEN 'weekday' WHEN 'w' THEN 'weekday' WHEN 'hh' THEN 'hour' WHEN 'mi' THEN 'minute' WHEN 'n' THEN 'minute'
    WHEN 'ss' THEN 'second' WHEN 's' THEN 'second' WHEN 'ms' THEN 'millisecond' ELSE lower($1) END $$;
CREATE OR REPLACE FUNCTION public.dateadd(text, numeric, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE public.tsql_part($1)
    WHEN 'year' THEN $3 + trunc($2) * interval '1 year' WHEN 'quarter' THEN $3 + trunc($2) * interval '3 month'
    WHEN 'month' THEN $3 + trunc($2) * interval '1 month' WHEN 'week' THEN $3 + trunc($2) * interval '7 day'
    WHEN 'hour' THEN $3 + trunc($2) * interval '1 hour' WHEN 'minute' THEN $3 + trunc($2) * interval '1 minute'
    WHEN 'second' THEN $3 + trunc($2) * interval '1 second' WHEN 'millisecond' THEN $3 + trunc($2) * interval '1 millisecond'
    ELSE $3 + trunc($2) * interval '1 day' END $$;
-- a number as the date counts days from 1900-01-01 (DATEADD(minute, n, 0)), as SQL Server takes it
CREATE OR REPLACE FUNCTION public.dateadd(text, numeric, numeric) RETURNS timestamp LANGUAGE sql IMMUTABLE AS
  'SELECT public.dateadd($1, $2, timestamp ''1900-01-01'' + $3 * interval ''1 day'')';
CREATE OR REPLACE FUNCTION public.datediff(text, timestamp, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE public.tsql_part($1)
    WHEN 'year' THEN (extract(year FROM $3) - extract(year FROM $2))::integer
    WHEN 'quarter' THEN ((extract(year FROM $3) - extract(year FROM $2)) * 4 + extract(quarter FROM $3) - extract(quarter FROM $2))::integer
    WHEN 'month' THEN ((extract(year FROM $3) - extract(year FROM $2)) * 12 + extract(month FROM $3) - extract(month FROM $2))::integer
    WHEN 'week' THEN ((date_trunc('day', $3)::date - extract(dow FROM $3)::integer) - (date_trunc('day', $2)::date - extract(dow FROM $2)::integer)) / 7
    WHEN 'hour' THEN floor(extract(epoch FROM date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600)::integer
    WHEN 'minute' THEN floor(extract(epoch FROM date_trunc('minute', $3) - date_trunc('minute', $2)) / 60)::integer
    WHEN 'second' THEN floor(extract(epoch FROM date_trunc('second', $3) - date_trunc('second', $2)))::integer
    WHEN 'millisecond' THEN floor(extract(epoch FROM $3 - $2) * 1000)::integer
    ELSE ($3::date - $2::date) END $$;
-- DATEDIFF between two times of day (time columns) counts as on one same day
CREATE OR REPLACE FUNCTION public.datediff(text, time, time) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT public.datediff($1, date '2000-01-01' + $2, date '2000-01-01' + $3) $$;
CREATE OR REPLACE FUNCTION public.datepart(text, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE public.tsql_part($1)
    WHEN 'weekday' THEN extract(dow FROM $2)::integer + 1
    WHEN 'millisecond' THEN (extract(milliseconds FROM $2)::integer % 1000)
    WHEN 'week' THEN extract(week FROM $2)::integer
    ELSE date_part(public.tsql_part($1), $2)::integer END $$;

-- ENCRYPTBYPASSPHRASE / DECRYPTBYPASSPHRASE over the stored data (pgcrypto); a wrong passphrase gives NULL
CREATE OR REPLACE FUNCTION public.encryptbypassphrase(text, text) RETURNS bytea LANGUAGE sql AS
  'SELECT pgp_sym_encrypt_bytea(convert_to($2, ''UTF8''), $1)';
CREATE OR REPLACE FUNCTION public.decryptbypassphrase(text, bytea) RETURNS bytea LANGUAGE plpgsql AS
  'BEGIN RETURN pgp_sym_decrypt_bytea($2, $1); EXCEPTION WHEN others THEN RETURN NULL; END';

-- FOR XML PATH: a column without a name: its text escaped, or itself when it is XML
CREATE OR REPLACE FUNCTION public.tsql_xmltext(text) RETURNS xml LANGUAGE sql IMMUTABLE AS
  $$SELECT replace(replace(replace($1, '&', '&amp;'), '<', '&lt;'), '>', '&gt;')::xml$$;
CREATE OR REPLACE FUNCTION public.tsql_xmltext(xml) RETURNS xml LANGUAGE sql IMMUTABLE AS 'SELECT $1';
CREATE OR REPLACE FUNCTION public.tsql_xmltext(numeric) RETURNS xml LANGUAGE sql IMMUTABLE AS 'SELECT $1::text::xml';
CREATE OR REPLACE FUNCTION public.tsql_xmltext(timestamp) RETURNS xml LANGUAGE sql IMMUTABLE AS $$SELECT to_char($1, 'YYYY-MM-DD"T"HH24:MI:SS')::xml$$;

-- SUM keeps SQL Server's result type (int for int)
DO $$ BEGIN
  CREATE AGGREGATE public.tsql_sum(integer) (SFUNC = int4pl, STYPE = integer);
  CREATE AGGREGATE public.tsql_sum(bigint) (SFUNC = int8pl, STYPE = bigint);
  CREATE AGGREGATE public.tsql_sum(numeric) (SFUNC = numeric_add, STYPE = numeric);
  CREATE AGGREGATE public.tsql_sum(double precision) (SFUNC = float8pl, STYPE = double precision);
  CREATE AGGREGATE public.tsql_sum(real) (SFUNC = float4pl, STYPE = real);
EXCEPTION WHEN duplicate_function OR duplicate_object THEN NULL; END $$;

CREATE OR REPLACE FUNCTION public.serverproperty(text) RETURNS citext LANGUAGE sql IMMUTABLE AS $$
  SELECT (CASE lower($1) WHEN 'engineedition' THEN '3' WHEN 'productversion' THEN '15.0.2000.5' WHEN 'edition' THEN 'Developer Edition'
    WHEN 'servername' THEN '127.0.0.1' WHEN 'collation' THEN 'SQL_Latin1_General_CP1_CI_AS' ELSE NULL END)::citext $$;

-- a number compared with a text column converts, as SQL Server converts between them
DO $$ BEGIN
  CREATE CAST (integer AS citext) WITH INOUT AS IMPLICIT;
  CREATE CAST (bigint AS citext) WITH INOUT AS IMPLICIT;
  CREATE CAST (smallint AS citext) WITH INOUT AS IMPLICIT;
  CREATE CAST (numeric AS citext) WITH INOUT AS IMPLICIT;
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

-- a text value assigned to a number column converts, as SQL Server converts it (INSERT ... SELECT of a varchar code)
DO $$ BEGIN
  CREATE CAST (citext AS integer) WITH INOUT AS ASSIGNMENT;
  CREATE CAST (citext AS bigint) WITH INOUT AS ASSIGNMENT;
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

-- a number assigned to a varbinary column is stored as its 4 bytes, high byte first, as SQL Server stores it
DO $$ BEGIN
  CREATE CAST (integer AS bytea) WITH FUNCTION int4send(integer) AS ASSIGNMENT;
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

-- a text value assigned to a datetime column converts, as SQL Server converts it (e.g. from a VALUES list)
DO $$ BEGIN
  CREATE CAST (text AS timestamp) WITH INOUT AS ASSIGNMENT;
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

-- a text compared with a number converts to the number, as SQL Server converts the type of lower
-- precedence to the higher (and fails, as it does, on a text that is no number); a citext column
-- comes here as text, the preferred type of its kind
DO $$ DECLARE n text; o text[]; BEGIN
  FOREACH n IN ARRAY ARRAY['smallint', 'integer', 'bigint', 'numeric', 'real', 'double precision'] LOOP
    FOREACH o SLICE 1 IN ARRAY ARRAY[['=', 'eq'], ['<>', 'ne'], ['<', 'lt'], ['>', 'gt'], ['<=', 'le'], ['>=', 'ge']] LOOP
      EXECUTE format('CREATE OR REPLACE FUNCTION public.tsql_%s(text, %s) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS %L', o[2], n, format('SELECT $1::%s %s $2', n, o[1]));
      EXECUTE format('CREATE OR REPLACE FUNCTION public.tsql_%s(%s, text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS %L', o[2], n, format('SELECT $1 %s $2::%s', o[1], n));
      BEGIN
        EXECUTE format('CREATE OPERATOR public.%s (LEFTARG = text, RIGHTARG = %s, FUNCTION = public.tsql_%s)', o[1], n, o[2]);
        EXECUTE format('CREATE OPERATOR public.%s (LEFTARG = %s, RIGHTARG = text, FUNCTION = public.tsql_%s)', o[1], n, o[2]);
      EXCEPTION WHEN duplicate_function OR duplicate_object THEN NULL; END;
    END LOOP;
  END LOOP;
END $$;
