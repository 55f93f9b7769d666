-- Stands in for the back-end's procedures behind the main window's screens (called through
-- w_sp/getDataTable): the delivery list and its order procedures, the call list, the statistics pages
-- (delivery, call, cash), the notice and event pop-ups, the one-click areas and the product picker.
-- Tables are created when absent and completed column by column, so another procedure file that keeps
-- orders, call orders or notices in the same tables adds to them; seed rows use ON CONFLICT DO NOTHING.

-- delivery orders; the client reads them by ObjOrder's column names
create table if not exists orders (order_id bigserial primary key);
alter table orders
    add column if not exists order_biz_date int not null default 0,
    add column if not exists order_num text not null default '',
    add column if not exists order_type_cd int not null default 0,
    add column if not exists order_flag int not null default 0,
    add column if not exists original_order_id bigint not null default 0,
    add column if not exists bind_order_id bigint not null default 0,
    add column if not exists call_flag int not null default 0,
    add column if not exists call_datetime timestamp not null default now(),
    add column if not exists caller_line text not null default '',
    add column if not exists caller_id text not null default '',
    add column if not exists company_id int not null default 0,
    add column if not exists reg_user_id int not null default 0,
    add column if not exists reg_user_login_id text not null default '',
    add column if not exists state_cd int not null default 0,
    add column if not exists state_flag int not null default 0,
    add column if not exists date_1 timestamp,
    add column if not exists date_2 timestamp,
    add column if not exists date_3 timestamp,
    add column if not exists date_4 timestamp,
    add column if not exists date_5 timestamp,
    add column if not exists date_6 timestamp,
    add column if not exists date_7 timestamp,
    add column if not exists memo text not null default '',
    add column if not exists cancel_reason text not null default '',
    add column if not exists extra_flag int not null default 0,
    add column if not exists extern_code text not null default '',
    add column if not exists extern_data_int64 bigint not null default 0,
    add column if not exists extern_data_int32 int not null default 0,
    add column if not exists extern_data_string text not null default '',
    add column if not exists req_locate_crypt_x double precision not null default 0,
    add column if not exists req_locate_crypt_y double precision not null default 0,
    add column if not exists req_locate_name text not null default '',
    add column if not exists req_locate_address text not null default '',
    add column if not exists req_locate_alternative_address text not null default '',
    add column if not exists req_locate_memo text not null default '',
    add column if not exists req_person_tel_num text not null default '',
    add column if not exists req_person_name text not null default '',
    add column if not exists req_person_memo text not null default '',
    add column if not exists dpt_locate_crypt_x double precision not null default 0,
    add column if not exists dpt_locate_crypt_y double precision not null default 0,
    add column if not exists dpt_locate_name text not null default '',
    add column if not exists dpt_locate_address text not null default '',
    add column if not exists dpt_locate_alternative_address text not null default '',
    add column if not exists dpt_locate_memo text not null default '',
    add column if not exists dpt_person_tel_num text not null default '',
    add column if not exists dpt_person_name text not null default '',
    add column if not exists dpt_person_memo text not null default '',
    add column if not exists arv_locate_crypt_x double precision not null default 0,
    add column if not exists arv_locate_crypt_y double precision not null default 0,
    add column if not exists arv_locate_name text not null default '',
    add column if not exists arv_locate_address text not null default '',
    add column if not exists arv_locate_alternative_address text not null default '',
    add column if not exists arv_locate_memo text not null default '',
    add column if not exists arv_person_tel_num text not null default '',
    add column if not exists arv_person_name text not null default '',
    add column if not exists arv_person_memo text not null default '',
    add column if not exists locate_distance int not null default 0,
    add column if not exists locate_ratio_distance int not null default 0,
    add column if not exists locate_info_flag int not null default 0,
    add column if not exists shop_id int not null default 0,
    add column if not exists shop_name text not null default '',
    add column if not exists shop_cost int not null default 0,
    add column if not exists shop_cost_tax_amount int not null default 0,
    add column if not exists shop_cost_company_support_amount int not null default 0,
    add column if not exists shop_cost_memo text not null default '',
    add column if not exists shop_cost_in_additional_amount int not null default 0,
    add column if not exists shop_cost_in_additional_memo text not null default '',
    add column if not exists shop_request_option int not null default 0,
    add column if not exists shop_request_time int not null default 0,
    add column if not exists shop_request_memo text not null default '',
    add column if not exists shop_product_memo text not null default '',
    add column if not exists shop_cost_fast_amount int not null default 0,
    add column if not exists shop_cost_fast_time int not null default 0,
    add column if not exists shop_cost_fast_flag int not null default 0,
    add column if not exists shop_cost_company_support_amount_in_add_amt int not null default 0,
    add column if not exists shop_order_fee_in_add_amt int not null default 0,
    add column if not exists shop_order_fee int not null default 0,
    add column if not exists shop_cost_company_take_amount int not null default 0,
    add column if not exists calculate_info_flag int not null default 0,
    add column if not exists customer_id int not null default 0,
    add column if not exists customer_type_cd int not null default 0,
    add column if not exists customer_cost int not null default 0,
    add column if not exists customer_cost_tax_free_object_amount int not null default 0,
    add column if not exists customer_pay_type_cd int not null default 0,
    add column if not exists customer_pay_step int not null default 0,
    add column if not exists customer_pay_step_memo text not null default '',
    add column if not exists driver_id int not null default 0,
    add column if not exists driver_order_fee int not null default 0,
    add column if not exists driver_order_flag int not null default 0,
    add column if not exists driver_plan_date_5 timestamp,
    add column if not exists reg_count_idx int not null default 1,
    add column if not exists reg_count_tot int not null default 1;

-- call orders (phone orders taken by the shop); the client reads them by ObjShopCall's column names
create table if not exists shop_call (call_id bigserial primary key);
alter table shop_call
    add column if not exists call_num text not null default '',
    add column if not exists call_type_cd int not null default 0,
    add column if not exists call_state_cd int not null default 0,
    add column if not exists call_state_flag int not null default 0,
    add column if not exists call_flag int not null default 0,
    add column if not exists call_datetime timestamp not null default now(),
    add column if not exists caller_line text not null default '',
    add column if not exists caller_id text not null default '',
    add column if not exists shop_id int not null default 0,
    add column if not exists customer_cost int not null default 0,
    add column if not exists customer_additional_cost int not null default 0,
    add column if not exists customer_pay_type_cd int not null default 0,
    add column if not exists customer_pay_step_cd int not null default 0,
    add column if not exists customer_request_memo text not null default '',
    add column if not exists arv_locate_crypt_x double precision not null default 0,
    add column if not exists arv_locate_crypt_y double precision not null default 0,
    add column if not exists arv_locate_name text not null default '',
    add column if not exists arv_locate_address text not null default '',
    add column if not exists arv_locate_alternative_address text not null default '',
    add column if not exists arv_locate_memo text not null default '',
    add column if not exists reg_user_id int not null default 0,
    add column if not exists upd_datetime timestamp;

-- notices of a company (target_type_cd 20 with target_id: one shop; is_popup: shown at login)
create table if not exists notice (nid bigserial primary key);
alter table notice
    add column if not exists company_id int not null default 0,
    add column if not exists state_cd int not null default 0,
    add column if not exists notice_type_cd int not null default 0,
    add column if not exists notice_head text not null default '',
    add column if not exists notice_body text not null default '',
    add column if not exists target_type_cd int not null default 0,
    add column if not exists target_id int not null default 0,
    add column if not exists is_popup int not null default 0,
    add column if not exists show_begin_datetime timestamp,
    add column if not exists show_end_datetime timestamp,
    add column if not exists reg_user_name text not null default '',
    add column if not exists reg_datetime timestamp not null default now();

create table if not exists notice_read (
    notice_nid     bigint not null,
    target_type_cd int not null,
    target_id      int not null,
    read_datetime  timestamp not null default now(),
    primary key (notice_nid, target_type_cd, target_id)
);

-- event boards shown once per shop at login
create table if not exists event_board (
    nid             serial primary key,
    event_type      int not null default 1,
    event_type_name text not null default '',
    event_text      text not null default '',
    state_cd        int not null default 0,
    reg_datetime    timestamp not null default now()
);

create table if not exists event_board_read (
    nid           int not null,
    shop_id       int not null,
    read_datetime timestamp not null default now(),
    primary key (nid, shop_id)
);

-- the shop's cash point movements besides card top-ups and delivery fees (deposit_type 1 charge, 2 deduction)
create table if not exists shop_cash_point (
    nid            bigserial primary key,
    shop_id        int not null,
    deposit_type   int not null default 1,
    deposit_amount int not null default 0,
    memo           text not null default '',
    reg_datetime   timestamp not null default now()
);

-- one-click delivery areas of a shop (cells of the one-click tab)
create table if not exists shop_oneclick_delivery_locate (
    nid           serial primary key,
    shop_id       int not null,
    locate_name   text not null default '',
    delivery_cost int not null default 0,
    memo          text not null default '',
    ars_number    text not null default '',
    table_x       int not null default 0,
    table_y       int not null default 0,
    table_color   int not null default 0
);

-- the day a timestamp belongs to as the client's yyyyMMdd number
create or replace function srv_ymd(_dt timestamp)
returns int language sql immutable as $$
    select to_char(_dt, 'YYYYMMDD')::int
$$;

-- an order row as the client reads it (ObjOrder), with company and rider names; rebuilt on every load so
-- that columns added to orders by other files come along (the functions returning it are defined below)
drop view if exists srv_order_view cascade;
create view srv_order_view as
    select o.*, coalesce(c.company_name, '') as company_name, coalesce(d.driver_name, '') as driver_name,
           coalesce(d.driver_num, '') as driver_num, coalesce(d.driver_contact_num, '') as driver_contact_num,
           coalesce(dc.company_name, '') as driver_company_name
    from orders o
    left join company c on c.company_id = o.company_id
    left join driver d on d.driver_id = o.driver_id
    left join company dc on dc.company_id = d.company_id;

-- today's delivery orders of the caller's shop (newest first)
create or replace function csp_Order_List_Today3(_login_key text)
returns setof srv_order_view language sql stable as $$
    select v.* from srv_order_view v join login_session_get(_login_key) s on s.shop_id = v.shop_id
    where v.order_biz_date = srv_ymd(now()::timestamp)
    order by v.order_id desc
$$;

-- the caller's shop's delivery orders of the days _fr_dt.._to_dt (yyyyMMdd)
create or replace function csp_Order_List_Past2(_login_key text, _fr_dt int, _to_dt int)
returns setof srv_order_view language sql stable as $$
    select v.* from srv_order_view v join login_session_get(_login_key) s on s.shop_id = v.shop_id
    where v.order_biz_date between _fr_dt and _to_dt
    order by v.order_id desc
$$;

-- one order of the caller's shop
create or replace function csp_Order_ObjLoad2(_login_key text, _order_id bigint)
returns setof srv_order_view language sql stable as $$
    select v.* from srv_order_view v join login_session_get(_login_key) s on s.shop_id = v.shop_id
    where v.order_id = _order_id
$$;

-- saves a delivery order of the caller's shop: _order_id 0 registers a new one (state 0 hold, 1 reserved,
-- 2 received); a saved order can be changed while no rider has taken it (state 0..2)
create or replace function csp_Order_ObjSave12(_login_key text, _order_id bigint default 0, _order_type_cd int default 0,
    _order_flag int default 0, _original_order_id bigint default 0, _bind_order_id bigint default 0, _call_flag int default 0,
    _caller_line text default '', _caller_id text default '', _company_id int default 0, _state_cd int default 0,
    _state_flag int default 0, _date_1 text default '', _memo text default '', _extra_flag int default 0,
    _req_locate_crypt_x double precision default 0, _req_locate_crypt_y double precision default 0,
    _req_locate_name text default '', _req_locate_address text default '', _req_locate_alternative_address text default '',
    _req_locate_memo text default '', _req_person_tel_num text default '', _req_person_name text default '',
    _req_person_memo text default '',
    _dpt_locate_crypt_x double precision default 0, _dpt_locate_crypt_y double precision default 0,
    _dpt_locate_name text default '', _dpt_locate_address text default '', _dpt_locate_alternative_address text default '',
    _dpt_locate_memo text default '', _dpt_person_tel_num text default '', _dpt_person_name text default '',
    _dpt_person_memo text default '',
    _arv_locate_crypt_x double precision default 0, _arv_locate_crypt_y double precision default 0,
    _arv_locate_name text default '', _arv_locate_address text default '', _arv_locate_alternative_address text default '',
    _arv_locate_memo text default '', _arv_person_tel_num text default '', _arv_person_name text default '',
    _arv_person_memo text default '',
    _locate_distance int default 0, _locate_ratio_distance int default 0, _locate_info_flag int default 0,
    _shop_id int default 0, _shop_name text default '', _shop_cost int default 0, _shop_cost_company_support_amount int default 0,
    _shop_cost_memo text default '', _shop_cost_in_additional_amount int default 0, _shop_cost_in_additional_memo text default '',
    _shop_request_option int default 0, _shop_request_time int default 0, _shop_request_memo text default '',
    _shop_product_memo text default '', _shop_cost_fast_amount int default 0, _shop_cost_fast_time int default 0,
    _shop_cost_fast_flag int default 0, _shop_cost_company_support_amount_in_add_amt int default 0,
    _shop_order_fee_in_add_amt int default 0, _shop_order_fee int default 0, _shop_cost_company_take_amount int default 0,
    _calculate_info_flag int default 0, _customer_id int default 0, _customer_type_cd int default 0,
    _customer_cost int default 0, _customer_cost_tax_free_object_amount int default 0, _customer_pay_type_cd int default 0,
    _driver_id int default 0, _driver_order_fee int default 0, _reg_count_idx int default 1, _reg_count_tot int default 1,
    _extern_code text default '', _extern_data_int64 bigint default 0, _extern_data_int32 int default 0,
    _extern_data_string text default '')
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
#variable_conflict use_column
declare
    v_session login_session%rowtype;
    v_user shop_user%rowtype;
    v_shop shop%rowtype;
    v_old orders%rowtype;
    v_id bigint;
    v_state int := coalesce(_state_cd, 0);
    v_date_1 timestamp := nullif(trim(coalesce(_date_1, '')), '')::timestamp;
    v_today int := srv_ymd(now()::timestamp);
begin
    select * into v_session from login_session_get(_login_key);
    if v_session.login_key is null then
        return query select 0, 0::bigint, '로그인 정보가 없습니다. 다시 로그인해 주십시오.'::text;
        return;
    end if;
    select * into v_user from shop_user where user_id = v_session.user_id;
    select * into v_shop from shop where shop_id = v_session.shop_id;
    if v_state not in (0, 1, 2) then
        v_state := 2;
    end if;

    if coalesce(_order_id, 0) <= 0 then
        insert into orders (order_biz_date, order_num, order_type_cd, order_flag, original_order_id, bind_order_id, call_flag,
            call_datetime, caller_line, caller_id, company_id, reg_user_id, reg_user_login_id, state_cd, state_flag, date_1, date_2,
            memo, extra_flag, extern_code, extern_data_int64, extern_data_int32, extern_data_string,
            req_locate_crypt_x, req_locate_crypt_y, req_locate_name, req_locate_address, req_locate_alternative_address,
            req_locate_memo, req_person_tel_num, req_person_name, req_person_memo,
            dpt_locate_crypt_x, dpt_locate_crypt_y, dpt_locate_name, dpt_locate_address, dpt_locate_alternative_address,
            dpt_locate_memo, dpt_person_tel_num, dpt_person_name, dpt_person_memo,
            arv_locate_crypt_x, arv_locate_crypt_y, arv_locate_name, arv_locate_address, arv_locate_alternative_address,
            arv_locate_memo, arv_person_tel_num, arv_person_name, arv_person_memo,
            locate_distance, locate_ratio_distance, locate_info_flag, shop_id, shop_name, shop_cost, shop_cost_tax_amount,
            shop_cost_company_support_amount, shop_cost_memo, shop_cost_in_additional_amount, shop_cost_in_additional_memo,
            shop_request_option, shop_request_time, shop_request_memo, shop_product_memo, shop_cost_fast_amount,
            shop_cost_fast_time, shop_cost_fast_flag, shop_cost_company_support_amount_in_add_amt, shop_order_fee_in_add_amt,
            shop_order_fee, shop_cost_company_take_amount, calculate_info_flag, customer_id, customer_type_cd, customer_cost,
            customer_cost_tax_free_object_amount, customer_pay_type_cd, driver_id, driver_order_fee, reg_count_idx, reg_count_tot)
        values (v_today,
            (select lpad((count(*) + 1)::text, 4, '0') from orders where shop_id = v_shop.shop_id and order_biz_date = v_today),
            _order_type_cd, _order_flag, _original_order_id, _bind_order_id, _call_flag,
            now(), coalesce(_caller_line, ''), coalesce(_caller_id, ''), v_shop.company_id, v_user.user_id, v_user.login_id,
            v_state, _state_flag, v_date_1, case when v_state = 2 then now() end,
            coalesce(_memo, ''), _extra_flag, coalesce(_extern_code, ''), _extern_data_int64, _extern_data_int32,
            coalesce(_extern_data_string, ''),
            _req_locate_crypt_x, _req_locate_crypt_y, coalesce(_req_locate_name, ''), coalesce(_req_locate_address, ''),
            coalesce(_req_locate_alternative_address, ''), coalesce(_req_locate_memo, ''), coalesce(_req_person_tel_num, ''),
            coalesce(_req_person_name, ''), coalesce(_req_person_memo, ''),
            coalesce(nullif(_dpt_locate_crypt_x, 0), v_shop.locate_crypt_x), coalesce(nullif(_dpt_locate_crypt_y, 0), v_shop.locate_crypt_y),
            coalesce(nullif(_dpt_locate_name, ''), v_shop.locate_name), coalesce(nullif(_dpt_locate_address, ''), v_shop.locate_address),
            coalesce(nullif(_dpt_locate_alternative_address, ''), v_shop.locate_alternative_address), coalesce(_dpt_locate_memo, ''),
            coalesce(nullif(_dpt_person_tel_num, ''), v_shop.tel_num), coalesce(nullif(_dpt_person_name, ''), v_shop.shop_name),
            coalesce(_dpt_person_memo, ''),
            _arv_locate_crypt_x, _arv_locate_crypt_y, coalesce(_arv_locate_name, ''), coalesce(_arv_locate_address, ''),
            coalesce(_arv_locate_alternative_address, ''), coalesce(_arv_locate_memo, ''), coalesce(_arv_person_tel_num, ''),
            coalesce(_arv_person_name, ''), coalesce(_arv_person_memo, ''),
            _locate_distance, _locate_ratio_distance, _locate_info_flag, v_shop.shop_id, v_shop.shop_name, _shop_cost,
            round(coalesce(_shop_cost, 0) * 0.1)::int,
            _shop_cost_company_support_amount, coalesce(_shop_cost_memo, ''), _shop_cost_in_additional_amount,
            coalesce(_shop_cost_in_additional_memo, ''), _shop_request_option, _shop_request_time, coalesce(_shop_request_memo, ''),
            coalesce(_shop_product_memo, ''), _shop_cost_fast_amount, _shop_cost_fast_time, _shop_cost_fast_flag,
            _shop_cost_company_support_amount_in_add_amt, _shop_order_fee_in_add_amt, _shop_order_fee,
            _shop_cost_company_take_amount, _calculate_info_flag, _customer_id, _customer_type_cd, _customer_cost,
            _customer_cost_tax_free_object_amount, _customer_pay_type_cd, 0, _driver_order_fee,
            coalesce(_reg_count_idx, 1), coalesce(_reg_count_tot, 1))
        returning order_id into v_id;
        perform joblog_add(101, v_shop.company_id, v_shop.shop_id, v_id);
        return query select 1, v_id, '배달 요청이 접수되었습니다.'::text;
        return;
    end if;

    select * into v_old from orders where order_id = _order_id and shop_id = v_shop.shop_id for update;
    if v_old.order_id is null then
        return query select 0, 0::bigint, '주문 정보가 없습니다.'::text;
        return;
    end if;
    if v_old.state_cd > 2 then
        return query select 0, 0::bigint, '배차된 주문은 수정할 수 없습니다.'::text;
        return;
    end if;
    update orders set order_type_cd = _order_type_cd, state_cd = v_state, date_1 = v_date_1,
        date_2 = case when v_state = 2 then coalesce(date_2, now()) else date_2 end, memo = coalesce(_memo, ''),
        extra_flag = _extra_flag,
        arv_locate_crypt_x = _arv_locate_crypt_x, arv_locate_crypt_y = _arv_locate_crypt_y,
        arv_locate_name = coalesce(_arv_locate_name, ''), arv_locate_address = coalesce(_arv_locate_address, ''),
        arv_locate_alternative_address = coalesce(_arv_locate_alternative_address, ''),
        arv_locate_memo = coalesce(_arv_locate_memo, ''), arv_person_tel_num = coalesce(_arv_person_tel_num, ''),
        arv_person_name = coalesce(_arv_person_name, ''), arv_person_memo = coalesce(_arv_person_memo, ''),
        locate_distance = _locate_distance, locate_ratio_distance = _locate_ratio_distance, locate_info_flag = _locate_info_flag,
        shop_cost = _shop_cost, shop_cost_tax_amount = round(coalesce(_shop_cost, 0) * 0.1)::int,
        shop_cost_memo = coalesce(_shop_cost_memo, ''), shop_cost_in_additional_amount = _shop_cost_in_additional_amount,
        shop_cost_in_additional_memo = coalesce(_shop_cost_in_additional_memo, ''), shop_request_option = _shop_request_option,
        shop_request_time = _shop_request_time, shop_request_memo = coalesce(_shop_request_memo, ''),
        shop_product_memo = coalesce(_shop_product_memo, ''), shop_cost_fast_amount = _shop_cost_fast_amount,
        shop_cost_fast_time = _shop_cost_fast_time, shop_cost_fast_flag = _shop_cost_fast_flag,
        calculate_info_flag = _calculate_info_flag, customer_cost = _customer_cost,
        customer_cost_tax_free_object_amount = _customer_cost_tax_free_object_amount,
        customer_pay_type_cd = _customer_pay_type_cd
    where order_id = v_old.order_id;
    perform joblog_add(102, v_shop.company_id, v_shop.shop_id, v_old.order_id);
    return query select 1, v_old.order_id, '주문이 수정되었습니다.'::text;
end $$;

-- state change of an order of the caller's shop, only from the state the client saw (_req_old_state_cd);
-- 0 → 2 takes the pickup request time from _extra_data_int, a cancel keeps _extra_data_var as its reason
create or replace function csp_Order_StateChange2(_login_key text, _order_id bigint, _req_old_state_cd int,
    _req_new_state_cd int, _extra_data_int int default 0, _extra_data_var text default '')
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
#variable_conflict use_column
declare
    v_session login_session%rowtype;
    v_order orders%rowtype;
begin
    select * into v_session from login_session_get(_login_key);
    select * into v_order from orders where order_id = _order_id and shop_id = v_session.shop_id for update;
    if v_order.order_id is null then
        return query select 0, 0::bigint, '주문 정보가 없습니다.'::text;
        return;
    end if;
    if v_order.state_cd <> _req_old_state_cd then
        return query select 0, v_order.state_cd::bigint, '주문 상태가 이미 변경되었습니다.'::text;
        return;
    end if;
    if _req_new_state_cd not in (0, 1, 2, 7) or (_req_new_state_cd = 7 and v_order.state_cd > 2) then
        return query select 0, v_order.state_cd::bigint, '변경할 수 없는 상태입니다.'::text;
        return;
    end if;
    update orders set state_cd = _req_new_state_cd,
        date_2 = case when _req_new_state_cd = 2 then now() else date_2 end,
        date_7 = case when _req_new_state_cd = 7 then now() else date_7 end,
        shop_request_time = case when _req_new_state_cd = 2 and coalesce(_extra_data_int, 0) > 0 then _extra_data_int
                                 else shop_request_time end,
        cancel_reason = case when _req_new_state_cd = 7 then coalesce(_extra_data_var, '') else cancel_reason end
    where order_id = v_order.order_id;
    perform joblog_add(103, v_order.company_id, v_order.shop_id, v_order.order_id);
    return query select 1, v_order.order_id, '주문 상태가 변경되었습니다.'::text;
end $$;

-- sets one extra-flag bit (ObjOrder.ORDER_EXTRA_FLAG) of an order of the caller's shop, or clears it when
-- _extra_flag_is_set is 0; answers the order's new extra_flag
create or replace function csp_Order_ExtraFlagSet2(_login_key text, _order_id bigint, _extra_flag_bit_value int default 0,
    _extra_flag_is_set int default 1)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_order orders%rowtype;
begin
    update orders o set extra_flag = case when coalesce(_extra_flag_is_set, 1) = 0 then o.extra_flag & ~_extra_flag_bit_value
                                          else o.extra_flag | _extra_flag_bit_value end
    from login_session_get(_login_key) s
    where o.order_id = _order_id and o.shop_id = s.shop_id
    returning o.* into v_order;
    if v_order.order_id is null then
        return query select 0, 0::bigint, '주문 정보가 없습니다.'::text;
        return;
    end if;
    perform joblog_add(102, v_order.company_id, v_order.shop_id, v_order.order_id);
    return query select 1, v_order.extra_flag::bigint, '저장되었습니다.'::text;
end $$;

-- delivery statistics: the caller's shop's orders per day over _fr_dt.._to_dt (yyyyMMdd); fees and amounts of
-- completed orders, amounts split by the customer's pay type (0 cash, 1 card, 2 prepaid)
create or replace function csp_OrderTodayReport(_login_key text, _fr_dt int, _to_dt int)
returns table (order_date timestamp, order_count bigint, done_count bigint, cancel_count bigint, shop_cost bigint,
               shop_cost_tax_amount bigint, customer_cost bigint, cash_amount bigint, card_amount bigint, prepay_amount bigint)
language sql stable as $$
    select to_date(o.order_biz_date::text, 'YYYYMMDD')::timestamp, count(*),
           count(*) filter (where o.state_cd = 6), count(*) filter (where o.state_cd = 7),
           coalesce(sum(o.shop_cost) filter (where o.state_cd = 6), 0),
           coalesce(sum(o.shop_cost_tax_amount) filter (where o.state_cd = 6), 0),
           coalesce(sum(o.customer_cost) filter (where o.state_cd = 6), 0),
           coalesce(sum(o.customer_cost) filter (where o.state_cd = 6 and o.customer_pay_type_cd = 0), 0),
           coalesce(sum(o.customer_cost) filter (where o.state_cd = 6 and o.customer_pay_type_cd = 1), 0),
           coalesce(sum(o.customer_cost) filter (where o.state_cd = 6 and o.customer_pay_type_cd = 2), 0)
    from orders o join login_session_get(_login_key) s on s.shop_id = o.shop_id
    where o.order_biz_date between _fr_dt and _to_dt
    group by o.order_biz_date
    order by o.order_biz_date
$$;

-- today's call orders of the caller's shop (newest first)
create or replace function csp_ShopCall_List_Today(_login_key text)
returns setof shop_call language sql stable as $$
    select c.* from shop_call c join login_session_get(_login_key) s on s.shop_id = c.shop_id
    where c.call_datetime >= current_date and c.call_datetime < current_date + 1
    order by c.call_id desc
$$;

-- the caller's shop's call orders of the days _fr_dt.._to_dt (yyyyMMdd)
create or replace function csp_ShopCall_List_Past2(_login_key text, _fr_dt int, _to_dt int)
returns setof shop_call language sql stable as $$
    select c.* from shop_call c join login_session_get(_login_key) s on s.shop_id = c.shop_id
    where srv_ymd(c.call_datetime) between _fr_dt and _to_dt
    order by c.call_id desc
$$;

-- the caller's shop's cash history over _fr_dt.._to_dt: its own movements, approved card top-ups and the
-- delivery fees (with VAT) of completed orders, each with the balance after it (from the current balance back)
create or replace function csp_ShopCashPoint_List(_login_key text, _fr_dt int, _to_dt int)
returns table (reg_datetime timestamp, deposit_type_name text, charge_amount int, deduct_amount int, remain_amount bigint,
               memo text)
language sql stable as $$
    with s as (select * from login_session_get(_login_key)),
    moves as (
        select p.reg_datetime as dt, case when p.deposit_type = 1 then '충전' else '차감' end as kind,
               case when p.deposit_type = 1 then p.deposit_amount else 0 end as charge,
               case when p.deposit_type = 1 then 0 else p.deposit_amount end as deduct, p.memo
        from shop_cash_point p join s on s.shop_id = p.shop_id
        union all
        select coalesce(r.upd_datetime, r.reg_datetime), '카드충전', r.amount, 0, r.gateway
        from pg_card_pay_request r join s on s.shop_id = r.shop_id
        where r.state_cd = 1
        union all
        select o.date_6, '배달요금', 0, o.shop_cost + o.shop_cost_tax_amount, o.order_num || ' ' || o.arv_locate_name
        from orders o join s on s.shop_id = o.shop_id
        where o.state_cd = 6 and o.date_6 is not null),
    ranked as (
        select m.*, (select shop_cash_amount from shop sh join s on s.shop_id = sh.shop_id)
                    - coalesce(sum(m.charge - m.deduct) over (order by m.dt desc rows between unbounded preceding and 1 preceding), 0)
                    as remain
        from moves m)
    select dt, kind, charge, deduct, remain, memo from ranked
    where srv_ymd(dt) between _fr_dt and _to_dt
    order by dt
$$;

-- a notice as the client reads it (ObjNotice), with the caller's read mark; rebuilt on every load
drop type if exists srv_notice_row cascade;
create type srv_notice_row as (nid bigint, company_id int, company_name text, state_cd int, notice_type_cd int,
    notice_head text, notice_body text, notice_img_url text, target_type_cd int, target_company_id int, target_id int,
    target_name text, show_flag int, show_begin_datetime timestamp, show_end_datetime timestamp, reg_user_id int,
    reg_user_login_id text, reg_datetime timestamp, reg_user_name text, is_read int, is_show int, is_popup int);

-- notices the caller's shop may read: its company's and parent companies' notices, or notices to this shop
create or replace function srv_shop_notices(_login_key text)
returns setof srv_notice_row
language sql stable as $$
    select n.nid, n.company_id, coalesce(c.company_name, ''), n.state_cd, n.notice_type_cd, n.notice_head, n.notice_body, '',
           20, sh.company_id, sh.shop_id, sh.shop_name,
           (case when n.show_begin_datetime is null then 0 else 1 end) + (case when n.show_end_datetime is null then 0 else 2 end),
           n.show_begin_datetime, n.show_end_datetime, 0, '', n.reg_datetime, n.reg_user_name,
           case when r.notice_nid is null then 0 else 1 end, 1, n.is_popup
    from login_session_get(_login_key) s
    join shop sh on sh.shop_id = s.shop_id
    join company my on my.company_id = sh.company_id
    join notice n on n.state_cd = 0
                 and ((n.target_type_cd = 20 and n.target_id = sh.shop_id)
                      or (n.target_type_cd <> 20 and n.company_id in (my.company_id, my.company_level_0_id, my.company_level_1_id,
                                                                       my.company_level_2_id, my.company_level_3_id, my.company_level_4_id)))
                 and (n.show_begin_datetime is null or n.show_begin_datetime <= now())
                 and (n.show_end_datetime is null or n.show_end_datetime >= now())
    left join company c on c.company_id = n.company_id
    left join notice_read r on r.notice_nid = n.nid and r.target_type_cd = 20 and r.target_id = sh.shop_id
$$;

-- the notice list of the caller's shop (newest first)
create or replace function csp_Notice_List3(_login_key text)
returns setof srv_notice_row language sql stable as $$
    select * from srv_shop_notices(_login_key) order by reg_datetime desc, nid desc
$$;

-- one notice the caller's shop may read
create or replace function csp_notice_objLoad(_login_key text, _nid bigint)
returns setof srv_notice_row language sql stable as $$
    select * from srv_shop_notices(_login_key) where nid = _nid
$$;

-- the pop-up notices the caller's shop has not read yet (shown at login)
create or replace function csp_NoticeBoard_PopupList(_login_key text)
returns setof srv_notice_row language sql stable as $$
    select * from srv_shop_notices(_login_key) where is_popup = 1 and is_read = 0 order by reg_datetime, nid
$$;

-- marks a notice as read by the caller's shop
create or replace function csp_NoticeBoard_ObjRead(_login_key text, _notice_nid bigint, _target_type_cd int default 20,
                                                   _target_id int default 0)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_shop_id int;
begin
    select shop_id into v_shop_id from login_session_get(_login_key);
    if v_shop_id is null or not exists (select 1 from srv_shop_notices(_login_key) n where n.nid = _notice_nid) then
        return query select 0, 0::bigint, '공지사항 정보가 없습니다.'::text;
        return;
    end if;
    insert into notice_read (notice_nid, target_type_cd, target_id) values (_notice_nid, 20, v_shop_id)
    on conflict do nothing;
    return query select 1, _notice_nid, ''::text;
end $$;

-- stand-in's own: registers a notice of a company (to one shop when _target_shop_id > 0) and pushes it
-- (JOBLOG 211: data = 20, target shop, target level 1 = that company only, target company)
create or replace function srv_notice_add(_company_id int, _notice_head text, _notice_body text, _target_shop_id int default 0,
                                          _is_popup int default 1, _reg_user_name text default '관리자')
returns bigint language plpgsql as $$
declare
    v_nid bigint;
begin
    insert into notice (company_id, notice_head, notice_body, target_type_cd, target_id, is_popup, reg_user_name)
    values (_company_id, _notice_head, _notice_body, case when _target_shop_id > 0 then 20 else 10 end,
            greatest(_target_shop_id, 0), _is_popup, _reg_user_name)
    returning nid into v_nid;
    perform joblog_add(211, _company_id, greatest(_target_shop_id, 0), v_nid, array[20, greatest(_target_shop_id, 0), 1, _company_id]);
    return v_nid;
end $$;

-- the event boards the caller's shop has not read yet (shown at login)
create or replace function csp_EventBoard_List(_login_key text)
returns table (nid int, event_type int, m_event_type_name text, event_text text) language sql stable as $$
    select e.nid, e.event_type, e.event_type_name, e.event_text
    from event_board e join login_session_get(_login_key) s on true
    where e.state_cd = 0 and not exists (select 1 from event_board_read r where r.nid = e.nid and r.shop_id = s.shop_id)
    order by e.nid
$$;

-- marks an event board as read by the caller's shop
create or replace function csp_EventBoard_Read(_login_key text, _nid int)
returns void language sql as $$
    insert into event_board_read (nid, shop_id)
    select _nid, s.shop_id from login_session_get(_login_key) s where exists (select 1 from event_board where nid = _nid)
    on conflict do nothing
$$;

-- the caller's shop's one-click areas in table order
create or replace function csp_ShopOneclickDeliveryLocate_List4(_login_key text)
returns table (locate_name text, delivery_cost int, memo text, ars_number text, table_x int, table_y int, table_color int)
language sql stable as $$
    select l.locate_name, l.delivery_cost, l.memo, l.ars_number, l.table_x, l.table_y, l.table_color
    from shop_oneclick_delivery_locate l join login_session_get(_login_key) s on s.shop_id = l.shop_id
    order by l.table_y, l.table_x, l.nid
$$;

-- deletes all one-click areas of the caller's shop
create or replace function csp_ShopOneclickDeliveryLocate_ClearList(_login_key text)
returns void language sql as $$
    delete from shop_oneclick_delivery_locate l using login_session_get(_login_key) s where l.shop_id = s.shop_id
$$;

-- adds a one-click area to the caller's shop in the next free cell of a 5-wide table
create or replace function csp_ShopOneclickDeliveryLocate_ObjAdd(_login_key text, _locate_name text, _delivery_cost int,
                                                                 _memo text default '', _ars_number text default '')
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_shop_id int;
    v_count int;
    v_nid int;
begin
    select shop_id into v_shop_id from login_session_get(_login_key);
    if v_shop_id is null then
        return query select 0, 0::bigint, '로그인 정보가 없습니다.'::text;
        return;
    end if;
    if exists (select 1 from shop_oneclick_delivery_locate where shop_id = v_shop_id and locate_name = trim(_locate_name)) then
        return query select 0, 0::bigint, '이미 등록된 지역명입니다.'::text;
        return;
    end if;
    select count(*) into v_count from shop_oneclick_delivery_locate where shop_id = v_shop_id;
    insert into shop_oneclick_delivery_locate (shop_id, locate_name, delivery_cost, memo, ars_number, table_x, table_y)
    values (v_shop_id, trim(_locate_name), _delivery_cost, coalesce(_memo, ''), coalesce(_ars_number, ''), v_count % 5, v_count / 5)
    returning nid into v_nid;
    return query select 1, v_nid::bigint, '등록되었습니다.'::text;
end $$;

-- the caller's shop's products for the product picker (menu order)
create or replace function csp_ShopProduct_list(_login_key text)
returns table (product_id int, shop_id int, product_parent_id int, product_type int, product_group_id int,
               product_group_name text, product_name text, product_price int, product_color int, product_memo text,
               view_seq int)
language sql stable as $$
    select p.product_id, p.shop_id, p.product_parent_id, p.product_type, p.product_group_id,
           coalesce(g.product_group_name, ''), p.product_name, p.product_price, p.product_color, p.product_memo, p.view_seq
    from shop_product p
    join login_session_get(_login_key) s on s.shop_id = p.shop_id
    left join shop_product_group g on g.product_group_id = p.product_group_id
    order by p.view_seq, p.product_id
$$;

-- the request times the caller's shop takes (bit per 5 minutes from "now"; the client builds the tiles from it)
alter table shop
    add column if not exists req_order_time_flag int not null default 8191,
    add column if not exists use_min_pickup_time_value int not null default 0,
    add column if not exists use_delay_pickup_time_value int not null default 0;

create or replace function csp_Shop_Order_Setup_Load(_login_key text)
returns table (req_order_time_flag int, use_min_pickup_time_value int, use_delay_pickup_time_value int)
language sql stable as $$
    select sh.req_order_time_flag, sh.use_min_pickup_time_value, sh.use_delay_pickup_time_value
    from shop sh join login_session_get(_login_key) s on s.shop_id = sh.shop_id
$$;

-- binds hold orders of the caller's shop ("101,105,230") into one delivery: all take the first one's id as
-- bind_order_id and are received (state 2) with the chosen request time
create or replace function csp_Order_BindOrderChange(_login_key text, _order_id_split_text text, _shop_request_time int default 0)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_shop_id int;
    v_ids bigint[];
    v_id bigint;
begin
    select shop_id into v_shop_id from login_session_get(_login_key);
    select array_agg(x::bigint order by ord) into v_ids
    from unnest(string_to_array(coalesce(_order_id_split_text, ''), ',')) with ordinality u(x, ord) where trim(x) <> '';
    if coalesce(array_length(v_ids, 1), 0) < 2 then
        return query select 0, 0::bigint, '묶음배송은 2개 이상의 주문을 선택해야 합니다.'::text;
        return;
    end if;
    if (select count(*) from orders where order_id = any(v_ids) and shop_id = v_shop_id and state_cd = 0 and bind_order_id = 0)
       <> array_length(v_ids, 1) then
        return query select 0, 0::bigint, '보류 중인 주문만 묶을 수 있습니다.'::text;
        return;
    end if;
    update orders set bind_order_id = v_ids[1], state_cd = 2, date_2 = now(), shop_request_time = coalesce(_shop_request_time, 0)
    where order_id = any(v_ids);
    foreach v_id in array v_ids loop
        perform joblog_add(103, (select company_id from orders where order_id = v_id), v_shop_id, v_id);
    end loop;
    return query select 1, v_ids[1], '묶음배송으로 접수되었습니다.'::text;
end $$;

-- the payment/progress log of an order of the caller's shop, from its registration and state times
create or replace function csp_OrderLog_List(_login_key text, _order_id bigint)
returns table (order_id bigint, reg_datetime timestamp, old_state_cd int, new_state_cd int, log_head text, log_body text,
               reg_person_name text, cancel_flag int)
language sql stable as $$
    select l.* from (
        select o.order_id, o.call_datetime, -1, o.state_cd, '주문 등록'::text,
               format('%s %s원 / 배달요금 %s원', case o.customer_pay_type_cd when 0 then '현금' when 1 then '카드' when 2 then '선결제'
                                                  else '기타' end, o.customer_cost, o.shop_cost),
               o.reg_user_login_id, 0
        from orders o join login_session_get(_login_key) s on s.shop_id = o.shop_id where o.order_id = _order_id
        union all
        select o.order_id, t.dt, -1, t.st, t.head, '', '', case when t.st = 7 then 2 else 0 end
        from orders o join login_session_get(_login_key) s on s.shop_id = o.shop_id,
             lateral (values (o.date_2, 2, '접수'), (o.date_4, 4, '배차'), (o.date_5, 5, '픽업'), (o.date_6, 6, '완료'),
                             (o.date_7, 7, '취소 ' || o.cancel_reason)) t(dt, st, head)
        where o.order_id = _order_id and t.dt is not null) l
    order by 2
$$;

-- delivery-proof reports of orders (report_text: file name under upload/order_done/files/)
create table if not exists order_report (
    nid             bigserial primary key,
    order_id        bigint not null,
    report_type_cd  int not null default 3,
    report_flag     int not null default 2,
    report_text     text not null default '',
    reg_person_name text not null default '',
    reg_date        timestamp not null default now()
);

create or replace function csp_OrderProcessReport_ImageList(_login_key text, _order_id bigint)
returns table (order_id bigint, order_num text, report_type_cd int, report_flag int, report_data_nid bigint, report_text text,
               reg_person_name text, reg_date timestamp)
language sql stable as $$
    select o.order_id, o.order_num, r.report_type_cd, r.report_flag, r.nid, r.report_text, r.reg_person_name, r.reg_date
    from order_report r join orders o on o.order_id = r.order_id
    join login_session_get(_login_key) s on s.shop_id = o.shop_id
    where r.order_id = _order_id
    order by r.nid
$$;

-- a rider (for sending cash to the rider of an order)
drop function if exists csp_Driver_ObjLoad(text, int);
create or replace function csp_Driver_ObjLoad(_login_key text, _driver_id int)
returns table (driver_id int, company_id int, company_name text, state_cd int, driver_num text, driver_name text,
               driver_contact_num text)
language sql stable as $$
    select d.driver_id, d.company_id, c.company_name, d.state_cd, d.driver_num, d.driver_name, d.driver_contact_num
    from driver d join company c on c.company_id = d.company_id
    join login_session_get(_login_key) s on true
    where d.driver_id = _driver_id
$$;

-- moves cash from the caller's shop to the rider of one of its orders
create or replace function csp_SendCashToDriver2(_login_key text, _order_id bigint, _driver_id int, _send_cash int)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_shop shop%rowtype;
begin
    select sh.* into v_shop from shop sh join login_session_get(_login_key) s on s.shop_id = sh.shop_id for update of sh;
    if v_shop.shop_id is null or not exists (select 1 from orders where order_id = _order_id and shop_id = v_shop.shop_id
                                                                       and driver_id = _driver_id) then
        return query select 0, 0::bigint, '주문의 라이더가 아닙니다.'::text;
        return;
    end if;
    if coalesce(_send_cash, 0) <= 0 or _send_cash > v_shop.shop_cash_amount then
        return query select 0, 0::bigint, '송금할 금액을 확인해 주십시오. (잔액 부족)'::text;
        return;
    end if;
    update shop set shop_cash_amount = shop_cash_amount - _send_cash where shop_id = v_shop.shop_id;
    update driver set driver_cash_amount = driver_cash_amount + _send_cash where driver_id = _driver_id;
    insert into shop_cash_point (shop_id, deposit_type, deposit_amount, memo)
    values (v_shop.shop_id, 2, _send_cash, '라이더 송금 ' || (select driver_name from driver where driver_id = _driver_id));
    return query select 1, _send_cash::bigint, format('%s원을 송금하였습니다.', _send_cash);
end $$;

-- riders the shop refuses (registered from a delivered order)
create table if not exists shop_deny_driver (
    shop_id         int not null,
    deny_driver_id  int not null,
    deny_memo       text not null default '',
    reg_person_name text not null default '',
    reg_datetime    timestamp not null default now(),
    primary key (shop_id, deny_driver_id)
);

create or replace function csp_ShopDenyDriver_ObjSave(_login_key text, _deny_driver_id int, _deny_memo text default '')
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_session login_session%rowtype;
begin
    select * into v_session from login_session_get(_login_key);
    if v_session.login_key is null or not exists (select 1 from driver where driver_id = _deny_driver_id) then
        return query select 0, 0::bigint, '라이더 정보가 없습니다.'::text;
        return;
    end if;
    insert into shop_deny_driver (shop_id, deny_driver_id, deny_memo, reg_person_name)
    values (v_session.shop_id, _deny_driver_id, coalesce(_deny_memo, ''), (select user_name from shop_user where user_id = v_session.user_id))
    on conflict (shop_id, deny_driver_id) do update set deny_memo = excluded.deny_memo, reg_datetime = now();
    perform joblog_add(403, v_session.company_id, v_session.shop_id, _deny_driver_id);
    return query select 1, _deny_driver_id::bigint, '배차거부 라이더로 등록되었습니다.'::text;
end $$;

-- seed: one event, one pop-up notice, one-click areas, cash movements
insert into event_board (nid, event_type, event_type_name, event_text)
values (1, 1, '신규 가맹점 이벤트', '이번 달 배달 요청 100건 이상 매장에 배달요금 할인 쿠폰을 드립니다.')
on conflict do nothing;
select setval(pg_get_serial_sequence('event_board', 'nid'), greatest((select max(nid) from event_board), 1));

insert into notice (nid, company_id, notice_head, notice_body, target_type_cd, is_popup, reg_user_name, reg_datetime)
values (1, 2, '배달 대행 운영 시간 안내', '평일 10:00 ~ 02:00, 주말 11:00 ~ 03:00 운영합니다.' || chr(10) || '문의: 02-555-1234',
        10, 1, '박관리', now())
on conflict do nothing;
select setval(pg_get_serial_sequence('notice', 'nid'), greatest((select max(nid) from notice), 1));

insert into shop_oneclick_delivery_locate (nid, shop_id, locate_name, delivery_cost, memo, table_x, table_y, table_color)
values (1, 1, '역삼 래미안', 3500, '정문 경비실', 0, 0, 16764057),
       (2, 1, '강남파이낸스센터', 3500, '1층 로비', 1, 0, 10079487),
       (3, 1, '코엑스', 4500, '동문', 2, 0, 0)
on conflict do nothing;
select setval(pg_get_serial_sequence('shop_oneclick_delivery_locate', 'nid'),
              greatest((select max(nid) from shop_oneclick_delivery_locate), 1));

insert into shop_cash_point (nid, shop_id, deposit_type, deposit_amount, memo, reg_datetime)
values (1, 1, 1, 50000, '가상계좌 입금', now() - interval '1 day'),
       (2, 1, 2, 3000, '라이더 송금', now() - interval '1 day' + interval '2 hour')
on conflict do nothing;
select setval(pg_get_serial_sequence('shop_cash_point', 'nid'), greatest((select max(nid) from shop_cash_point), 1));

insert into order_report (nid, order_id, report_type_cd, report_flag, report_text, reg_person_name)
values (1, 1, 3, 2, 'sample_done_1.png', '정기사')
on conflict do nothing;
select setval(pg_get_serial_sequence('order_report', 'nid'), greatest((select max(nid) from order_report), 1));

-- seed orders and call orders of the seed shop; they are kept on "today" (the day the stand-in starts) so that
-- the lists of the day have the shop's orders
insert into orders (order_id, order_biz_date, order_num, company_id, reg_user_id, reg_user_login_id, state_cd, call_datetime,
                    date_2, date_4, date_5, date_6, dpt_locate_crypt_x, dpt_locate_crypt_y, dpt_locate_name, dpt_locate_address,
                    arv_locate_crypt_x, arv_locate_crypt_y, arv_locate_name, arv_locate_address, arv_locate_alternative_address,
                    arv_locate_memo, arv_person_tel_num, locate_distance, locate_ratio_distance, shop_id, shop_name, shop_cost,
                    shop_cost_tax_amount, shop_request_time, shop_request_memo, customer_cost, customer_pay_type_cd, driver_id,
                    driver_order_fee)
values (1, 0, '0001', 2, 1, 'shop01', 6, now(), now(), now(), now(), now(), 127.0365, 37.5006, '벨비토 치킨 역삼점',
        '서울 강남구 역삼동 736-1', 127.0440, 37.4968, '역삼 래미안', '서울 강남구 역삼동 754', '서울 강남구 역삼로 310',
        '103동 1201호', '01012345678', 820, 900, 1, '벨비토 치킨 역삼점', 3500, 350, 20, '문 앞에 놓아 주세요', 19000, 1, 1, 2800),
       (2, 0, '0002', 2, 1, 'shop01', 4, now(), now(), now(), null, null, 127.0365, 37.5006, '벨비토 치킨 역삼점',
        '서울 강남구 역삼동 736-1', 127.0590, 37.5118, '코엑스', '서울 강남구 삼성동 159', '서울 강남구 영동대로 513',
        '동문 앞', '01023456789', 2870, 2870, 1, '벨비토 치킨 역삼점', 4500, 450, 30, '', 23000, 0, 2, 2800),
       (3, 0, '0003', 2, 1, 'shop01', 0, now(), null, null, null, null, 127.0365, 37.5006, '벨비토 치킨 역삼점',
        '서울 강남구 역삼동 736-1', 127.0363, 37.5000, '강남파이낸스센터', '서울 강남구 역삼동 737', '서울 강남구 테헤란로 152',
        '15층', '01034567890', 80, 100, 1, '벨비토 치킨 역삼점', 3500, 350, 0, '', 37000, 2, 0, 0)
on conflict do nothing;
select setval(pg_get_serial_sequence('orders', 'order_id'), greatest((select max(order_id) from orders), 3));

insert into shop_call (call_id, call_num, call_state_cd, call_state_flag, call_datetime, caller_id, shop_id, customer_cost,
                       customer_pay_type_cd, customer_request_memo, arv_locate_crypt_x, arv_locate_crypt_y, arv_locate_name,
                       arv_locate_address, arv_locate_alternative_address, arv_locate_memo)
values (1, '0001', 2, 1, now(), '01012345678', 1, 19000, 1, '문 앞에 놓아 주세요', 127.0440, 37.4968, '역삼 래미안',
        '서울 강남구 역삼동 754', '서울 강남구 역삼로 310', '103동 1201호'),
       (2, '0002', 0, 0, now(), '01045678901', 1, 24000, 0, '', 127.0631, 37.5088, '삼성역', '서울 강남구 삼성동 172-66',
        '서울 강남구 테헤란로 538', '5번 출구')
on conflict do nothing;
select setval(pg_get_serial_sequence('shop_call', 'call_id'), greatest((select max(call_id) from shop_call), 2));

-- the seed rows (ids 1..3 and 1..2) move to the day the stand-in starts, a little before that moment
update orders set order_biz_date = srv_ymd(now()::timestamp),
       call_datetime = greatest(current_date, now() - interval '20 minute' * (4 - order_id)),
       date_2 = case when date_2 is null then null else greatest(current_date, now() - interval '20 minute' * (4 - order_id)) end,
       date_4 = case when date_4 is null then null else greatest(current_date, now() - interval '15 minute' * (4 - order_id)) end,
       date_5 = case when date_5 is null then null else greatest(current_date, now() - interval '10 minute' * (4 - order_id)) end,
       date_6 = case when date_6 is null then null else greatest(current_date, now() - interval '5 minute' * (4 - order_id)) end
where order_id between 1 and 3 and order_biz_date <> srv_ymd(now()::timestamp);
update shop_call set call_datetime = greatest(current_date, now() - interval '30 minute' * (3 - call_id))
where call_id between 1 and 2 and call_datetime::date <> current_date;
