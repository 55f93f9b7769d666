-- Stands in for the back-end's procedures of the shop itself (called through w_sp/getDataTable): the shop
-- and its company, the shop's settings (config bits, order list time, order registration settings, password),
-- the call board state that the main window polls, messages between shop, company and riders, system
-- messages, the management group's contacts and the external order API explanation.
-- Tables are created when absent and completed column by column; seed rows use ON CONFLICT DO NOTHING.

-- the company's call board (call_state_flag: 0x01 wait-call list, 0x02 board shown, 0x04 board automatic by
-- the waiting count, 0x08 waiting count shown, 0x10 running count shown) and its fee surcharges
alter table company
    add column if not exists call_state_flag int not null default 31,
    add column if not exists call_state_type_cd int not null default 0,
    add column if not exists call_auto_state_1_count int not null default 5,
    add column if not exists call_auto_state_2_count int not null default 10,
    add column if not exists pickup_add_time int not null default 0,
    add column if not exists pickup_delay_time int not null default 0,
    add column if not exists day_amount int not null default 0,
    add column if not exists time_amount int not null default 0,
    add column if not exists weather_amount int not null default 0,
    add column if not exists extra_amount int not null default 0,
    add column if not exists calculate_deposit_point_type_cd int not null default 0,
    add column if not exists locate_except_memo text not null default '',
    add column if not exists locate_except_flag int not null default 0;

alter table shop
    add column if not exists shop_notify_text text not null default '',
    add column if not exists is_allow_send_order_input_data_to_db int not null default 1;

-- the seed company lets its shops message it and refuse riders (company_config_flag 0x1000, 0x2000, 0x4000);
-- done once, so that later changes stay
do $$
begin
    if not exists (select 1 from srv_setting where name = 'proc_shop_seed') then
        insert into srv_setting (name, value) values ('proc_shop_seed', '1');
        update company set company_config_flag = company_config_flag | 28672 where company_id = 2;
    end if;
end $$;

-- the shop's order-taking settings (one row per shop; a shop without a row gets the defaults)
create table if not exists shop_order_registration_setting (
    shop_id                             int primary key,
    card_payment_use                    int not null default 0,
    order_bind_option_flag              int not null default 0,
    order_bind_discount_cost            int not null default 0,
    order_registration_use              int not null default 0,
    order_registration_flag             int not null default 0,
    order_monthly_max_count             int not null default 0,
    order_daily_max_count               int not null default 0,
    order_cost_pay_type_cd              int not null default 0,
    order_fee_fix_amount                int not null default 0,
    order_fee_percent_amount            int not null default 0,
    driver_fee_fix_amount               int not null default 0,
    driver_fee_percent_amount           int not null default 0,
    reg_datetime                        timestamp not null default now(),
    agency_order_flag                   int not null default 0,
    agency_order_fee                    int not null default 0,
    agency_order_fee_measure            int not null default 0,
    agency_order_keyphone_recv_line_num text not null default '',
    keyphone_server_flag                int not null default 0,
    keyphone_server_ip                  text not null default '',
    keyphone_server_login_id            text not null default '',
    obtain_company_id                   int not null default 0,
    obtain_company_order_fee            int not null default 0
);

insert into shop_order_registration_setting (shop_id, order_bind_option_flag, order_bind_discount_cost)
values (1, 1, 500)
on conflict do nothing;

-- the shop management groups' contacts
create table if not exists shop_manager (
    nid             serial primary key,
    group_id        int not null,
    manager_name    text not null default '',
    manager_tel_num text not null default ''
);

insert into shop_manager (nid, group_id, manager_name, manager_tel_num)
values (1, 0, '박관리', '010-2000-3000'), (2, 0, '강남배달 상담실', '02-555-1235')
on conflict do nothing;
select setval(pg_get_serial_sequence('shop_manager', 'nid'), greatest((select max(nid) from shop_manager), 1));

-- error logs of external order data the shop program could not read
create table if not exists shop_extend_data_error_log (
    nid           bigserial primary key,
    extern_code   text not null default '',
    shop_id       int not null default 0,
    error_message text not null default '',
    error_text    text not null default '',
    reg_datetime  timestamp not null default now()
);

-- the company's users who take messages
create table if not exists company_user (
    user_id      serial primary key,
    company_id   int not null,
    user_name    text not null default '',
    state_cd     int not null default 1
);

insert into company_user (user_id, company_id, user_name)
values (1, 2, '박관리'), (2, 2, '김상담')
on conflict do nothing;
select setval(pg_get_serial_sequence('company_user', 'user_id'), greatest((select max(user_id) from company_user), 1));

-- messages between a shop and its company or riders: direction 'CS' company→shop, 'SC' shop→company,
-- 'DS' rider→shop, 'SD' shop→rider; from_id / to_id are the company, shop or rider ids of the two ends
create table if not exists talk_message (
    nid             bigserial primary key,
    direction       text not null,
    from_id         int not null default 0,
    from_user_id    int not null default 0,
    to_id           int not null default 0,
    to_user_id      int not null default 0,
    shop_id         int not null default 0,
    company_id      int not null default 0,
    driver_id       int not null default 0,
    message_type_cd int not null default 0,
    message_head    text not null default '',
    message_body    text not null default '',
    is_read         int not null default 0,
    read_user_id    int not null default 0,
    read_user_name  text not null default '',
    read_datetime   timestamp,
    reg_user_id     int not null default 0,
    reg_user_name   text not null default '',
    reg_datetime    timestamp not null default now()
);

insert into talk_message (nid, direction, from_id, from_user_id, to_id, shop_id, company_id, driver_id, message_head,
                          message_body, reg_user_id, reg_user_name, reg_datetime)
values (1, 'CS', 2, 1, 1, 1, 2, 0, '안내', '오늘 저녁 비 예보로 배달이 지연될 수 있습니다.', 1, '박관리', now() - interval '2 hour'),
       (2, 'DS', 2, 2, 1, 1, 2, 2, '', '매장 앞 도착했습니다.', 2, '한기사', now() - interval '1 hour')
on conflict do nothing;
select setval(pg_get_serial_sequence('talk_message', 'nid'), greatest((select max(nid) from talk_message), 1));

-- system messages to the shop programs (forced shutdown text)
create table if not exists system_message_to_client (
    nid             serial primary key,
    message_type_cd int not null default 0,
    company_id      int not null default 0,
    target_id       int not null default 0,
    option_flag     int not null default 0,
    message_head    text not null default '',
    message_body    text not null default '',
    reg_user_name   text not null default '',
    reg_datetime    timestamp not null default now()
);

-- the external order APIs the shop may link (SetupExtern's explanation)
create table if not exists extern_api_use_info (
    company_id             int primary key,
    my_reg_open_api_list   text not null default '',
    possible_open_api_list text not null default '',
    api_notice_head        text not null default '',
    api_notice_body        text not null default ''
);

insert into extern_api_use_info (company_id, my_reg_open_api_list, possible_open_api_list, api_notice_head, api_notice_body)
values (2, '', '배달의민족, 요기요, 쿠팡이츠', '외부 주문 연동 안내',
        '주문 접수 프로그램의 주문을 배달 요청으로 자동 등록합니다.' || chr(10) || '연동 신청은 관리 업체로 문의하십시오.')
on conflict do nothing;

-- the shop (ObjShop), with its company name and today's order counts
create or replace function csp_Shop_ObjLoad(_login_key text, _shop_id int default 0)
returns table (shop_id int, company_id int, shop_biz_person_id int, shop_biz_person_type_cd int, company_name text,
               state_cd int, shop_type_cd int, shop_name text, shop_config_flag int, tel_num text, fax_num text,
               mobile_num text, email text, homepage text, locate_level_0_code text, locate_level_0_name text,
               locate_level_1_code text, locate_level_1_name text, locate_level_2_code text, locate_level_2_name text,
               locate_level_3_code text, locate_level_3_name text, locate_crypt_x double precision,
               locate_crypt_y double precision, locate_name text, locate_address text, locate_alternative_address text,
               locate_memo text, locate_person_memo text, memo text, shop_management_group_id int, group_name text,
               shop_cash_amount int, biz_num text, biz_name text, biz_type text, biz_condition text, biz_ceo_name text,
               biz_ceo_phone_num text, biz_ceo_gender_type int, biz_ceo_birthdate text, biz_email text, is_login int,
               total_count int, done_count int, cancel_count int, van_type_name text, van_company_name text,
               van_terminal_id text, account_bank_name text, account_num text, account_person_name text,
               first_datetime timestamp, last_datetime timestamp, login_id text, login_pw text,
               shop_order_request_time_flag int, order_list_open_time int, banktransfer_agency_cd int)
language sql stable as $$
    select sh.shop_id, sh.company_id, sh.shop_biz_person_id, sh.shop_biz_person_type_cd, c.company_name, sh.state_cd,
           sh.shop_type_cd, sh.shop_name, sh.shop_config_flag, sh.tel_num, sh.fax_num, sh.mobile_num, sh.email, sh.homepage,
           sh.locate_level_0_code, sh.locate_level_0_name, sh.locate_level_1_code, sh.locate_level_1_name,
           sh.locate_level_2_code, sh.locate_level_2_name, sh.locate_level_3_code, sh.locate_level_3_name,
           sh.locate_crypt_x, sh.locate_crypt_y, sh.locate_name, sh.locate_address, sh.locate_alternative_address,
           sh.locate_memo, sh.locate_person_memo, sh.memo, sh.shop_management_group_id, '', sh.shop_cash_amount, sh.biz_num,
           sh.biz_name, sh.biz_type, sh.biz_condition, sh.biz_ceo_name, sh.biz_ceo_phone_num, sh.biz_ceo_gender_type,
           sh.biz_ceo_birthdate, sh.biz_email, 1,
           (select count(*)::int from orders o where o.shop_id = sh.shop_id and o.order_biz_date = srv_ymd(now()::timestamp)),
           (select count(*)::int from orders o where o.shop_id = sh.shop_id and o.order_biz_date = srv_ymd(now()::timestamp) and o.state_cd = 6),
           (select count(*)::int from orders o where o.shop_id = sh.shop_id and o.order_biz_date = srv_ymd(now()::timestamp) and o.state_cd = 7),
           sh.van_type_name, sh.van_company_name, sh.van_terminal_id, sh.account_bank_name, sh.account_num,
           sh.account_person_name, sh.first_datetime, sh.last_datetime, u.login_id, '', sh.shop_order_request_time_flag,
           sh.order_list_open_time, sh.banktransfer_agency_cd
    from login_session_get(_login_key) s
    join shop sh on sh.shop_id = s.shop_id
    join company c on c.company_id = sh.company_id
    join shop_user u on u.user_id = s.user_id
$$;

-- sets (_shop_config_flag_is_set 1) or clears one bit (_shop_config_flag_num is the bit's value) of the
-- caller's shop's config flags; result_value is the new flag word
create or replace function csp_Shop_ConfigFlagItemSet(_login_key text, _shop_id int default 0, _shop_config_flag_num int default 0,
                                                      _shop_config_flag_is_set int default 0)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_session login_session%rowtype;
    v_flag int;
begin
    select * into v_session from login_session_get(_login_key);
    if v_session.login_key is null or coalesce(_shop_config_flag_num, 0) = 0 then
        return query select 0, 0::bigint, '설정 정보가 올바르지 않습니다.'::text;
        return;
    end if;
    update shop set shop_config_flag = case when coalesce(_shop_config_flag_is_set, 0) = 1
                                            then shop_config_flag | _shop_config_flag_num
                                            else shop_config_flag & ~_shop_config_flag_num end
    where shop_id = v_session.shop_id
    returning shop_config_flag into v_flag;
    perform joblog_add(201, v_session.company_id, v_session.shop_id, v_session.shop_id, array[51]);
    return query select 1, v_flag::bigint, '저장되었습니다.'::text;
end $$;

-- the time of day (hour) from which the caller's shop's order list starts
create or replace function csp_Shop_OrderListOpenTime_Set(_login_key text, _shop_id int default 0, _order_list_open_time int default 0)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_session login_session%rowtype;
begin
    select * into v_session from login_session_get(_login_key);
    if v_session.login_key is null then
        return query select 0, 0::bigint, '로그인 정보가 없습니다.'::text;
        return;
    end if;
    update shop set order_list_open_time = coalesce(_order_list_open_time, 0) where shop_id = v_session.shop_id;
    return query select 1, coalesce(_order_list_open_time, 0)::bigint, '저장되었습니다.'::text;
end $$;

-- the caller's shop's order-taking settings with today's and this month's order counts
create or replace function csp_Shop_OrderRegistrationSetting_ObjLoad(_login_key text, _shop_id int default 0)
returns table (shop_id int, card_payment_use int, order_bind_option_flag int, order_bind_discount_cost int,
               order_registration_use int, order_registration_flag int, order_monthly_max_count int,
               order_daily_max_count int, order_cost_pay_type_cd int, order_fee_fix_amount int, order_fee_percent_amount int,
               driver_fee_fix_amount int, driver_fee_percent_amount int, reg_datetime timestamp, agency_order_flag int,
               agency_order_fee int, agency_order_fee_measure int, agency_order_keyphone_recv_line_num text,
               keyphone_server_flag int, keyphone_server_ip text, keyphone_server_login_id text, obtain_company_id int,
               obtain_company_order_fee int, order_monthly_count int, order_daily_count int, monthly_use_count int,
               daily_use_count int)
language sql stable as $$
    select s.shop_id, r.card_payment_use, r.order_bind_option_flag, r.order_bind_discount_cost, r.order_registration_use,
           r.order_registration_flag, r.order_monthly_max_count, r.order_daily_max_count, r.order_cost_pay_type_cd,
           r.order_fee_fix_amount, r.order_fee_percent_amount, r.driver_fee_fix_amount, r.driver_fee_percent_amount,
           r.reg_datetime, r.agency_order_flag, r.agency_order_fee, r.agency_order_fee_measure,
           r.agency_order_keyphone_recv_line_num, r.keyphone_server_flag, r.keyphone_server_ip, r.keyphone_server_login_id,
           r.obtain_company_id, r.obtain_company_order_fee, k.monthly, k.daily, k.monthly, k.daily
    from login_session_get(_login_key) s
    join shop_order_registration_setting r on r.shop_id = s.shop_id
    cross join lateral (
        select count(*) filter (where o.order_biz_date / 100 = srv_ymd(now()::timestamp) / 100 and o.state_cd <> 7)::int as monthly,
               count(*) filter (where o.order_biz_date = srv_ymd(now()::timestamp) and o.state_cd <> 7)::int as daily
        from orders o where o.shop_id = s.shop_id) k
$$;

-- today's and this month's order counts of the caller's shop, in the row of its order-taking settings
-- (LoadMaxCountFromDB reads the whole row into the main form's settings)
drop function if exists csp_order_count_ObjLoad(text, int);
create or replace function csp_order_count_ObjLoad(_login_key text, _shop_id int default 0)
returns table (shop_id int, card_payment_use int, order_bind_option_flag int, order_bind_discount_cost int,
               order_registration_use int, order_registration_flag int, order_monthly_max_count int,
               order_daily_max_count int, order_cost_pay_type_cd int, order_fee_fix_amount int, order_fee_percent_amount int,
               driver_fee_fix_amount int, driver_fee_percent_amount int, reg_datetime timestamp, agency_order_flag int,
               agency_order_fee int, agency_order_fee_measure int, agency_order_keyphone_recv_line_num text,
               keyphone_server_flag int, keyphone_server_ip text, keyphone_server_login_id text, obtain_company_id int,
               obtain_company_order_fee int, order_monthly_count int, order_daily_count int, monthly_use_count int,
               daily_use_count int)
language sql stable as $$
    select * from csp_Shop_OrderRegistrationSetting_ObjLoad(_login_key, _shop_id)
$$;

-- the password of the caller's login user: the old one must match, the new one has 4 characters or more
create or replace function csp_ShopUser_PW_Set(_login_key text, _old_pw text, _new_pw text)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_session login_session%rowtype;
begin
    select * into v_session from login_session_get(_login_key);
    if v_session.login_key is null then
        return query select 0, 0::bigint, '로그인 정보가 없습니다.'::text;
        return;
    end if;
    if not exists (select 1 from shop_user where user_id = v_session.user_id and login_pw = coalesce(_old_pw, '')) then
        return query select 0, 0::bigint, '현재 비밀번호가 일치하지 않습니다.'::text;
        return;
    end if;
    if length(coalesce(_new_pw, '')) < 4 then
        return query select 0, 0::bigint, '새 비밀번호는 4자 이상이어야 합니다.'::text;
        return;
    end if;
    update shop_user set login_pw = _new_pw where user_id = v_session.user_id;
    return query select 1, v_session.user_id::bigint, '비밀번호가 변경되었습니다.'::text;
end $$;

create or replace function csp_ShopExtendDataErrorLog_ObjSave(_login_key text, _extern_code text default '', _shop_id int default 0,
                                                              _error_message text default '', _error_text text default '')
returns void language sql as $$
    insert into shop_extend_data_error_log (extern_code, shop_id, error_message, error_text)
    select coalesce(_extern_code, ''), s.shop_id, coalesce(_error_message, ''), coalesce(_error_text, '')
    from login_session_get(_login_key) s
$$;

-- the contacts of a shop management group
create or replace function csp_ShopManagerGroupContactNum_List(_login_key text, _group_id int default 0)
returns table (group_id int, manager_name text, manager_tel_num text) language sql stable as $$
    select m.group_id, m.manager_name, m.manager_tel_num
    from shop_manager m join login_session_get(_login_key) s on true
    where m.group_id = coalesce(_group_id, 0)
    order by m.nid
$$;

-- a company (ObjCompany) with its level-1 company's flags; the caller's company or one above it
create or replace function csp_Company_ObjLoad(_login_key text, _company_id int default 0)
returns table (company_id int, state_cd int, company_level_0_id int, company_level_1_id int, company_level_2_id int,
               company_level_3_id int, company_level_4_id int, company_parent_id int, company_type_cd int,
               company_level_cd int, extra_flag int, reg_datetime timestamp, company_name text, company_public_name text,
               compnay_num text, manager_name text, manager_contact_num text, manager_email text, tel_num text,
               tel_counselling_num text, fax_num text, homepage text, locate_level_0_code int, locate_level_1_code int,
               locate_level_2_code int, locate_level_3_code int, locate_crypt_x double precision,
               locate_crypt_y double precision, locate_address text, locate_alternative_address text,
               customer_point_save_type_cd int, customer_point_save_amount int, customer_point_save_measure int,
               customer_point_min_use_amount int, basic_order_time int, basic_order_cost int,
               basic_order_additional_cost int, basic_order_support_cost int, basic_shop_order_fee int,
               basic_shop_order_fee_measure int, basic_driver_order_fee int, account_bank_code text,
               account_bank_name text, account_num text, account_person_name text, keyphone_recv_line_num text,
               keyphone_send_line_num text, memo text, login_option_flag int, order_additional_cost_flag int,
               order_obtain_flag int, order_notify_flag int, order_notify_memo text, operating_time_is_use int,
               operating_time_f int, operating_time_t int, company_config_flag int, company_order_config_flag int,
               driver_config_flag int, shop_cash_under_alert_amount int, shop_config_flag int,
               my_level_1_company_config_flag int, my_level_1_company_config_extend_flag int,
               my_level_1_company_order_config_flag int, my_level_1_company_shop_config_flag int, biz_name text,
               biz_num text, biz_type text, biz_condition text, biz_ceo_name text, biz_ceo_gender_type int,
               biz_ceo_birthdate text, biz_email text, cash_point_amount bigint, prog_point_amount int)
language sql stable as $$
    select c.company_id, c.state_cd, c.company_level_0_id, c.company_level_1_id, c.company_level_2_id, c.company_level_3_id,
           c.company_level_4_id, c.company_parent_id, c.company_type_cd, c.company_level_cd, c.extra_flag, c.reg_datetime,
           c.company_name, c.company_public_name, c.compnay_num, c.manager_name, c.manager_contact_num, c.manager_email,
           c.tel_num, c.tel_counselling_num, c.fax_num, c.homepage, c.locate_level_0_code, c.locate_level_1_code,
           c.locate_level_2_code, c.locate_level_3_code, c.locate_crypt_x, c.locate_crypt_y, c.locate_address,
           c.locate_alternative_address, c.customer_point_save_type_cd, c.customer_point_save_amount,
           c.customer_point_save_measure, c.customer_point_min_use_amount, c.basic_order_time, c.basic_order_cost,
           c.basic_order_additional_cost, c.basic_order_support_cost, c.basic_shop_order_fee, c.basic_shop_order_fee_measure,
           c.basic_driver_order_fee, c.account_bank_code, c.account_bank_name, c.account_num, c.account_person_name,
           c.keyphone_recv_line_num, c.keyphone_send_line_num, c.memo, c.login_option_flag, c.order_additional_cost_flag,
           c.order_obtain_flag, c.order_notify_flag, c.order_notify_memo, c.operating_time_is_use, c.operating_time_f,
           c.operating_time_t, c.company_config_flag, c.company_order_config_flag, c.driver_config_flag,
           c.shop_cash_under_alert_amount, c.shop_config_flag,
           coalesce(l1.company_config_flag, 0), coalesce(l1.company_config_extend_flag, 0),
           coalesce(l1.company_order_config_flag, 0), coalesce(l1.shop_config_flag, 0),
           c.biz_name, c.biz_num, c.biz_type, c.biz_condition, c.biz_ceo_name, c.biz_ceo_gender_type, c.biz_ceo_birthdate,
           c.biz_email, c.cash_point_amount, c.prog_point_amount
    from login_session_get(_login_key) s
    join company my on my.company_id = s.company_id
    join company c on c.company_id = _company_id
                  and c.company_id in (my.company_id, my.company_level_0_id, my.company_level_1_id, my.company_level_2_id,
                                       my.company_level_3_id, my.company_level_4_id, my.company_parent_id)
    left join company l1 on l1.company_id = c.company_level_1_id
$$;

-- the external order APIs of the caller's company
create or replace function csp_ExternApi_UseInfo(_login_key text)
returns table (my_reg_open_api_list text, possible_open_api_list text, api_notice_head text, api_notice_body text)
language sql stable as $$
    select e.my_reg_open_api_list, e.possible_open_api_list, e.api_notice_head, e.api_notice_body
    from login_session_get(_login_key) s join extern_api_use_info e on e.company_id = s.company_id
$$;

-- the caller's shop's settings with its company's call board: waiting (received, no rider) and running
-- (taken, picked up) orders of the company today; an automatic board takes its state from the waiting count
create or replace function csp_Shop_ConfigAndCallState5(_login_key text, _shop_id int default 0)
returns table (company_id int, company_config_flag int, company_shop_config_flag int, my_level_1_company_shop_config_flag int,
               call_state_flag int, call_state_type_cd int, call_auto_state_1_count int, call_auto_state_2_count int,
               wait_count int, running_count int, pickup_add_time int, pickup_delay_time int, point_amount bigint,
               mileage_point_amount int, day_amount int, time_amount int, weather_amount int, extra_amount int,
               vaccount_bank_name text, vaccount_num text, shop_card_charge_agency_cd int,
               calculate_deposit_point_type_cd int, is_allow_send_order_input_data_to_db int, shop_notify_text text)
language sql stable as $$
    select c.company_id, c.company_config_flag, c.shop_config_flag, coalesce(l1.shop_config_flag, 0), c.call_state_flag,
           case when c.call_state_flag & 4 = 0 then c.call_state_type_cd
                when k.wait >= c.call_auto_state_2_count then 2
                when k.wait >= c.call_auto_state_1_count then 1
                else 0 end,
           c.call_auto_state_1_count, c.call_auto_state_2_count, k.wait, k.running, c.pickup_add_time, c.pickup_delay_time,
           sh.shop_cash_amount::bigint, sh.shop_mileage_amount, c.day_amount, c.time_amount, c.weather_amount, c.extra_amount,
           sh.vaccount_bank_name, sh.vaccount_num, sh.shop_card_charge_agency_cd, c.calculate_deposit_point_type_cd,
           sh.is_allow_send_order_input_data_to_db, sh.shop_notify_text
    from login_session_get(_login_key) s
    join shop sh on sh.shop_id = s.shop_id
    join company c on c.company_id = sh.company_id
    left join company l1 on l1.company_id = c.company_level_1_id
    cross join lateral (
        select count(*) filter (where o.state_cd = 2)::int as wait,
               count(*) filter (where o.state_cd in (4, 5))::int as running
        from orders o where o.company_id = c.company_id and o.order_biz_date = srv_ymd(now()::timestamp)) k
$$;

-- the company's areas it will not deliver to, and the memo above that list
create table if not exists company_delivery_locate_except (
    nid             serial primary key,
    company_id      int not null,
    arv_locate_name text not null default '',
    reg_datetime    timestamp not null default now()
);

insert into company_delivery_locate_except (nid, company_id, arv_locate_name)
values (1, 2, '서울 서초구 양재동')
on conflict do nothing;
select setval(pg_get_serial_sequence('company_delivery_locate_except', 'nid'),
              greatest((select max(nid) from company_delivery_locate_except), 1));

create or replace function csp_CompanyDeliveryLocateExcept_List(_login_key text)
returns table (company_id int, arv_locate_name text, reg_datetime timestamp) language sql stable as $$
    select e.company_id, e.arv_locate_name, e.reg_datetime
    from company_delivery_locate_except e join login_session_get(_login_key) s on s.company_id = e.company_id
    order by e.arv_locate_name
$$;

create or replace function csp_CompanyDeliveryLocateExcept_ObjLoad(_login_key text)
returns table (company_id int, locate_except_memo text, except_flag int, reg_datetime timestamp) language sql stable as $$
    select c.company_id, c.locate_except_memo, c.locate_except_flag, c.reg_datetime
    from company c join login_session_get(_login_key) s on s.company_id = c.company_id
$$;

-- a message row as ObjMessageInfo / ObjTalkMessage read it
create or replace function srv_talk_message_rows(_shop_id int)
returns table (nid bigint, direction text, from_id int, from_user_id int, from_user_name text, to_id int, to_user_id int,
               to_user_name text, message_type_cd int, message_head text, message_body text, is_read int, read_user_id int,
               read_user_name text, read_datetime timestamp, reg_user_id int, reg_user_name text, reg_datetime timestamp,
               company_name text, tel_num text, driver_id int, company_id int)
language sql stable as $$
    select m.nid, m.direction, m.from_id, m.from_user_id,
           case when m.direction in ('SC', 'SD') then coalesce(sh.shop_name, '') else m.reg_user_name end,
           m.to_id, m.to_user_id,
           case m.direction when 'SC' then coalesce(cu.user_name, c.company_name, '') when 'SD' then coalesce(d.driver_name, '')
                else coalesce(sh.shop_name, '') end,
           m.message_type_cd, m.message_head, m.message_body, m.is_read, m.read_user_id, m.read_user_name, m.read_datetime,
           m.reg_user_id, m.reg_user_name, m.reg_datetime,
           case when m.direction in ('DS', 'SD') then coalesce(dc.company_name, '') else coalesce(c.company_name, '') end,
           case when m.direction in ('DS', 'SD') then coalesce(d.driver_contact_num, '') else coalesce(c.tel_num, '') end,
           m.driver_id, m.company_id
    from talk_message m
    left join shop sh on sh.shop_id = m.shop_id
    left join company c on c.company_id = m.company_id
    left join driver d on d.driver_id = m.driver_id
    left join company dc on dc.company_id = d.company_id
    left join company_user cu on cu.user_id = m.to_user_id and m.direction = 'SC'
    where m.shop_id = _shop_id
$$;

-- messages between the caller's shop and its company (from_id = shop_id: sent by the shop)
create or replace function csp_TalkMessageCompanyAndShop_List2(_login_key text, _shop_id int default 0)
returns table (nid bigint, from_id int, from_user_id int, from_user_name text, to_id int, to_user_id int, to_user_name text,
               message_type_cd int, message_head text, message_body text, is_read int, read_user_id int,
               read_user_name text, read_datetime timestamp, reg_user_id int, reg_user_name text, reg_datetime timestamp,
               company_name text, tel_num text)
language sql stable as $$
    select m.nid, m.from_id, m.from_user_id, m.from_user_name, m.to_id, m.to_user_id, m.to_user_name, m.message_type_cd,
           m.message_head, m.message_body, m.is_read, m.read_user_id, m.read_user_name, m.read_datetime, m.reg_user_id,
           m.reg_user_name, m.reg_datetime, m.company_name, m.tel_num
    from login_session_get(_login_key) s, srv_talk_message_rows(s.shop_id) m
    where m.direction in ('CS', 'SC')
    order by m.reg_datetime desc
$$;

-- messages between the caller's shop and riders
create or replace function csp_TalkMessageShopAndDriver_List2(_login_key text, _shop_id int default 0)
returns table (nid bigint, from_id int, from_user_id int, from_user_name text, to_id int, to_user_id int, to_user_name text,
               message_type_cd int, message_head text, message_body text, is_read int, read_user_id int,
               read_user_name text, read_datetime timestamp, reg_user_id int, reg_user_name text, reg_datetime timestamp,
               company_name text, tel_num text)
language sql stable as $$
    select m.nid, m.from_id, m.from_user_id, m.from_user_name, m.to_id, m.to_user_id, m.to_user_name, m.message_type_cd,
           m.message_head, m.message_body, m.is_read, m.read_user_id, m.read_user_name, m.read_datetime, m.reg_user_id,
           m.reg_user_name, m.reg_datetime, m.company_name, m.tel_num
    from login_session_get(_login_key) s, srv_talk_message_rows(s.shop_id) m
    where m.direction in ('DS', 'SD')
    order by m.reg_datetime desc
$$;

-- the conversation of the caller's shop with one company ("COM") or one rider ("DRV"):
-- msg_type 0 received, 1 sent
create or replace function csp_RecvMessageList3(_login_key text, _search_df int default 0, _target_user_type text default '',
                                                _target_company_id int default 0, _target_user_id int default 0)
returns table (nid bigint, reg_date timestamp, msg_type int, head text, body text, user_name text) language sql stable as $$
    select m.nid, m.reg_datetime, case when m.direction in ('SC', 'SD') then 1 else 0 end, m.message_head, m.message_body,
           case when m.direction in ('SC', 'SD') then m.to_user_name else m.reg_user_name end
    from login_session_get(_login_key) s, srv_talk_message_rows(s.shop_id) m
    where (upper(coalesce(_target_user_type, '')) = 'DRV' and m.direction in ('DS', 'SD') and m.driver_id = _target_user_id)
       or (upper(coalesce(_target_user_type, '')) <> 'DRV' and m.direction in ('CS', 'SC')
           and (coalesce(_target_company_id, 0) = 0 or m.company_id = _target_company_id))
    order by m.reg_datetime
$$;

-- the company users the caller's shop can message
create or replace function csp_MessageTargetUserList2(_login_key text)
returns table (target_user_type text, target_user_id int, target_user_name text, target_company_id int) language sql stable as $$
    select 'COM'::text, u.user_id, u.user_name, u.company_id
    from company_user u join login_session_get(_login_key) s on s.company_id = u.company_id
    where u.state_cd = 1
    order by u.user_id
$$;

-- a message from the caller's shop to its company (to one of its users when _to_id > 0); JOBLOG 306
create or replace function csp_TalkMessageShopToCompany_ObjSave2(_login_key text, _nid bigint default 0, _to_company_id int default 0,
    _to_id int default 0, _message_type_cd int default 0, _message_head text default '', _message_body text default '',
    _is_read int default 0)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_session login_session%rowtype;
    v_nid bigint;
begin
    select * into v_session from login_session_get(_login_key);
    if v_session.login_key is null then
        return query select 0, 0::bigint, '로그인 정보가 없습니다.'::text;
        return;
    end if;
    if trim(coalesce(_message_body, '')) = '' then
        return query select 0, 0::bigint, '메시지 내용이 없습니다.'::text;
        return;
    end if;
    insert into talk_message (direction, from_id, from_user_id, to_id, to_user_id, shop_id, company_id, message_type_cd,
                              message_head, message_body, reg_user_id, reg_user_name)
    values ('SC', v_session.shop_id, v_session.user_id, v_session.company_id, coalesce(_to_id, 0), v_session.shop_id,
            v_session.company_id, coalesce(_message_type_cd, 0), coalesce(_message_head, ''), _message_body,
            v_session.user_id, (select user_name from shop_user where user_id = v_session.user_id))
    returning nid into v_nid;
    perform joblog_add(306, v_session.company_id, v_session.shop_id, v_nid, array[1, v_session.shop_id, coalesce(_to_id, 0)]);
    return query select 1, v_nid, '메시지를 보냈습니다.'::text;
end $$;

-- a message from the caller's shop to a rider of its company; JOBLOG 304
create or replace function csp_TalkMessageShopToDriver_ObjSave(_login_key text, _nid bigint default 0, _to_id int default 0,
    _message_type_cd int default 0, _message_head text default '', _message_body text default '', _is_read int default 0)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_session login_session%rowtype;
    v_driver driver%rowtype;
    v_nid bigint;
begin
    select * into v_session from login_session_get(_login_key);
    select * into v_driver from driver where driver_id = _to_id;
    if v_session.login_key is null or v_driver.driver_id is null then
        return query select 0, 0::bigint, '받는 라이더 정보가 없습니다.'::text;
        return;
    end if;
    if trim(coalesce(_message_body, '')) = '' then
        return query select 0, 0::bigint, '메시지 내용이 없습니다.'::text;
        return;
    end if;
    insert into talk_message (direction, from_id, from_user_id, to_id, to_user_id, shop_id, company_id, driver_id,
                              message_type_cd, message_head, message_body, reg_user_id, reg_user_name)
    values ('SD', v_session.shop_id, v_session.user_id, v_driver.driver_id, v_driver.driver_id, v_session.shop_id,
            v_driver.company_id, v_driver.driver_id, coalesce(_message_type_cd, 0), coalesce(_message_head, ''), _message_body,
            v_session.user_id, (select user_name from shop_user where user_id = v_session.user_id))
    returning nid into v_nid;
    perform joblog_add(304, v_driver.company_id, v_session.shop_id, v_nid, array[v_driver.driver_id]);
    return query select 1, v_nid, '메시지를 보냈습니다.'::text;
end $$;

-- an incoming message of the caller's shop (JOBLOG 303 / 305); loading it marks it read
create or replace function srv_talk_message_load(_login_key text, _nid bigint, _directions text[])
returns table (nid bigint, from_id int, from_user_id int, to_id int, to_user_id int, message_type_cd int, message_head text,
               message_body text, is_read int, read_user_id int, read_user_name text, read_datetime timestamp, reg_user_id int,
               reg_user_name text, reg_datetime timestamp, company_name text, tel_num text)
language plpgsql as $$
#variable_conflict use_column
declare
    v_session login_session%rowtype;
begin
    select * into v_session from login_session_get(_login_key);
    update talk_message set is_read = 1, read_user_id = v_session.user_id, read_datetime = now(),
           read_user_name = (select user_name from shop_user where user_id = v_session.user_id)
    where nid = _nid and shop_id = v_session.shop_id and direction = any(_directions) and is_read = 0;
    return query
        select m.nid, m.from_id, m.from_user_id, m.to_id, m.to_user_id, m.message_type_cd, m.message_head, m.message_body,
               m.is_read, m.read_user_id, m.read_user_name, m.read_datetime, m.reg_user_id, m.reg_user_name, m.reg_datetime,
               m.company_name, m.tel_num
        from srv_talk_message_rows(v_session.shop_id) m
        where m.nid = _nid and m.direction = any(_directions);
end $$;

create or replace function csp_TalkMessageDriverToShop_ObjLoad(_login_key text, _nid bigint)
returns table (nid bigint, from_id int, from_user_id int, to_id int, to_user_id int, message_type_cd int, message_head text,
               message_body text, is_read int, read_user_id int, read_user_name text, read_datetime timestamp, reg_user_id int,
               reg_user_name text, reg_datetime timestamp, company_name text, tel_num text)
language sql as $$
    select * from srv_talk_message_load(_login_key, _nid, array['DS'])
$$;

create or replace function csp_TalkMessageCompanyToShop_ObjLoad(_login_key text, _nid bigint)
returns table (nid bigint, from_id int, from_user_id int, to_id int, to_user_id int, message_type_cd int, message_head text,
               message_body text, is_read int, read_user_id int, read_user_name text, read_datetime timestamp, reg_user_id int,
               reg_user_name text, reg_datetime timestamp, company_name text, tel_num text)
language sql as $$
    select * from srv_talk_message_load(_login_key, _nid, array['CS'])
$$;

-- a system message to the caller's company or shop
create or replace function csp_SystemMessageToClient_ObjLoad(_login_key text, _nid int)
returns table (nid int, message_type_cd int, company_id int, target_id int, option_flag int, message_head text,
               message_body text, reg_user_name text, reg_datetime timestamp)
language sql stable as $$
    select m.nid, m.message_type_cd, m.company_id, m.target_id, m.option_flag, m.message_head, m.message_body,
           m.reg_user_name, m.reg_datetime
    from system_message_to_client m join login_session_get(_login_key) s
         on m.company_id in (0, s.company_id) and m.target_id in (0, s.shop_id)
    where m.nid = _nid
$$;

-- stand-in's own: a message from the company (or one of its riders, _driver_id > 0) to a shop, pushed as
-- JOBLOG 305 (data: 1 = this company's shop, target shop) or 303
create or replace function srv_talk_message_to_shop(_shop_id int, _message_body text, _driver_id int default 0,
                                                    _message_head text default '')
returns bigint language plpgsql as $$
declare
    v_company_id int := (select company_id from shop where shop_id = _shop_id);
    v_nid bigint;
begin
    insert into talk_message (direction, from_id, from_user_id, to_id, shop_id, company_id, driver_id, message_head,
                              message_body, reg_user_id, reg_user_name)
    values (case when _driver_id > 0 then 'DS' else 'CS' end, case when _driver_id > 0 then _driver_id else v_company_id end,
            case when _driver_id > 0 then _driver_id else 1 end, _shop_id, _shop_id, v_company_id, greatest(_driver_id, 0),
            coalesce(_message_head, ''), _message_body, case when _driver_id > 0 then _driver_id else 1 end,
            coalesce((select driver_name from driver where driver_id = _driver_id), (select user_name from company_user where user_id = 1), ''))
    returning nid into v_nid;
    if _driver_id > 0 then
        perform joblog_add(303, v_company_id, _shop_id, v_nid, array[_driver_id]);
    else
        perform joblog_add(305, v_company_id, _shop_id, v_nid, array[1, _shop_id]);
    end if;
    return v_nid;
end $$;
