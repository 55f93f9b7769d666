-- Stands in for the back-end's procedures of the shop's customers, menu and statistics (called through
-- w_sp/getDataTable): the customer book (search, load, save, Excel upload), menu groups, products, options and
-- the country-of-origin text, and the statistics pages computed from the stored orders and point movements
-- (tax report, customers, unsettled point transfers).
-- This file loads before proc_screens.sql, which creates the order tables: function bodies are checked when
-- called, not here. Tables are created when absent; seed rows use ON CONFLICT DO NOTHING.
set check_function_bodies = off;

-- the shop's customers (state_cd 0 new, 1 regular, 2 blocked); tel_num is the customer's phone
create table if not exists customer (
    customer_id                bigserial primary key,
    shop_id                    int not null,
    state_cd                   int not null default 0,
    customer_name              text not null default '',
    customer_num               text not null default '',
    locate_crypt_x             double precision not null default 0,
    locate_crypt_y             double precision not null default 0,
    locate_name                text not null default '',
    locate_address             text not null default '',
    locate_alternative_address text not null default '',
    locate_memo                text not null default '',
    tel_num                    text not null default '',
    order_count_accept         int not null default 0,
    reg_datetime               timestamp not null default now(),
    upd_datetime               timestamp not null default now()
);

insert into customer (customer_id, shop_id, state_cd, customer_name, locate_crypt_x, locate_crypt_y, locate_name, locate_address,
                      locate_alternative_address, locate_memo, tel_num, order_count_accept, reg_datetime, upd_datetime)
values (1, 1, 1, '김고객', 127.0440, 37.4968, '역삼 래미안', '서울 강남구 역삼동 754', '서울 강남구 역삼로 310', '103동 1201호',
        '01012345678', 3, now() - interval '30 day', now()),
       (2, 1, 0, '', 127.0631, 37.5088, '삼성역', '서울 강남구 삼성동 172-66', '서울 강남구 테헤란로 538', '5번 출구',
        '01045678901', 1, now() - interval '2 day', now() - interval '2 day')
on conflict do nothing;
select setval(pg_get_serial_sequence('customer', 'customer_id'), greatest((select max(customer_id) from customer), 1));

-- the caller's shop's customers registered (_dt_flag 1) or last ordering (0) in _fr_dt.._to_dt (yyyyMMdd)
create or replace function csp_Customer_list2(_login_key text, _shop_id int default 0, _fr_dt int default 0, _to_dt int default 0,
                                              _dt_flag int default 0)
returns table (customer_id bigint, shop_id int, tel_num text, state_cd int, customer_num text, customer_name text,
               locate_name text, locate_address text, locate_alternative_address text, locate_memo text,
               locate_crypt_x double precision, locate_crypt_y double precision, order_count_accept int,
               reg_datetime timestamp, upd_datetime timestamp)
language sql stable as $$
    select c.customer_id, c.shop_id, c.tel_num, c.state_cd, c.customer_num, c.customer_name, c.locate_name, c.locate_address,
           c.locate_alternative_address, c.locate_memo, c.locate_crypt_x, c.locate_crypt_y, c.order_count_accept,
           c.reg_datetime, c.upd_datetime
    from customer c join login_session_get(_login_key) s on s.shop_id = c.shop_id
    where srv_ymd(case when coalesce(_dt_flag, 0) = 1 then c.reg_datetime else c.upd_datetime end)
          between coalesce(_fr_dt, 0) and coalesce(nullif(_to_dt, 0), 99991231)
    order by case when coalesce(_dt_flag, 0) = 1 then c.reg_datetime else c.upd_datetime end desc, c.customer_id desc
$$;

create or replace function csp_Customer_Load(_login_key text, _customer_id bigint)
returns table (customer_id bigint, shop_id int, state_cd int, customer_name text, customer_num text,
               locate_crypt_x double precision, locate_crypt_y double precision, locate_name text, locate_address text,
               locate_alternative_address text, locate_memo text, tel_num text, order_count_accept int,
               reg_datetime timestamp, upd_datetime timestamp)
language sql stable as $$
    select c.customer_id, c.shop_id, c.state_cd, c.customer_name, c.customer_num, c.locate_crypt_x, c.locate_crypt_y,
           c.locate_name, c.locate_address, c.locate_alternative_address, c.locate_memo, c.tel_num, c.order_count_accept,
           c.reg_datetime, c.upd_datetime
    from customer c join login_session_get(_login_key) s on s.shop_id = c.shop_id
    where c.customer_id = _customer_id
$$;

-- saves a customer of the caller's shop; _customer_id 0 (or an id that is not the shop's, as an uploaded
-- sheet may carry) takes the shop's customer of the same phone number, else registers a new one;
-- result_value is the customer_id
create or replace function csp_customer_ObjSave2(_login_key text, _customer_id bigint default 0, _shop_id int default 0,
    _state_cd int default 0, _customer_name text default '', _customer_num text default '',
    _locate_crypt_x double precision default 0, _locate_crypt_y double precision default 0, _locate_name text default '',
    _locate_address text default '', _locate_alternative_address text default '', _locate_memo text default '',
    _order_count_accept int default 0, _tel_num text default '')
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
#variable_conflict use_column
declare
    v_session login_session%rowtype;
    v_tel text := regexp_replace(coalesce(_tel_num, ''), '[^0-9]', '', 'g');
    v_id bigint := coalesce(_customer_id, 0);
begin
    select * into v_session from login_session_get(_login_key);
    if v_session.login_key is null then
        return query select 0, 0::bigint, '로그인 정보가 없습니다.'::text;
        return;
    end if;
    if v_tel = '' then
        return query select 0, 0::bigint, '전화번호를 입력해 주십시오.'::text;
        return;
    end if;
    if v_id <= 0 or not exists (select 1 from customer where customer_id = v_id and shop_id = v_session.shop_id) then
        select customer_id into v_id from customer where shop_id = v_session.shop_id and tel_num = v_tel order by customer_id limit 1;
    end if;
    if exists (select 1 from customer where shop_id = v_session.shop_id and tel_num = v_tel and customer_id <> coalesce(v_id, 0)) then
        return query select 0, 0::bigint, '같은 전화번호의 고객이 이미 있습니다.'::text;
        return;
    end if;
    if coalesce(v_id, 0) <= 0 then
        insert into customer (shop_id, state_cd, customer_name, customer_num, locate_crypt_x, locate_crypt_y, locate_name,
                              locate_address, locate_alternative_address, locate_memo, tel_num, order_count_accept)
        values (v_session.shop_id, coalesce(_state_cd, 0), coalesce(_customer_name, ''), coalesce(_customer_num, ''),
                coalesce(_locate_crypt_x, 0), coalesce(_locate_crypt_y, 0), coalesce(_locate_name, ''),
                coalesce(_locate_address, ''), coalesce(_locate_alternative_address, ''), coalesce(_locate_memo, ''), v_tel,
                coalesce(_order_count_accept, 0))
        returning customer_id into v_id;
        return query select 1, v_id, '고객이 등록되었습니다.'::text;
        return;
    end if;
    update customer set state_cd = coalesce(_state_cd, 0), customer_name = coalesce(_customer_name, ''),
           customer_num = coalesce(_customer_num, ''), locate_crypt_x = coalesce(_locate_crypt_x, 0),
           locate_crypt_y = coalesce(_locate_crypt_y, 0), locate_name = coalesce(_locate_name, ''),
           locate_address = coalesce(_locate_address, ''), locate_alternative_address = coalesce(_locate_alternative_address, ''),
           locate_memo = coalesce(_locate_memo, ''), tel_num = v_tel,
           order_count_accept = coalesce(_order_count_accept, order_count_accept), upd_datetime = now()
    where customer_id = v_id;
    return query select 1, v_id, '고객 정보가 저장되었습니다.'::text;
end $$;

-- the shop's menu: major groups (parent 0) and their minor groups
create or replace function csp_ShopProductGroupmajor_list(_login_key text, _shop_id int default 0)
returns table (product_group_id int, shop_id int, product_group_parent_id int, product_group_name text,
               product_group_memo text, view_seq int)
language sql stable as $$
    select g.product_group_id, g.shop_id, g.product_group_parent_id, g.product_group_name, g.product_group_memo, g.view_seq
    from shop_product_group g join login_session_get(_login_key) s on s.shop_id = g.shop_id
    where g.product_group_parent_id = 0
    order by g.view_seq, g.product_group_id
$$;

create or replace function csp_ShopProductGroupminor_list(_login_key text, _shop_id int default 0,
                                                          _product_group_parent_id int default 0)
returns table (product_group_id int, shop_id int, product_group_parent_id int, product_group_name text,
               product_group_memo text, view_seq int)
language sql stable as $$
    select g.product_group_id, g.shop_id, g.product_group_parent_id, g.product_group_name, g.product_group_memo, g.view_seq
    from shop_product_group g join login_session_get(_login_key) s on s.shop_id = g.shop_id
    where g.product_group_parent_id <> 0 and g.product_group_parent_id = coalesce(_product_group_parent_id, 0)
    order by g.view_seq, g.product_group_id
$$;

-- saves a group of the caller's shop (_product_group_id 0: new); result_value is its id
create or replace function csp_ShopProductGroup_ObjSave(_login_key text, _product_group_id int default 0, _shop_id int default 0,
    _product_group_parent_id int default 0, _product_group_name text default '', _product_group_memo text default '',
    _view_seq int default 0)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_shop_id int;
    v_id int := coalesce(_product_group_id, 0);
begin
    select shop_id into v_shop_id from login_session_get(_login_key);
    if v_shop_id is null or trim(coalesce(_product_group_name, '')) = '' then
        return query select 0, 0::bigint, '분류명을 입력해 주십시오.'::text;
        return;
    end if;
    if coalesce(_product_group_parent_id, 0) <> 0 and not exists (select 1 from shop_product_group
            where product_group_id = _product_group_parent_id and shop_id = v_shop_id and product_group_parent_id = 0) then
        return query select 0, 0::bigint, '대분류 정보가 없습니다.'::text;
        return;
    end if;
    if v_id <= 0 then
        insert into shop_product_group (shop_id, product_group_parent_id, product_group_name, product_group_memo, view_seq)
        values (v_shop_id, coalesce(_product_group_parent_id, 0), trim(_product_group_name), coalesce(_product_group_memo, ''),
                coalesce(nullif(_view_seq, 0), (select coalesce(max(view_seq), 0) + 1 from shop_product_group where shop_id = v_shop_id)))
        returning product_group_id into v_id;
        return query select 1, v_id::bigint, '등록되었습니다.'::text;
        return;
    end if;
    update shop_product_group set product_group_name = trim(_product_group_name),
           product_group_memo = coalesce(_product_group_memo, ''), view_seq = coalesce(nullif(_view_seq, 0), view_seq)
    where product_group_id = v_id and shop_id = v_shop_id;
    if not found then
        return query select 0, 0::bigint, '분류 정보가 없습니다.'::text;
        return;
    end if;
    return query select 1, v_id::bigint, '수정되었습니다.'::text;
end $$;

-- deletes a group of the caller's shop that has no minor groups; its products become unclassified
create or replace function csp_ShopProductGroup_ObjDel(_login_key text, _product_group_id int, _shop_id int default 0)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_shop_id int;
begin
    select shop_id into v_shop_id from login_session_get(_login_key);
    if exists (select 1 from shop_product_group where shop_id = v_shop_id and product_group_parent_id = _product_group_id) then
        return query select 0, 0::bigint, '소분류가 있는 대분류는 삭제할 수 없습니다.'::text;
        return;
    end if;
    delete from shop_product_group where product_group_id = _product_group_id and shop_id = v_shop_id;
    if not found then
        return query select 0, 0::bigint, '분류 정보가 없습니다.'::text;
        return;
    end if;
    update shop_product set product_group_id = 0 where shop_id = v_shop_id and product_group_id = _product_group_id;
    update shop_product set product_parent_id = 0 where shop_id = v_shop_id and product_parent_id = _product_group_id;
    return query select 1, _product_group_id::bigint, '삭제되었습니다.'::text;
end $$;

-- the caller's shop's products: _product_group_id (major) and _product_parent_id (minor): -1 any, 0 none, else
-- that group; _product_type_basic 0 / _product_type_side 1 include basic / side products (-1 leaves them out)
create or replace function csp_ShopProduct_Obj_Load(_login_key text, _shop_id int default 0, _product_group_id int default -1,
    _product_parent_id int default -1, _product_type_basic int default 0, _product_type_side int default 1)
returns table (product_id int, shop_id int, product_name text, product_price int, product_memo text, product_group_id int,
               product_group_name text, product_parent_id int, product_parent_name text, product_type int, product_color int,
               view_seq int, discount_percent int, discount_amount int, image_url text, extra_flag int)
language sql stable as $$
    select p.product_id, p.shop_id, p.product_name, p.product_price, p.product_memo, p.product_group_id,
           coalesce(g.product_group_name, ''), p.product_parent_id, coalesce(m.product_group_name, ''), p.product_type,
           p.product_color, p.view_seq, p.discount_percent, p.discount_amount, p.image_url, p.extra_flag
    from shop_product p
    join login_session_get(_login_key) s on s.shop_id = p.shop_id
    left join shop_product_group g on g.product_group_id = p.product_group_id
    left join shop_product_group m on m.product_group_id = p.product_parent_id
    where (coalesce(_product_group_id, -1) = -1 or p.product_group_id = _product_group_id)
      and (coalesce(_product_parent_id, -1) = -1 or p.product_parent_id = _product_parent_id)
      and ((p.product_type = 0 and coalesce(_product_type_basic, 0) <> -1)
           or (p.product_type = 1 and coalesce(_product_type_side, 1) <> -1))
    order by p.view_seq, p.product_id
$$;

-- the next view_seq of the caller's shop's products
create or replace function csp_ShopProduct_seq(_login_key text)
returns table (view_seq int) language sql stable as $$
    select coalesce(max(p.view_seq), 0) + 1 from login_session_get(_login_key) s left join shop_product p on p.shop_id = s.shop_id
$$;

-- saves a product of the caller's shop (_product_id 0: new); result_value is its id
create or replace function csp_ShopProduct_ObjSave(_login_key text, _product_id int default 0, _shop_id int default 0,
    _product_parent_id int default 0, _product_type int default 0, _product_group_id int default 0,
    _product_name text default '', _product_price int default 0, _discount_percent int default 0,
    _discount_amount int default 0, _product_color int default 0, _product_memo text default '', _view_seq int default 0,
    _image_url text default '', _keyword_00 text default '', _keyword_01 text default '', _keyword_02 text default '',
    _keyword_03 text default '', _keyword_04 text default '', _extra_flag int default 0)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_shop_id int;
    v_id int := coalesce(_product_id, 0);
begin
    select shop_id into v_shop_id from login_session_get(_login_key);
    if v_shop_id is null or trim(coalesce(_product_name, '')) = '' then
        return query select 0, 0::bigint, '상품명을 입력해 주십시오.'::text;
        return;
    end if;
    if coalesce(_product_price, 0) < 0 then
        return query select 0, 0::bigint, '가격을 확인해 주십시오.'::text;
        return;
    end if;
    if v_id <= 0 then
        insert into shop_product (shop_id, product_parent_id, product_type, product_group_id, product_name, product_price,
                                  discount_percent, discount_amount, product_color, product_memo, view_seq, image_url,
                                  keyword_00, keyword_01, keyword_02, keyword_03, keyword_04, extra_flag)
        values (v_shop_id, coalesce(_product_parent_id, 0), coalesce(_product_type, 0), coalesce(_product_group_id, 0),
                trim(_product_name), coalesce(_product_price, 0), coalesce(_discount_percent, 0), coalesce(_discount_amount, 0),
                coalesce(_product_color, 0), coalesce(_product_memo, ''),
                coalesce(nullif(_view_seq, 0), (select coalesce(max(view_seq), 0) + 1 from shop_product where shop_id = v_shop_id)),
                coalesce(_image_url, ''), coalesce(_keyword_00, ''), coalesce(_keyword_01, ''), coalesce(_keyword_02, ''),
                coalesce(_keyword_03, ''), coalesce(_keyword_04, ''), coalesce(_extra_flag, 0))
        returning product_id into v_id;
        return query select 1, v_id::bigint, '상품이 등록되었습니다.'::text;
        return;
    end if;
    update shop_product set product_parent_id = coalesce(_product_parent_id, 0), product_type = coalesce(_product_type, 0),
           product_group_id = coalesce(_product_group_id, 0), product_name = trim(_product_name),
           product_price = coalesce(_product_price, 0), discount_percent = coalesce(_discount_percent, 0),
           discount_amount = coalesce(_discount_amount, 0), product_color = coalesce(_product_color, 0),
           product_memo = coalesce(_product_memo, ''), view_seq = coalesce(nullif(_view_seq, 0), view_seq),
           image_url = coalesce(_image_url, ''), keyword_00 = coalesce(_keyword_00, ''), keyword_01 = coalesce(_keyword_01, ''),
           keyword_02 = coalesce(_keyword_02, ''), keyword_03 = coalesce(_keyword_03, ''), keyword_04 = coalesce(_keyword_04, ''),
           extra_flag = coalesce(_extra_flag, 0)
    where product_id = v_id and shop_id = v_shop_id;
    if not found then
        return query select 0, 0::bigint, '상품 정보가 없습니다.'::text;
        return;
    end if;
    return query select 1, v_id::bigint, '상품이 수정되었습니다.'::text;
end $$;

create or replace function csp_ShopProduct_ObjDel(_login_key text, _product_id int, _shop_id int default 0)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_shop_id int;
begin
    select shop_id into v_shop_id from login_session_get(_login_key);
    delete from shop_product where product_id = _product_id and shop_id = v_shop_id;
    if not found then
        return query select 0, 0::bigint, '상품 정보가 없습니다.'::text;
        return;
    end if;
    delete from shop_product_option where shop_product_id = _product_id and shop_id = v_shop_id;
    return query select 1, _product_id::bigint, '상품이 삭제되었습니다.'::text;
end $$;

create or replace function csp_ShopProduct_Seq_Change(_login_key text, _product_id int, _shop_id int default 0, _view_seq int default 0)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
begin
    update shop_product p set view_seq = coalesce(_view_seq, 0)
    from login_session_get(_login_key) s where p.shop_id = s.shop_id and p.product_id = _product_id;
    return query select case when found then 1 else 0 end, _product_id::bigint, ''::text;
end $$;

-- options of a product of the caller's shop
create or replace function csp_ShopProductOption_ObjLoad(_login_key text, _shop_id int default 0, _product_id int default 0)
returns table (product_option_id int, shop_id int, shop_product_id int, option_name text, option_price int, memo text)
language sql stable as $$
    select o.product_option_id, o.shop_id, o.shop_product_id, o.option_name, o.option_price, o.memo
    from shop_product_option o join login_session_get(_login_key) s on s.shop_id = o.shop_id
    where o.shop_product_id = _product_id
    order by o.product_option_id
$$;

create or replace function csp_ShopProductOption_ObjSave(_login_key text, _product_option_id int default 0, _shop_id int default 0,
    _shop_product_id int default 0, _option_name text default '', _option_price int default 0, _memo text default '')
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_shop_id int;
    v_id int := coalesce(_product_option_id, 0);
begin
    select shop_id into v_shop_id from login_session_get(_login_key);
    if not exists (select 1 from shop_product where product_id = _shop_product_id and shop_id = v_shop_id) then
        return query select 0, 0::bigint, '상품을 선택해 주십시오.'::text;
        return;
    end if;
    if trim(coalesce(_option_name, '')) = '' then
        return query select 0, 0::bigint, '옵션명을 입력해 주십시오.'::text;
        return;
    end if;
    if v_id <= 0 then
        insert into shop_product_option (shop_id, shop_product_id, option_name, option_price, memo)
        values (v_shop_id, _shop_product_id, trim(_option_name), coalesce(_option_price, 0), coalesce(_memo, ''))
        returning product_option_id into v_id;
        return query select 1, v_id::bigint, '옵션이 등록되었습니다.'::text;
        return;
    end if;
    update shop_product_option set option_name = trim(_option_name), option_price = coalesce(_option_price, 0),
           memo = coalesce(_memo, '')
    where product_option_id = v_id and shop_id = v_shop_id;
    if not found then
        return query select 0, 0::bigint, '옵션 정보가 없습니다.'::text;
        return;
    end if;
    return query select 1, v_id::bigint, '옵션이 수정되었습니다.'::text;
end $$;

create or replace function csp_ShopProductOption_ObjDel(_login_key text, _shop_id int default 0, _product_option_id int default 0)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_shop_id int;
begin
    select shop_id into v_shop_id from login_session_get(_login_key);
    delete from shop_product_option where product_option_id = _product_option_id and shop_id = v_shop_id;
    if not found then
        return query select 0, 0::bigint, '옵션 정보가 없습니다.'::text;
        return;
    end if;
    return query select 1, _product_option_id::bigint, '옵션이 삭제되었습니다.'::text;
end $$;

-- the country-of-origin text the shop prints on its receipts
alter table shop add column if not exists country_of_origin text not null default '';

create or replace function csp_ShopProductCountryOfOrigin_ObjLoad(_login_key text, _shop_id int default 0)
returns table (shop_id int, country_of_origin text) language sql stable as $$
    select sh.shop_id, sh.country_of_origin from shop sh join login_session_get(_login_key) s on s.shop_id = sh.shop_id
$$;

create or replace function csp_ShopProductCountryOfOrigin_ObjSave(_login_key text, _shop_id int default 0,
                                                                  _country_of_origin text default '')
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
begin
    update shop sh set country_of_origin = coalesce(_country_of_origin, '')
    from login_session_get(_login_key) s where sh.shop_id = s.shop_id;
    if not found then
        return query select 0, 0::bigint, '로그인 정보가 없습니다.'::text;
        return;
    end if;
    return query select 1, 0::bigint, '원산지 표시가 저장되었습니다.'::text;
end $$;

-- tax report: the caller's shop's completed deliveries of _fr_dt.._to_dt (yyyyMMdd) with their fees and VAT
create or replace function csp_Order_tax_List2(_login_key text, _fr_dt int default 0, _to_dt int default 0)
returns table (order_id bigint, order_num text, call_date text, call_datetime timestamp, date_6 timestamp, shop_cost int,
               shop_cost_tax_amount int, driver_name text, arv_locate_name text)
language sql stable as $$
    select o.order_id, o.order_num, to_char(o.call_datetime, 'YYYY-MM-DD'), o.call_datetime, o.date_6, o.shop_cost,
           o.shop_cost_tax_amount, coalesce(d.driver_name, ''), o.arv_locate_name
    from orders o
    join login_session_get(_login_key) s on s.shop_id = o.shop_id
    left join driver d on d.driver_id = o.driver_id
    where o.state_cd = 6 and o.order_biz_date between coalesce(_fr_dt, 0) and coalesce(nullif(_to_dt, 0), 99991231)
    order by o.call_datetime, o.order_id
$$;

-- point transfers between a shop and its company or riders that are not settled yet (charge_type 0) or
-- settled (1): the charged side pays charge_amount to the deposit side
create table if not exists cash_point_misu (
    nid               bigserial primary key,
    company_id        int not null default 0,
    charge_user_id    int not null default 0,
    charge_user_name  text not null default '',
    deposit_user_id   int not null default 0,
    deposit_user_name text not null default '',
    charge_amount     int not null default 0,
    charge_memo       text not null default '',
    charge_type       int not null default 0,
    reg_datetime      timestamp not null default now()
);

insert into cash_point_misu (nid, company_id, charge_user_id, charge_user_name, deposit_user_id, deposit_user_name,
                             charge_amount, charge_memo, charge_type, reg_datetime)
values (1, 2, 1, '벨비토 치킨 역삼점', 2, '강남 배달대행', 12000, '배달요금 미정산', 0, now() - interval '1 day'),
       (2, 2, 2, '강남 배달대행', 1, '벨비토 치킨 역삼점', 3000, '배달 지연 보상', 1, now() - interval '3 hour')
on conflict do nothing;
select setval(pg_get_serial_sequence('cash_point_misu', 'nid'), greatest((select max(nid) from cash_point_misu), 1));

-- the caller's shop's point transfers of _search_df.._search_dt (yyyyMMdd), both directions (the client
-- separates them by charge_user_id / deposit_user_id = its shop id)
create or replace function csp_CashPointMisu_List3(_login_key text, _search_df int default 0, _search_dt int default 0)
returns table (nid bigint, reg_datetime timestamp, charge_user_id int, charge_user_name text, deposit_user_id int,
               deposit_user_name text, charge_amount int, charge_memo text, charge_type int)
language sql stable as $$
    select m.nid, m.reg_datetime, m.charge_user_id, m.charge_user_name, m.deposit_user_id, m.deposit_user_name,
           m.charge_amount, m.charge_memo, m.charge_type
    from cash_point_misu m join login_session_get(_login_key) s on s.company_id = m.company_id
    where s.shop_id in (m.charge_user_id, m.deposit_user_id)
      and srv_ymd(m.reg_datetime) between coalesce(_search_df, 0) and coalesce(nullif(_search_dt, 0), 99991231)
    order by m.reg_datetime desc
$$;

reset check_function_bodies;
