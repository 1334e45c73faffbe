-- Tables, views and functions named by the first commit's own SQL (PMain, FBlackList, FBlackList_Manage,
-- FChoosePartnerAsSeller, FCreateStoMove) and by FCreateStoMove's save. PostgreSQL; loaded after the compat section.
-- Procedures are functions named like the SQL Server procedure (lower case), parameters named like its @parameters.

-- ---- orders ----

-- sto_order: more columns are added by the lead
create table sto_order (
    id             serial primary key,
    create_at      timestamp not null default localtimestamp(3),
    ogr_order_no   varchar(50),
    client_id      int,                    -- FChoosePartnerAsSeller: `select seller_id from sto_order where client_id = <order id>`
    seller_id      int,
    edit_status    int not null default 0, -- upd_tbl_order_edit_status: 1 = a read-only user asked for the stock move
    edit_user_id   int,
    edit_user_name varchar(50),
    edit_at        timestamp
);

-- standard product keys (order lines point at them); PMain shows bbiWebSearch when one exists for com_regno
create table ver_standard_keys (
    id             serial primary key,
    product_alias  varchar(200),
    business_name  varchar(200),
    ytgg           varchar(200),
    inner_ytgg     varchar(200),
    maintainer     varchar(50),
    create_at      timestamp not null default localtimestamp(3)
);

-- order lines (PMain.GetData2); remaining to move = actual_qty_sto - stodtl_applied_qty
-- product_name, fin_amt, receivables_bill_row are read unqualified by GetData2, ytgg comes from ver_standard_keys only
create table sto_detail (
    ogr_detail_id        serial primary key,
    ogr_order_id_sto     int not null,
    full_id_seller       varchar(50),
    ogrdtl_produc_id     int,
    product_name         varchar(200),
    product_barcode      varchar(200),
    product_individual   varchar(200),
    unit_name            varchar(50),
    actual_qty_sto       numeric not null default 0,
    stodtl_applied_qty   numeric not null default 0,
    bill_applied_qty     numeric not null default 0,
    ogrdtl_qty_per_unit  numeric,
    ogrdtl_unit_price    numeric,
    ogrdtl_price         numeric,
    ogrdtl_vat_rate      numeric,
    ogrdtl_vat_amt       numeric,
    amt_wtax             numeric,
    fin_amt              numeric,
    info_mismatch        varchar(200),
    mismatch_amt         numeric,
    mismatch_txt         varchar(500),
    receivables_bill_row varchar(50),
    remark               varchar(500),
    sortby               int
);

-- ---- partners ----

create table sup_partner (
    id              serial primary key,
    name            varchar(200),
    is_abbreviation varchar(50),
    id_type         int
);

create table clients (
    client_id     serial primary key,
    name          varchar(200),
    client_status int not null default 0
);

-- order block list (FBlackList / FBlackList_Manage), one row per blocked customer of a company
create table tfblacklist (
    cust_id       int primary key,
    com_regno     varchar(50),
    cust_code     varchar(50),
    cust_name     varchar(200),
    f_description varchar(300),
    disp_vu_amt   numeric
);

-- ---- warehouses and products ----

create table tbl_warehouse (
    warehouse_id   serial primary key,
    full_id        varchar(50),
    warehouse_name varchar(200)
);

create table tbl_user_warehouse (
    user_id      int not null,
    warehouse_id int not null,
    primary key (user_id, warehouse_id)
);

-- product tables: as in /work/plan/schema_from_sdk.sql (PluginForms.FCreateProduct writes them); keep one copy when merging
create table if not exists product_groups (
    product_group_id   int primary key,
    product_group_name varchar(200)
);
create table if not exists products (
    product_id       int primary key,
    product_group_id int,
    product_barcode  varchar(200),
    product_name     varchar(200) not null,
    warehouse_id     int not null,
    flag             varchar(1) not null default '1',
    sell             int not null default 1
);
create table if not exists product_units (
    product_id int not null references products (product_id),
    unit_id    int not null,
    unit_name  varchar(50),
    factor     numeric(18, 4) not null default 1,
    primary key (product_id, unit_id)
);
-- stock on hand in the base unit (factor 1); FCreateStoMove shows it as `quantity`
alter table products add column if not exists quantity numeric not null default 0;

-- one row per product and unit; full_id and quantity (stock in that unit) for FCreateStoMove's lookups
create or replace view view_product_unit as
select p.product_group_id, p.product_id, p.product_barcode, p.product_name, g.product_group_name,
       u.unit_id, u.unit_name, u.factor, p.flag, p.sell, p.warehouse_id,
       concat_ws(' ', p.product_barcode, p.product_name)::varchar(401) as full_id,
       p.quantity / u.factor as quantity
from products p
join product_units u on u.product_id = p.product_id
left join product_groups g on g.product_group_id = p.product_group_id;

-- ---- stock moves (FCreateStoMove's save) ----

create table sto_move (
    id             serial primary key,
    full_id        varchar(50) generated always as ('SM' || id::text) stored,
    order_id       int not null,
    full_id_seller varchar(50),
    partner_id     int,
    warehouse_id   int,
    move_date      timestamp,
    bill_no        varchar(50),
    has_vat        boolean not null default true,
    note           varchar(500),
    user_id        int,
    user_name      varchar(50),
    create_at      timestamp not null default localtimestamp(3)
);

-- move_qty in the order's unit (added to sto_detail.stodtl_applied_qty), qty = move_qty / factor in the product's unit
create table sto_move_line (
    id               serial primary key,
    sto_move_id      int not null references sto_move (id),
    ogr_detail_id    int not null,
    product_id       int,
    product_group_id int,
    factor           numeric,
    qty              numeric,
    move_qty         numeric not null
);

-- ---- procedures ----

-- FBlackList: the company's blocked customers, columns as its grid shows them
create or replace function sto_blacklist__list(query_com_regno varchar)
returns table ("No" int, "CUST_ID" int, "CUST_CODE" varchar, "CUST_NAME" varchar, "F_DESCRIPTION" varchar, "DISP_VU_AMT" numeric)
language sql stable as $$
    select (row_number() over (order by b.cust_code, b.cust_id))::int, b.cust_id, b.cust_code, b.cust_name, b.f_description, b.disp_vu_amt
    from tfblacklist b
    where b.com_regno = query_com_regno
    order by 1
$$;

-- FBlackList_Manage: `dbo.dbaction_ajax_sto_blacklist__save <cust id>` with @Query_Memo; saves the memo, returns the row
create or replace function dbaction_ajax_sto_blacklist__save(cust_id int, query_memo varchar)
returns setof tfblacklist
language sql as $$
    update tfblacklist b set f_description = dbaction_ajax_sto_blacklist__save.query_memo
    where b.cust_id = dbaction_ajax_sto_blacklist__save.cust_id
    returning b.*
$$;

-- FCreateStoMove: the order's lines of this seller still to move (order_quantity = _move_qty = remaining, order unit);
-- product_group_id / _product_id = product and group of the line's last move, else 0 (the form filters on them)
create or replace function sto_order_sent_dt_tbl_dath_sp_search_invalid(order_id int, full_id_seller varchar)
returns table (ogr_detail_id int, product_barcode varchar, product_individual varchar, product_name varchar,
               _unit_name varchar, _product_group_id int, product_group_id int, _product_id int,
               factor numeric, qty numeric, order_quantity numeric, _move_qty numeric, note varchar, order_date timestamp)
language sql stable as $$
    select d.ogr_detail_id, d.product_barcode, d.product_individual, d.product_name,
           d.unit_name, coalesce(d.ogrdtl_produc_id, 0), coalesce(l.product_id, 0), coalesce(l.product_group_id, 0),
           1::numeric, r.remain, r.remain, r.remain, d.remark, o.create_at
    from sto_detail d
    join sto_order o on o.id = d.ogr_order_id_sto
    cross join lateral (select d.actual_qty_sto - d.stodtl_applied_qty as remain) r
    left join lateral (select ml.product_id, ml.product_group_id from sto_move_line ml
                       where ml.ogr_detail_id = d.ogr_detail_id order by ml.id desc limit 1) l on true
    where d.ogr_order_id_sto = sto_order_sent_dt_tbl_dath_sp_search_invalid.order_id
      and coalesce(d.full_id_seller, '') = coalesce(sto_order_sent_dt_tbl_dath_sp_search_invalid.full_id_seller, '')
      and r.remain > 0
    order by d.sortby, d.ogr_detail_id
$$;

-- FCreateStoMove (read-only user): marks the order as waiting for its stock move
create or replace function upd_tbl_order_edit_status(order_id int, user_id int, user_name varchar)
returns int
language plpgsql as $$
begin
    update sto_order o set edit_status = 1, edit_user_id = upd_tbl_order_edit_status.user_id,
           edit_user_name = upd_tbl_order_edit_status.user_name, edit_at = localtimestamp(3)
    where o.id = upd_tbl_order_edit_status.order_id;
    if not found then
        raise exception 'order % not found', upd_tbl_order_edit_status.order_id;
    end if;
    return upd_tbl_order_edit_status.order_id;
end
$$;

-- FCreateStoMove.LoadDataFromServer, once per order line: the sellable product with the line's barcode
-- (its product_id, product_group_id and the factor of its smallest unit); product_individual, order_quantity, partner_id unused
create or replace function tbl_product(product_barcode varchar, product_individual varchar, order_quantity numeric, partner_id int)
returns table (product_id int, product_group_id int, factor numeric)
language sql stable as $$
    select v.product_id, v.product_group_id, v.factor
    from view_product_unit v
    where v.product_barcode = tbl_product.product_barcode and v.flag = '1' and v.sell = 1
    order by v.product_id, v.factor
    limit 1
$$;

-- FCreateStoMove save, header: returns the new move's full id (one row, column sto_move_full_id)
create or replace function sto_order_sent_sto_move_save(order_id int, full_id_seller varchar, partner_id int, warehouse_id int,
    move_date timestamp, bill_no varchar, has_vat boolean, note varchar, user_id int, user_name varchar)
returns table (sto_move_full_id varchar)
language sql as $$
    insert into sto_move (order_id, full_id_seller, partner_id, warehouse_id, move_date, bill_no, has_vat, note, user_id, user_name)
    values ($1, $2, $3, $4, $5, $6, coalesce($7, true), $8, $9, $10)
    returning full_id
$$;

-- FCreateStoMove save, one call per grid line: stores the line and adds move_qty (order unit) to the order line's applied qty
create or replace function sto_order_sent_sto_move_line_save(sto_move_full_id varchar, ogr_detail_id int, product_id int,
    product_group_id int, factor numeric, qty numeric, move_qty numeric)
returns int
language plpgsql as $$
declare
    v_move_id int;
    v_line_id int;
begin
    select m.id into v_move_id from sto_move m where m.full_id = sto_order_sent_sto_move_line_save.sto_move_full_id;
    if v_move_id is null then
        raise exception 'stock move % not found', sto_order_sent_sto_move_line_save.sto_move_full_id;
    end if;
    update sto_detail d set stodtl_applied_qty = d.stodtl_applied_qty + sto_order_sent_sto_move_line_save.move_qty
    where d.ogr_detail_id = sto_order_sent_sto_move_line_save.ogr_detail_id;
    if not found then
        raise exception 'order line % not found', sto_order_sent_sto_move_line_save.ogr_detail_id;
    end if;
    insert into sto_move_line (sto_move_id, ogr_detail_id, product_id, product_group_id, factor, qty, move_qty)
    values (v_move_id, $2, $3, $4, $5, $6, $7)
    returning id into v_line_id;
    return v_line_id;
end
$$;
