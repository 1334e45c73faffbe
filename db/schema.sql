-- PostgreSQL schema standing in for the SQL Server database of the Sto_Order_Sent plug-in (loaded by stubs/SqlServer/run-db.sh).
set search_path = public, dbo;

-- compat
-- T-SQL pieces the plug-in's SQL Server dialect relies on; `dbo` is put on the database's search_path by the loader.
create schema if not exists dbo;

-- string concatenation with +
create function public.tsql_concat(text, text) returns text language sql immutable as 'select $1 || $2';
create operator public.+ (leftarg = text, rightarg = text, function = public.tsql_concat);

-- bit columns (boolean here) compared with 1 / 0
create function public.tsql_bool_eq(boolean, integer) returns boolean language sql immutable as 'select $1 = ($2 <> 0)';
create function public.tsql_bool_ne(boolean, integer) returns boolean language sql immutable as 'select $1 <> ($2 <> 0)';
create operator public.= (leftarg = boolean, rightarg = integer, function = public.tsql_bool_eq, negator = operator(public.<>));
create operator public.<> (leftarg = boolean, rightarg = integer, function = public.tsql_bool_ne, negator = operator(public.=));

create function public.isnull(anycompatible, anycompatible) returns anycompatible language sql immutable as 'select coalesce($1, $2)';
create function public.getdate() returns timestamp language sql stable as 'select localtimestamp(3)';
create function public.len(text) returns integer language sql immutable as 'select length(rtrim($1))';
