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

-- tables
-- Names and columns as the plug-in's SQL Server code uses them; procedures are functions named like the SQL Server
-- procedure (lower case) whose parameters are named like its @parameters.

-- delivery orders (STO_ORDER). state: draft / sent / cancel / finish (the seller side's status; cancel and finish are
-- closed). order_state: sent (waiting to be received) / received / cancel / returned (our receiving status).
-- partner_id, seller_id, client_id, default_partner_id are clients.client_id (seller, seller, buyer, suggested seller).
create table sto_order (
    id                  serial primary key,
    ogr_order_no        varchar(50),
    create_at           timestamp not null default localtimestamp(3),
    doc_date            timestamp,
    order_amt           numeric,
    to_warehouse_id     int not null,
    invoice_no          varchar(50),
    is_invoiced         boolean not null default false,
    partner_name        varchar(200),
    partner_regno       varchar(50),
    partner_phone       varchar(50),
    partner_address     varchar(300),
    partner_contact     varchar(100),
    sto_move_no         varchar(50),
    received_at         timestamp,
    received_amt        numeric,
    mismatch_amt        numeric generated always as (coalesce(order_amt, 0) - coalesce(received_amt, 0)) stored,
    return_amt          numeric,
    "ActualQty"         numeric,
    paid_amt            numeric,
    unpaid_amt          numeric,
    paid_at             timestamp,
    sent_at             timestamp,
    sent_by             varchar(50),
    state               varchar(20) not null default 'sent',
    order_state         varchar(20) not null default 'sent',
    partner_id          int,
    seller_id           int not null default 0, -- = partner_id once set; never null (FChoosePartnerAsSeller: `not in (select seller_id ...)`)
    client_id           int,
    default_partner_id  int,
    is_vat_payer        boolean,
    db_name_seller      varchar(100),
    seller_warehouse    varchar(100),
    deliver_to          varchar(300),
    is_manual_adjust    boolean,
    is_returned         boolean not null default false,
    partner_set_by      int,
    partner_set_by_name varchar(50),
    received_by         int,
    received_by_name    varchar(50),
    cancel_note         varchar(300),
    cancelled_by        int,
    cancelled_by_name   varchar(50),
    cancelled_at        timestamp,
    return_note         varchar(300),
    returned_by         int,
    returned_by_name    varchar(50),
    returned_at         timestamp,
    finished_by         int,
    finished_by_name    varchar(50),
    finished_at         timestamp,
    edit_status         int not null default 0, -- 1: a read-only user asked for the stock move (upd_tbl_order_edit_status)
    edit_user_id        int,
    edit_user_name      varchar(50),
    edit_at             timestamp
);

-- standard product keys (order lines point at them); PMain shows bbiWebSearch when one exists for com_regno
create table ver_standard_keys (
    id            serial primary key,
    product_alias varchar(200),
    business_name varchar(200),
    ytgg          varchar(200),
    inner_ytgg    varchar(200),
    maintainer    varchar(50),
    create_at     timestamp not null default localtimestamp(3)
);

-- order lines, one seller bill (full_id_seller / bill_no) per group of lines; remaining to move = actual_qty_sto -
-- stodtl_applied_qty (raised by the stock-move save); mismatch_amt = the applied (moved) amount.
-- fin_amt, product_name, receivables_bill_row are read unqualified next to ver_standard_keys: keep them unique.
create table sto_detail (
    ogr_detail_id        serial primary key,
    ogr_order_id_sto     int not null,
    ogrdtl_produc_id     int,
    full_id_seller       varchar(50),
    bill_no              varchar(50),
    bill_date            timestamp,
    seller_name          varchar(200),
    product_name         varchar(200),
    product_barcode      varchar(200),
    product_individual   varchar(200),
    unit_name            varchar(50),
    ogrdtl_qty_per_unit  numeric,
    ogrdtl_unit_price    numeric,
    ogrdtl_price         numeric,
    ogrdtl_vat_rate      numeric,
    ogrdtl_vat_amt       numeric,
    amt_wtax             numeric,
    actual_qty_sto       numeric not null default 0,
    fin_amt              numeric,
    stodtl_applied_qty   numeric not null default 0,
    bill_applied_qty     numeric,
    receivables_bill_row numeric,
    info_mismatch        varchar(200),
    mismatch_amt         numeric,
    mismatch_txt         varchar(500),
    mismatch_qty         numeric generated always as (actual_qty_sto - stodtl_applied_qty) stored,
    mismatch_fin         numeric generated always as (coalesce(fin_amt, 0) - coalesce(mismatch_amt, 0)) stored,
    remark               varchar(500),
    sortby               int
);

-- buyer-side sales moves that use up a seller bill of the order (Manage's 供货与销售 tab)
create table sto_pos_move (
    id               serial primary key,
    full_id          varchar(50),
    pos_no           varchar(50),
    pos_date         timestamp,
    ogr_order_id_sto int not null,
    full_id_seller   varchar(50),
    sales_qty        numeric,
    sales_amt        numeric
);

create table sto_order_payment (
    id               serial primary key,
    ogr_order_id_sto int not null,
    trans_date       timestamp,
    pay_amt          numeric,
    client_id        int
);

-- receiving limits (percent); the row of the seller (client_id), else the row with client_id null, else 90 / 110 / 999
create table sto_order_limit (
    id                 serial primary key,
    client_id          int,
    limit_min          numeric not null default 90,
    limit_max          numeric not null default 110,
    limit_top          numeric not null default 999,
    compare_quantities boolean not null default true,
    is_other           boolean not null default false
);

-- stock moves (FCreateStoMove and FStoMoveLines save them), one line per moved order line
create table sto_move (
    id                serial primary key,
    full_id           varchar(50) generated always as ('SM' || id::text) stored,
    move_date         timestamp,
    ogr_order_id_sto  int not null,
    full_id_seller    varchar(50),
    full_id_buyer     varchar(50),
    client_id         int,
    from_warehouse_id int,
    to_warehouse_id   int,
    bill_no           varchar(50),
    has_vat           boolean not null default true,
    note              varchar(500),
    created_by        int,
    created_by_name   varchar(50),
    create_at         timestamp not null default localtimestamp(3)
);

-- move_qty in the order line's unit (added to sto_detail.stodtl_applied_qty), qty = move_qty / factor in the product's unit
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

-- partners
create table sup_partner (
    id              serial primary key,
    name            varchar(200),
    is_abbreviation varchar(50),
    id_type         int
);

create table clients (
    client_id     serial primary key,
    name          varchar(200),
    regno         varchar(50),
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

-- warehouses and products (PluginForms.FCreateProduct inserts product_groups, products and product_units)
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

create table product_groups (
    product_group_id   int primary key,
    product_group_name varchar(200)
);

-- quantity: stock on hand in the base unit (factor 1)
create table products (
    product_id       int primary key,
    product_group_id int,
    product_barcode  varchar(200),
    product_name     varchar(200) not null,
    warehouse_id     int not null,
    flag             varchar(1) not null default '1',
    sell             int not null default 1,
    quantity         numeric not null default 0
);

create table product_units (
    product_id int not null references products (product_id),
    unit_id    int not null,
    unit_name  varchar(50),
    factor     numeric not null default 1,
    primary key (product_id, unit_id)
);

-- one row per product and unit; full_id and quantity (stock in that unit) for FCreateStoMove's lookups
create view view_product_unit as
select p.product_group_id, p.product_id, p.product_barcode, p.product_name, g.product_group_name,
       u.unit_id, u.unit_name, u.factor, p.flag, p.sell, p.warehouse_id,
       concat_ws(' ', p.product_barcode, p.product_name)::varchar(401) as full_id,
       p.quantity / u.factor as quantity
from products p
join product_units u on u.product_id = p.product_id
left join product_groups g on g.product_group_id = p.product_group_id;

-- functions: first commit's procedures

-- FBlackList: the company's blocked customers, columns as its grid shows them
create function sto_blacklist__list(query_com_regno varchar)
returns table ("No" int, "CUST_ID" int, "CUST_CODE" varchar, "CUST_NAME" varchar, "F_DESCRIPTION" varchar, "DISP_VU_AMT" numeric)
language sql stable as $$
    select (row_number() over (order by b.cust_code, b.cust_id))::int, b.cust_id, b.cust_code, b.cust_name, b.f_description, b.disp_vu_amt
    from tfblacklist b
    where b.com_regno = query_com_regno
    order by 1
$$;

-- FBlackList_Manage: `dbo.dbaction_ajax_sto_blacklist__save <cust id>` with @Query_Memo; saves the memo, returns the row
create function dbaction_ajax_sto_blacklist__save(cust_id int, query_memo varchar)
returns setof tfblacklist
language sql as $$
    update tfblacklist b set f_description = dbaction_ajax_sto_blacklist__save.query_memo
    where b.cust_id = dbaction_ajax_sto_blacklist__save.cust_id
    returning b.*
$$;

-- FCreateStoMove / FStoMoveLines: the lines of the order's seller bill still to move (order_quantity = _move_qty =
-- remaining, order unit); product_group_id / _product_id = product and group of the line's last move, else 0
create function sto_order_sent_dt_tbl_dath_sp_search_invalid(order_id int, full_id_seller varchar)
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
create function upd_tbl_order_edit_status(order_id int, user_id int, user_name varchar)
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
create function tbl_product(product_barcode varchar, product_individual varchar, order_quantity numeric, partner_id int)
returns table (product_id int, product_group_id int, factor numeric)
language sql stable as $$
    select v.product_id, v.product_group_id, v.factor
    from view_product_unit v
    where v.product_barcode = tbl_product.product_barcode and v.flag = '1' and v.sell = 1
    order by v.product_id, v.factor
    limit 1
$$;

-- functions: stock moves (FCreateStoMove.Save, FStoMoveLines)

-- header: returns the new move's full id (one row, column sto_move_full_id) and shows it as the order's sto_move_no
create function sto_order_sent_sto_move_save(order_id int, full_id_seller varchar, partner_id int, warehouse_id int,
    move_date timestamp, bill_no varchar, has_vat boolean, note varchar, user_id int, user_name varchar)
returns table (sto_move_full_id varchar)
language plpgsql as $$
declare
    v_full_id varchar;
begin
    insert into sto_move (ogr_order_id_sto, full_id_seller, client_id, to_warehouse_id, move_date, bill_no, has_vat, note,
                          created_by, created_by_name)
    values ($1, $2, $3, $4, $5, $6, coalesce($7, true), $8, $9, $10)
    returning sto_move.full_id into v_full_id;
    update sto_order o set sto_move_no = v_full_id where o.id = $1;
    return query select v_full_id;
end
$$;

-- one call per moved line: stores the line, adds move_qty (order unit) to the order line's applied qty and its share
-- of the line amount to the line's applied amount (mismatch_amt) and to the order's received_amt
create function sto_order_sent_sto_move_line_save(sto_move_full_id varchar, ogr_detail_id int, product_id int,
    product_group_id int, factor numeric, qty numeric, move_qty numeric)
returns int
language plpgsql as $$
declare
    v_move_id int;
    v_order_id int;
    v_amt numeric;
    v_line_id int;
begin
    select m.id, m.ogr_order_id_sto into v_move_id, v_order_id from sto_move m where m.full_id = $1;
    if v_move_id is null then
        raise exception 'stock move % not found', $1;
    end if;
    update sto_detail d set stodtl_applied_qty = d.stodtl_applied_qty + coalesce($7, 0),
           mismatch_amt = coalesce(d.mismatch_amt, 0)
                          + case when d.actual_qty_sto <> 0 then round(coalesce(d.fin_amt, 0) * coalesce($7, 0) / d.actual_qty_sto, 2) else 0 end
    where d.ogr_detail_id = $2
    returning case when d.actual_qty_sto <> 0 then round(coalesce(d.fin_amt, 0) * coalesce($7, 0) / d.actual_qty_sto, 2) else 0 end into v_amt;
    if not found then
        raise exception 'order line % not found', $2;
    end if;
    update sto_order o set received_amt = coalesce(o.received_amt, 0) + v_amt where o.id = v_order_id;
    insert into sto_move_line (sto_move_id, ogr_detail_id, product_id, product_group_id, factor, qty, move_qty)
    values (v_move_id, $2, $3, $4, $5, $6, coalesce($7, 0))
    returning id into v_line_id;
    return v_line_id;
end
$$;

-- functions: PMain (StringDecoder texts and PMain.Contexts)

-- `dbo.Sto_Order_Sent_order_set_partner <order id>` with @partner_id, @operator_id, @operator_name: sets the order's seller
create function sto_order_sent_order_set_partner(ogr_order_id_sto int, partner_id int, operator_id int, operator_name varchar)
returns table (id int)
language plpgsql as $$
#variable_conflict use_column
begin
    return query
    update sto_order o set partner_id = sto_order_sent_order_set_partner.partner_id,
           seller_id = coalesce(sto_order_sent_order_set_partner.partner_id, 0),
           partner_set_by = sto_order_sent_order_set_partner.operator_id,
           partner_set_by_name = sto_order_sent_order_set_partner.operator_name
    where o.id = sto_order_sent_order_set_partner.ogr_order_id_sto
    returning o.id;
    if not found then
        raise exception '未找到该送货单（%）。', sto_order_sent_order_set_partner.ogr_order_id_sto;
    end if;
end
$$;

-- PMain.Cancel_Order: cancels the order with the reason
create function sto_order_sent_order_cancel(ogr_order_id_sto int, user_id int, user_name varchar, note varchar)
returns table (id int)
language plpgsql as $$
#variable_conflict use_column
declare
    v_state varchar;
begin
    select o.state into v_state from sto_order o where o.id = sto_order_sent_order_cancel.ogr_order_id_sto;
    if not found then
        raise exception '未找到该送货单（%）。', sto_order_sent_order_cancel.ogr_order_id_sto;
    end if;
    if v_state in ('cancel', 'finish') then
        raise exception '该送货单已作废或已完成，不能作废。';
    end if;
    return query
    update sto_order o set state = 'cancel', order_state = 'cancel', cancel_note = sto_order_sent_order_cancel.note,
           cancelled_by = sto_order_sent_order_cancel.user_id, cancelled_by_name = sto_order_sent_order_cancel.user_name,
           cancelled_at = localtimestamp(3)
    where o.id = sto_order_sent_order_cancel.ogr_order_id_sto
    returning o.id;
end
$$;

-- PMain.Update_Order: the order has been received (after its last stock move)
create function sto_order_sent_order_receive(ogr_order_id_sto int, user_id int, user_name varchar)
returns table (id int)
language plpgsql as $$
#variable_conflict use_column
declare
    v_order_state varchar;
begin
    select o.order_state into v_order_state from sto_order o where o.id = sto_order_sent_order_receive.ogr_order_id_sto;
    if not found then
        raise exception '未找到该送货单（%）。', sto_order_sent_order_receive.ogr_order_id_sto;
    end if;
    if v_order_state is distinct from 'sent' then
        raise exception '该送货单不是待接收状态，不能接收。';
    end if;
    return query
    update sto_order o set order_state = 'received', received_at = coalesce(o.received_at, localtimestamp(3)),
           received_by = sto_order_sent_order_receive.user_id, received_by_name = sto_order_sent_order_receive.user_name
    where o.id = sto_order_sent_order_receive.ogr_order_id_sto
    returning o.id;
end
$$;

-- PMain.GetSalesData: one row per order line of the orders created in [begin_date, end_date] (dates), not cancelled;
-- com_regno, db_name and server name the company's database and are not needed here
create function sto_order_sent_sales_order_list(begin_date timestamp, end_date timestamp, com_regno varchar, db_name varchar, server varchar)
returns table (id int, ogr_order_no varchar, tax_invoice_no varchar, is_invoiced boolean, state varchar, create_at timestamp,
               partner_name varchar, partner_regno varchar, partner_phone varchar, partner_address varchar,
               ogr_detail_id int, code int, product_code int, product_name varchar,
               ogrdtl_qty_per_unit numeric, ogrdtl_unit_price numeric, price_sum numeric, vat_rate numeric, vat_amt numeric, amt_wtax numeric)
language sql stable as $$
    select o.id, o.ogr_order_no, o.invoice_no, o.is_invoiced, o.state, o.create_at,
           o.partner_name, o.partner_regno, o.partner_phone, o.partner_address,
           d.ogr_detail_id, b.id, b.id, d.product_name,
           d.ogrdtl_qty_per_unit, d.ogrdtl_unit_price, d.ogrdtl_price, d.ogrdtl_vat_rate, d.ogrdtl_vat_amt, d.amt_wtax
    from sto_order o
    join sto_detail d on d.ogr_order_id_sto = o.id
    left join ver_standard_keys b on b.id = d.ogrdtl_produc_id
    where o.create_at >= sto_order_sent_sales_order_list.begin_date::date
      and o.create_at < sto_order_sent_sales_order_list.end_date::date + 1
      and o.state <> 'cancel'
    order by o.create_at desc, o.ogr_order_no, d.sortby, d.ogr_detail_id
$$;

-- PMain.OrderSendContext.ug: the order's seller bills that still have lines to move (remaining quantity > 0)
create function sto_order_sent_order_sellers(ogr_order_id_sto int)
returns table (full_id_seller varchar, bill_no varchar, _supply_name varchar, client_quant numeric, sebest_price numeric, summa_sebest numeric)
language sql stable as $$
    select d.full_id_seller, d.bill_no, d.seller_name, sum(d.actual_qty_sto),
           coalesce(round(sum(d.fin_amt) / nullif(sum(d.actual_qty_sto), 0), 2), 0), sum(d.fin_amt)
    from sto_detail d
    where d.ogr_order_id_sto = sto_order_sent_order_sellers.ogr_order_id_sto
    group by d.full_id_seller, d.bill_no, d.seller_name
    having bool_or(d.actual_qty_sto - coalesce(d.stodtl_applied_qty, 0) > 0)
    order by d.bill_no, d.full_id_seller
$$;

-- functions: Manage (StringDecoder texts and Manage.MovingNoteContext)

-- LoadMovings: the order's stock moves
create function sto_order_sent_order_movings(order_id int)
returns table (trans_date timestamp, move_no varchar, client_name varchar, from_warehouse varchar, to_warehouse varchar)
language sql stable as $$
    select m.move_date, m.full_id, c.name, wf.warehouse_name, wt.warehouse_name
    from sto_move m
    left join clients c on c.client_id = m.client_id
    left join tbl_warehouse wf on wf.warehouse_id = m.from_warehouse_id
    left join tbl_warehouse wt on wt.warehouse_id = m.to_warehouse_id
    where m.ogr_order_id_sto = sto_order_sent_order_movings.order_id
    order by m.move_date, m.id
$$;

-- LoadMovings: one row of status, ratios and limits for Manage_Shown (lang is not used: the texts are Chinese)
create function sto_order_sent_order_info(order_id int, operator_id int, lang varchar)
returns table (order_info varchar, order_type varchar, order_status_code varchar, amount numeric, amount_other numeric,
               compare_quantities boolean, is_other boolean, limit_top numeric, limit_min numeric, limit_max numeric,
               is_blocked boolean, linked_id int, return_tip varchar, seller_partner_id int, buyer_partner_id int, is_returned boolean)
language sql stable as $$
    select ('状态：' || case o.state when 'draft' then '草稿' when 'sent' then '已发送' when 'cancel' then '已作废'
                                    when 'finish' then '已完成' else o.state end
            || '；接收：' || case o.order_state when 'sent' then '待接收' when 'received' then '已接收' when 'cancel' then '已作废'
                                    when 'returned' then '已退回' else o.order_state end
            || '；送货比例：' || coalesce(to_char(r.amount, 'FM999999990.00') || '%', '-'))::varchar,
           o.order_state,
           (case when o.state in ('cancel', 'finish') then 'closed' else o.state end)::varchar,
           r.amount, r.amount_other,
           coalesce(l.compare_quantities, true), coalesce(l.is_other, false),
           coalesce(l.limit_top, 999), coalesce(l.limit_min, 90), coalesce(l.limit_max, 110),
           exists (select 1 from tfblacklist b where b.cust_id = o.partner_id),
           (select max(m.id) from sto_move m where m.ogr_order_id_sto = o.id),
           ('送货比例 ' || coalesce(to_char(r.amount, 'FM999999990.00') || '%', '-') || '，允许 '
            || case when coalesce(l.limit_max, 110) >= coalesce(l.limit_top, 999)
                    then '≥' || trim_scale(coalesce(l.limit_min, 90)) || '%'
                    else trim_scale(coalesce(l.limit_min, 90)) || '%～' || trim_scale(coalesce(l.limit_max, 110)) || '%' end)::varchar,
           o.partner_id, o.client_id, o.is_returned
    from sto_order o
    cross join lateral (select round(100 * sum(d.actual_qty_sto) / nullif(sum(d.ogrdtl_qty_per_unit), 0), 2) as amount,
                               round(100 * sum(d.fin_amt) / nullif(sum(d.amt_wtax), 0), 2) as amount_other
                        from sto_detail d where d.ogr_order_id_sto = o.id) r
    left join lateral (select s.* from sto_order_limit s where s.client_id = o.partner_id or s.client_id is null
                       order by s.client_id nulls last, s.id limit 1) l on true
    where o.id = sto_order_sent_order_info.order_id
$$;

-- SaveSeller: the seller chosen in Manage's lookup
create function sto_order_sent_order_save_seller(order_id int, seller_id int, user_id int, user_name varchar)
returns table (id int)
language plpgsql as $$
#variable_conflict use_column
begin
    return query
    update sto_order o set partner_id = sto_order_sent_order_save_seller.seller_id,
           seller_id = coalesce(sto_order_sent_order_save_seller.seller_id, 0),
           partner_set_by = sto_order_sent_order_save_seller.user_id,
           partner_set_by_name = sto_order_sent_order_save_seller.user_name
    where o.id = sto_order_sent_order_save_seller.order_id
    returning o.id;
    if not found then
        raise exception '未找到该送货单（%）。', sto_order_sent_order_save_seller.order_id;
    end if;
end
$$;

-- SendOrder: finishes the order (and marks a waiting one as received)
create function sto_order_sent_order_send(order_id int, user_id int, user_name varchar)
returns table (id int)
language plpgsql as $$
#variable_conflict use_column
declare
    v sto_order;
begin
    select * into v from sto_order o where o.id = sto_order_sent_order_send.order_id;
    if not found then
        raise exception '未找到该送货单（%）。', sto_order_sent_order_send.order_id;
    end if;
    if v.state in ('cancel', 'finish') then
        raise exception '该送货单已作废或已完成，不能发送。';
    end if;
    if v.partner_id is null or v.partner_id = v.client_id then
        raise exception '未设置供货商，或供货商与买方相同，不能发送。';
    end if;
    return query
    update sto_order o set state = 'finish', finished_at = localtimestamp(3),
           finished_by = sto_order_sent_order_send.user_id, finished_by_name = sto_order_sent_order_send.user_name,
           order_state = case when o.order_state = 'sent' then 'received' else o.order_state end,
           received_at = case when o.order_state = 'sent' then coalesce(o.received_at, localtimestamp(3)) else o.received_at end,
           received_by = case when o.order_state = 'sent' then sto_order_sent_order_send.user_id else o.received_by end,
           received_by_name = case when o.order_state = 'sent' then sto_order_sent_order_send.user_name else o.received_by_name end
    where o.id = sto_order_sent_order_send.order_id
    returning o.id;
end
$$;

-- MovingNoteContext.oq: returns the order to the seller with the reason
create function sto_order_sent_order_return(order_id int, user_id int, user_name varchar, note varchar)
returns table (id int)
language plpgsql as $$
#variable_conflict use_column
declare
    v sto_order;
begin
    select * into v from sto_order o where o.id = sto_order_sent_order_return.order_id;
    if not found then
        raise exception '未找到该送货单（%）。', sto_order_sent_order_return.order_id;
    end if;
    if v.state in ('cancel', 'finish') then
        raise exception '该送货单已完成或已作废，不能退回。';
    end if;
    if v.is_returned then
        raise exception '该送货单已退回，不能重复退回。';
    end if;
    return query
    update sto_order o set is_returned = true, order_state = 'returned', return_note = sto_order_sent_order_return.note,
           returned_by = sto_order_sent_order_return.user_id, returned_by_name = sto_order_sent_order_return.user_name,
           returned_at = localtimestamp(3)
    where o.id = sto_order_sent_order_return.order_id
    returning o.id;
end
$$;
