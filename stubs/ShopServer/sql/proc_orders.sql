-- Stands in for the back-end's procedures around the shop's orders (called through w_sp/getDataTable): the
-- phone-order form's call orders and their product lines, customer look-up by phone, the company's waiting
-- orders, the address picker's delivery areas and known places, the express and one-click fees, and the
-- shop's refused riders.
-- This file loads before proc_screens.sql, which completes the order tables: tables are opened here as in
-- that file, and function bodies are checked when called. Seed rows use ON CONFLICT DO NOTHING.
set check_function_bodies = off;

create table if not exists shop_call (call_id bigserial primary key);
alter table shop_call
    add column if not exists date_1 timestamp,
    add column if not exists date_2 timestamp,
    add column if not exists date_3 timestamp,
    add column if not exists date_4 timestamp,
    add column if not exists date_5 timestamp;

-- product lines of a call order (shop_product_price is the line total)
create table if not exists shop_call_product (
    nid                       bigserial primary key,
    call_id                   bigint not null,
    view_seq                  int not null default 0,
    shop_product_group_code   text not null default '',
    shop_product_group_name   text not null default '',
    shop_product_code         text not null default '',
    shop_product_name         text not null default '',
    shop_product_memo         text not null default '',
    shop_product_price        int not null default 0,
    shop_product_supply_price int not null default 0,
    shop_product_qty          int not null default 0,
    shop_product_option_id    int not null default 0,
    shop_product_option_name  text not null default '',
    shop_product_option_price int not null default 0
);

-- a call order of the caller's shop (ObjShopCall), with the customer's accepted order count
create or replace function csp_ShopCall_ObjLoad(_login_key text, _call_id bigint)
returns table (call_id bigint, call_num text, call_type_cd int, call_state_cd int, call_state_flag int, call_flag int,
               call_datetime timestamp, caller_line text, caller_id text, shop_id int, customer_cost int,
               customer_additional_cost int, customer_pay_type_cd int, customer_pay_step_cd int, customer_request_memo text,
               date_1 timestamp, date_2 timestamp, date_3 timestamp, date_4 timestamp, date_5 timestamp,
               arv_locate_crypt_x double precision, arv_locate_crypt_y double precision, arv_locate_name text,
               arv_locate_address text, arv_locate_alternative_address text, arv_locate_memo text, reg_user_id int,
               reg_user_login_id text, upd_datetime timestamp, order_count_accept int)
language sql stable as $$
    select c.call_id, c.call_num, c.call_type_cd, c.call_state_cd, c.call_state_flag, c.call_flag, c.call_datetime,
           c.caller_line, c.caller_id, c.shop_id, c.customer_cost, c.customer_additional_cost, c.customer_pay_type_cd,
           c.customer_pay_step_cd, c.customer_request_memo, c.date_1, c.date_2, c.date_3, c.date_4, c.date_5,
           c.arv_locate_crypt_x, c.arv_locate_crypt_y, c.arv_locate_name, c.arv_locate_address,
           c.arv_locate_alternative_address, c.arv_locate_memo, c.reg_user_id, coalesce(u.login_id, ''), c.upd_datetime,
           coalesce((select cu.order_count_accept from customer cu where cu.shop_id = c.shop_id and cu.tel_num = c.caller_id
                     and c.caller_id <> '' order by cu.customer_id limit 1), 0)
    from shop_call c
    join login_session_get(_login_key) s on s.shop_id = c.shop_id
    left join shop_user u on u.user_id = c.reg_user_id
    where c.call_id = _call_id
$$;

-- saves a call order of the caller's shop (_call_id 0: new, numbered within the day); result_value is the
-- call_id. A new call (_order_count_flag 1) with a phone number counts as an accepted order of that customer,
-- who is registered when unknown; the customer's place follows the call's destination.
create or replace function csp_ShopCall_ObjSave(_login_key text, _call_id bigint default 0, _call_num text default '',
    _call_type_cd int default 0, _call_state_cd int default 0, _call_state_flag int default 0, _call_flag int default 0,
    _call_datetime text default '', _caller_line text default '', _caller_id text default '', _shop_id int default 0,
    _customer_cost int default 0, _customer_additional_cost int default 0, _customer_pay_type_cd int default 0,
    _customer_pay_step_cd int default 0, _customer_request_memo text default '', _date_1 text default '',
    _date_2 text default '', _date_3 text default '', _date_4 text default '', _date_5 text default '',
    _arv_locate_crypt_x double precision default 0, _arv_locate_crypt_y double precision default 0,
    _arv_locate_name text default '', _arv_locate_address text default '', _arv_locate_alternative_address text default '',
    _arv_locate_memo text default '', _order_count_flag int default 0)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
#variable_conflict use_column
declare
    v_session login_session%rowtype;
    v_id bigint := coalesce(_call_id, 0);
    v_tel text := regexp_replace(coalesce(_caller_id, ''), '[^0-9]', '', 'g');
    v_call_dt timestamp := coalesce(nullif(trim(coalesce(_call_datetime, '')), '')::timestamp, now());
begin
    select * into v_session from login_session_get(_login_key);
    if v_session.login_key is null then
        return query select 0, 0::bigint, '로그인 정보가 없습니다. 다시 로그인해 주십시오.'::text;
        return;
    end if;
    if v_id <= 0 then
        insert into shop_call (call_num, call_type_cd, call_state_cd, call_state_flag, call_flag, call_datetime, caller_line,
                               caller_id, shop_id, customer_cost, customer_additional_cost, customer_pay_type_cd,
                               customer_pay_step_cd, customer_request_memo, date_1, date_2, date_3, date_4, date_5,
                               arv_locate_crypt_x, arv_locate_crypt_y, arv_locate_name, arv_locate_address,
                               arv_locate_alternative_address, arv_locate_memo, reg_user_id, upd_datetime)
        values (coalesce(nullif(trim(coalesce(_call_num, '')), ''),
                         (select lpad((count(*) + 1)::text, 4, '0') from shop_call
                          where shop_id = v_session.shop_id and call_datetime::date = v_call_dt::date)),
                coalesce(_call_type_cd, 0), coalesce(_call_state_cd, 0), coalesce(_call_state_flag, 0), coalesce(_call_flag, 0),
                v_call_dt, coalesce(_caller_line, ''), coalesce(_caller_id, ''), v_session.shop_id, coalesce(_customer_cost, 0),
                coalesce(_customer_additional_cost, 0), coalesce(_customer_pay_type_cd, 0), coalesce(_customer_pay_step_cd, 0),
                coalesce(_customer_request_memo, ''), nullif(trim(coalesce(_date_1, '')), '')::timestamp,
                nullif(trim(coalesce(_date_2, '')), '')::timestamp, nullif(trim(coalesce(_date_3, '')), '')::timestamp,
                nullif(trim(coalesce(_date_4, '')), '')::timestamp, nullif(trim(coalesce(_date_5, '')), '')::timestamp,
                coalesce(_arv_locate_crypt_x, 0), coalesce(_arv_locate_crypt_y, 0), coalesce(_arv_locate_name, ''),
                coalesce(_arv_locate_address, ''), coalesce(_arv_locate_alternative_address, ''), coalesce(_arv_locate_memo, ''),
                v_session.user_id, now())
        returning call_id into v_id;
    else
        update shop_call set call_type_cd = coalesce(_call_type_cd, 0), call_state_cd = coalesce(_call_state_cd, 0),
               call_state_flag = coalesce(_call_state_flag, 0), call_flag = coalesce(_call_flag, 0),
               caller_line = coalesce(_caller_line, ''), caller_id = coalesce(_caller_id, ''),
               customer_cost = coalesce(_customer_cost, 0), customer_additional_cost = coalesce(_customer_additional_cost, 0),
               customer_pay_type_cd = coalesce(_customer_pay_type_cd, 0), customer_pay_step_cd = coalesce(_customer_pay_step_cd, 0),
               customer_request_memo = coalesce(_customer_request_memo, ''),
               date_1 = nullif(trim(coalesce(_date_1, '')), '')::timestamp, date_2 = nullif(trim(coalesce(_date_2, '')), '')::timestamp,
               date_3 = nullif(trim(coalesce(_date_3, '')), '')::timestamp, date_4 = nullif(trim(coalesce(_date_4, '')), '')::timestamp,
               date_5 = nullif(trim(coalesce(_date_5, '')), '')::timestamp,
               arv_locate_crypt_x = coalesce(_arv_locate_crypt_x, 0), arv_locate_crypt_y = coalesce(_arv_locate_crypt_y, 0),
               arv_locate_name = coalesce(_arv_locate_name, ''), arv_locate_address = coalesce(_arv_locate_address, ''),
               arv_locate_alternative_address = coalesce(_arv_locate_alternative_address, ''),
               arv_locate_memo = coalesce(_arv_locate_memo, ''), upd_datetime = now()
        where call_id = v_id and shop_id = v_session.shop_id;
        if not found then
            return query select 0, 0::bigint, '주문 정보가 없습니다.'::text;
            return;
        end if;
    end if;

    if v_tel <> '' then
        update customer set order_count_accept = order_count_accept + case when coalesce(_order_count_flag, 0) = 1 then 1 else 0 end,
               state_cd = case when state_cd = 0 and coalesce(_order_count_flag, 0) = 1 then 1 else state_cd end,
               locate_crypt_x = case when coalesce(_arv_locate_address, '') <> '' then coalesce(_arv_locate_crypt_x, 0) else locate_crypt_x end,
               locate_crypt_y = case when coalesce(_arv_locate_address, '') <> '' then coalesce(_arv_locate_crypt_y, 0) else locate_crypt_y end,
               locate_name = case when coalesce(_arv_locate_address, '') <> '' then coalesce(_arv_locate_name, '') else locate_name end,
               locate_address = case when coalesce(_arv_locate_address, '') <> '' then _arv_locate_address else locate_address end,
               locate_alternative_address = case when coalesce(_arv_locate_address, '') <> ''
                                                 then coalesce(_arv_locate_alternative_address, '') else locate_alternative_address end,
               locate_memo = case when coalesce(_arv_locate_address, '') <> '' then coalesce(_arv_locate_memo, '') else locate_memo end,
               upd_datetime = now()
        where shop_id = v_session.shop_id and tel_num = v_tel;
        if not found then
            insert into customer (shop_id, state_cd, locate_crypt_x, locate_crypt_y, locate_name, locate_address,
                                  locate_alternative_address, locate_memo, tel_num, order_count_accept)
            values (v_session.shop_id, case when coalesce(_order_count_flag, 0) = 1 then 1 else 0 end,
                    coalesce(_arv_locate_crypt_x, 0), coalesce(_arv_locate_crypt_y, 0),
                    coalesce(_arv_locate_name, ''), coalesce(_arv_locate_address, ''),
                    coalesce(_arv_locate_alternative_address, ''), coalesce(_arv_locate_memo, ''), v_tel,
                    case when coalesce(_order_count_flag, 0) = 1 then 1 else 0 end);
        end if;
    end if;
    return query select 1, v_id, case when coalesce(_call_id, 0) <= 0 then '주문이 등록되었습니다.' else '주문이 수정되었습니다.' end::text;
end $$;

-- the product lines of a call order of the caller's shop
create or replace function csp_ShopCallProduct_ClearList(_login_key text, _call_id bigint)
returns void language sql as $$
    delete from shop_call_product p
    using shop_call c, login_session_get(_login_key) s
    where p.call_id = _call_id and c.call_id = p.call_id and c.shop_id = s.shop_id
$$;

create or replace function csp_ShopCallProduct_ObjSave(_login_key text, _call_id bigint, _view_seq int default 0,
    _shop_product_group_code text default '', _shop_product_group_name text default '', _shop_product_code text default '',
    _shop_product_name text default '', _shop_product_memo text default '', _shop_product_price int default 0,
    _shop_product_supply_price int default 0, _shop_product_qty int default 0, _shop_product_option_id int default 0,
    _shop_product_option_name text default '', _shop_product_option_price int default 0)
returns void language sql as $$
    insert into shop_call_product (call_id, view_seq, shop_product_group_code, shop_product_group_name, shop_product_code,
                                   shop_product_name, shop_product_memo, shop_product_price, shop_product_supply_price,
                                   shop_product_qty, shop_product_option_id, shop_product_option_name, shop_product_option_price)
    select c.call_id, coalesce(_view_seq, 0), coalesce(_shop_product_group_code, ''), coalesce(_shop_product_group_name, ''),
           coalesce(_shop_product_code, ''), coalesce(_shop_product_name, ''), coalesce(_shop_product_memo, ''),
           coalesce(_shop_product_price, 0), coalesce(_shop_product_supply_price, 0), coalesce(_shop_product_qty, 0),
           coalesce(_shop_product_option_id, 0), coalesce(_shop_product_option_name, ''), coalesce(_shop_product_option_price, 0)
    from shop_call c join login_session_get(_login_key) s on s.shop_id = c.shop_id
    where c.call_id = _call_id
$$;

create or replace function csp_ShopCallProduct_list(_login_key text, _call_id bigint)
returns table (call_id bigint, view_seq int, shop_product_group_code text, shop_product_group_name text,
               shop_product_code text, shop_product_name text, shop_product_memo text, shop_product_price int,
               shop_product_supply_price int, shop_product_qty int, shop_product_option_id int,
               shop_product_option_name text, shop_product_option_price int)
language sql stable as $$
    select p.call_id, p.view_seq, p.shop_product_group_code, p.shop_product_group_name, p.shop_product_code,
           p.shop_product_name, p.shop_product_memo, p.shop_product_price, p.shop_product_supply_price, p.shop_product_qty,
           p.shop_product_option_id, p.shop_product_option_name, p.shop_product_option_price
    from shop_call_product p
    join shop_call c on c.call_id = p.call_id
    join login_session_get(_login_key) s on s.shop_id = c.shop_id
    where p.call_id = _call_id
    order by p.view_seq, p.nid
$$;

-- the caller's shop's customer of a phone number: state, accepted orders and place
create or replace function csp_ShopCall_Number_load(_login_key text, _shop_id int default 0, _caller_id text default '')
returns table (customer_id bigint, state_cd int, order_count_accept int, customer_name text, locate_name text,
               locate_address text, locate_alternative_address text, locate_memo text, locate_crypt_x double precision,
               locate_crypt_y double precision)
language sql stable as $$
    select c.customer_id, c.state_cd, c.order_count_accept, c.customer_name, c.locate_name, c.locate_address,
           c.locate_alternative_address, c.locate_memo, c.locate_crypt_x, c.locate_crypt_y
    from customer c join login_session_get(_login_key) s on s.shop_id = c.shop_id
    where c.tel_num = regexp_replace(coalesce(_caller_id, ''), '[^0-9]', '', 'g') and c.tel_num <> ''
    order by c.customer_id
    limit 1
$$;

-- past destinations of the caller's shop for a phone number (or part of one): its orders' destinations and
-- its customer book, one row per place with the number of orders there, the latest first
create or replace function csp_OrderCustomer_list2(_login_key text, _shop_id int default 0, _arv_person_tel_num text default '')
returns table (arv_person_tel_num text, arv_locate_name text, arv_locate_address text, arv_locate_alternative_address text,
               arv_locate_memo text, locate_crypt_x double precision, locate_crypt_y double precision,
               arv_person_tel_count int, shop_request_memo text, state_cd int, upd_datetime timestamp)
language sql stable as $$
    with s as (select * from login_session_get(_login_key)),
    k as (select regexp_replace(coalesce(_arv_person_tel_num, ''), '[^0-9]', '', 'g') as tel),
    hits as (
        select regexp_replace(o.arv_person_tel_num, '[^0-9]', '', 'g') as tel, o.arv_locate_name as name,
               o.arv_locate_address as address, o.arv_locate_alternative_address as alt, o.arv_locate_memo as memo,
               o.arv_locate_crypt_x as x, o.arv_locate_crypt_y as y, o.shop_request_memo as req, o.call_datetime as dt, 1 as n
        from orders o join s on s.shop_id = o.shop_id, k
        where k.tel <> '' and regexp_replace(o.arv_person_tel_num, '[^0-9]', '', 'g') like '%' || k.tel || '%'
          and o.arv_locate_address <> ''
        union all
        select c.tel_num, c.locate_name, c.locate_address, c.locate_alternative_address, c.locate_memo, c.locate_crypt_x,
               c.locate_crypt_y, '', c.upd_datetime, 0
        from customer c join s on s.shop_id = c.shop_id, k
        where k.tel <> '' and c.tel_num like '%' || k.tel || '%' and c.locate_address <> '')
    select h.tel, (array_agg(h.name order by h.dt desc))[1], h.address, h.alt, (array_agg(h.memo order by h.dt desc))[1],
           (array_agg(h.x order by h.dt desc))[1], (array_agg(h.y order by h.dt desc))[1], sum(h.n)::int,
           coalesce((array_agg(h.req order by h.n desc, h.dt desc))[1], ''),
           coalesce((select c.state_cd from customer c join s on s.shop_id = c.shop_id where c.tel_num = h.tel limit 1), 0),
           max(h.dt)
    from hits h
    group by h.tel, h.address, h.alt
    order by max(h.dt) desc
    limit 50
$$;

-- the caller's company's orders of today still waiting for a rider (received, no rider)
create or replace function csp_wait_call_list2(_login_key text, _shop_id int default 0)
returns table (order_id bigint, call_datetime timestamp, shop_name text, dpt_locate_name text, dpt_locate_address text,
               arv_locate_name text, arv_locate_address text, locate_distance int, shop_request_time int)
language sql stable as $$
    select o.order_id, o.call_datetime, o.shop_name, o.dpt_locate_name, o.dpt_locate_address, o.arv_locate_name,
           o.arv_locate_address, o.locate_distance, o.shop_request_time
    from orders o join login_session_get(_login_key) s on s.company_id = o.company_id
    where o.state_cd = 2 and o.driver_id = 0 and o.order_biz_date = srv_ymd(now()::timestamp)
    order by o.date_2, o.order_id
$$;

-- the address picker's filter of names: 'ALL' (or empty) any, 'NUM' a leading digit, a character class such as
-- '[가-닣, 까-낗]' a leading character in it, other text a part of the name
create or replace function srv_locate_name_match(_name text, _filter text)
returns boolean language sql immutable as $$
    select case when coalesce(_filter, '') in ('', 'ALL') then true
                when _filter = 'NUM' then _name ~ '^[0-9]'
                when _filter like '[%]' then _name ~ ('^' || replace(_filter, ' ', ''))
                else strpos(_name, trim(_filter)) > 0 end
$$;

-- the caller's company's delivery areas whose name passes the picker's filter
create or replace function csp_CompanyDeliveryLocate_List2(_login_key text, _shop_id int default 0, _locate_name text default '')
returns table (locate_name text, arv_locate_name text, locate_lng double precision, locate_lat double precision,
               arv_locate_level_1_code int, arv_locate_level_2_code int, arv_locate_level_3_code int, delivery_cost int)
language sql stable as $$
    select l.locate_name, l.arv_locate_name, l.locate_lng, l.locate_lat, l.arv_locate_level_1_code, l.arv_locate_level_2_code,
           l.arv_locate_level_3_code, l.delivery_cost
    from company_delivery_locate l join login_session_get(_login_key) s on s.company_id = l.company_id
    where srv_locate_name_match(l.locate_name, _locate_name)
    order by l.locate_name
$$;

-- known places inside one delivery area (by its level codes): stored addresses and the caller's shop's
-- customers whose address lies in the area, names passing the picker's filter, with their distance from the shop
-- in km
drop function if exists csp_CompanyLocateUserPoint4(text, int, int, int, int, text);
create or replace function csp_CompanyLocateUserPoint4(_login_key text, _shop_id int default 0, _locate_level_1_code int default 0,
    _locate_level_2_code int default 0, _locate_level_3_code int default 0, _locate_name text default '')
returns table (locate_name text, locate_address text, locate_alternative_address text, locate_crypt_x double precision,
               locate_crypt_y double precision, delivery_distance double precision)
language sql stable as $$
    with a as (
        select l.arv_locate_name, sh.locate_crypt_x as sx, sh.locate_crypt_y as sy, sh.shop_id
        from login_session_get(_login_key) s
        join shop sh on sh.shop_id = s.shop_id
        join company_delivery_locate l on l.company_id = s.company_id
        where l.arv_locate_level_1_code = coalesce(_locate_level_1_code, 0) and l.arv_locate_level_2_code = coalesce(_locate_level_2_code, 0)
          and l.arv_locate_level_3_code = coalesce(_locate_level_3_code, 0)
        limit 1),
    p as (
        select g.name, g.address, g.road_address as alt, g.longitude as x, g.latitude as y
        from geo_address g, a where g.address like a.arv_locate_name || '%' or g.road_address like a.arv_locate_name || '%'
        union
        select coalesce(nullif(c.locate_name, ''), c.locate_address), c.locate_address, c.locate_alternative_address,
               c.locate_crypt_x, c.locate_crypt_y
        from customer c, a where c.shop_id = a.shop_id and c.locate_address like a.arv_locate_name || '%')
    select p.name, p.address, p.alt, p.x, p.y, round((srv_distance_m(a.sx, a.sy, p.x, p.y) / 1000)::numeric, 2)::double precision
    from p, a
    where srv_locate_name_match(p.name, _locate_name)
    order by 6, 1
$$;

-- express delivery surcharge of the caller's shop: the company takes express orders within 5 km
create or replace function csp_Shop_OrderDeliveryFastCostGet(_login_key text, _shop_id int default 0, _distance int default 0)
returns table (shop_cost_fast_amount int, shop_cost_fast_time int, shop_cost_fast_flag int, shop_cost_fast_message text)
language sql stable as $$
    select case when coalesce(_distance, 0) > 5000 then 0 else 1000 + 500 * (greatest(coalesce(_distance, 0), 0) / 2000) end,
           case when coalesce(_distance, 0) > 5000 then 0 else 20 end,
           case when coalesce(_distance, 0) > 5000 then 0 else 1 end,
           case when coalesce(_distance, 0) > 5000 then '급배송은 5km 이내 배달만 요청할 수 있습니다.' else '' end
    from login_session_get(_login_key) s
$$;

-- the fee of a one-click area of the caller's shop (by its name); an unknown name gives no row
create or replace function csp_Shop_OneclickLocateOrderDeliveryCostGet3(_login_key text, _shop_id int default 0,
    _customer_cost int default 0, _oneclick_locate_name text default '', _calculate_info_flag int default 0)
returns table (delivery_cost int, delivery_cost_tax_amount int, delivery_distance int, delivery_ratio_distance int,
    cost_info_message text, in_additional_cost_amount int, in_additional_cost_memo text,
    in_additional_company_support_amount int, in_additional_shop_order_fee int, shop_order_fee int,
    shop_cost_company_take_amount int, calculate_info_flag int)
language sql stable as $$
    select l.delivery_cost, round(l.delivery_cost * 0.1)::int, 0, 0, format('원클릭 %s %s원', l.locate_name, l.delivery_cost),
           0, ''::text, 0, 0, c.basic_shop_order_fee, 0, coalesce(_calculate_info_flag, 0)
    from login_session_get(_login_key) s
    join shop sh on sh.shop_id = s.shop_id
    join company c on c.company_id = sh.company_id
    join shop_oneclick_delivery_locate l on l.shop_id = s.shop_id and l.locate_name = trim(coalesce(_oneclick_locate_name, ''))
    limit 1
$$;

-- the riders the caller's shop refuses
create or replace function csp_ShopDenyDriver_List(_login_key text, _shop_id int default 0)
returns table (shop_id int, deny_driver_id int, company_name text, driver_num text, driver_name text, deny_memo text,
               reg_person_name text, reg_datetime timestamp)
language sql stable as $$
    select x.shop_id, x.deny_driver_id, coalesce(c.company_name, ''), coalesce(d.driver_num, ''), coalesce(d.driver_name, ''),
           x.deny_memo, x.reg_person_name, x.reg_datetime
    from shop_deny_driver x
    join login_session_get(_login_key) s on s.shop_id = x.shop_id
    left join driver d on d.driver_id = x.deny_driver_id
    left join company c on c.company_id = d.company_id
    order by x.reg_datetime desc
$$;

create or replace function csp_ShopDenyDriver_ObjDel(_login_key text, _shop_id int default 0, _deny_driver_id int default 0)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_session login_session%rowtype;
begin
    select * into v_session from login_session_get(_login_key);
    delete from shop_deny_driver where shop_id = v_session.shop_id and deny_driver_id = _deny_driver_id;
    if not found then
        return query select 0, 0::bigint, '배차거부 라이더 정보가 없습니다.'::text;
        return;
    end if;
    perform joblog_add(403, v_session.company_id, v_session.shop_id, _deny_driver_id);
    return query select 1, _deny_driver_id::bigint, '배차거부가 해제되었습니다.'::text;
end $$;

reset check_function_bodies;
