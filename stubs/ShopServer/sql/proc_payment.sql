-- Stands in for the back-end's procedures behind the shop's payments (called through w_sp/getDataTable):
-- the card top-up requests that every card gateway settles (csp_PgCardPay*_ObjSave: a row in
-- pg_card_pay_request whose request_id is the result_value the dialog passes to its gateway), the card-VAN
-- terms agreement and its company list, and the shop's cash-out requests (saved and listed).
-- Tables are created when absent; seed rows use ON CONFLICT DO NOTHING.

-- a top-up request of the caller's shop: result_value is the new request_id
create or replace function srv_pg_request_add(_login_key text, _req_agency_cd int, _req_type_code text, _amount text)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_session login_session%rowtype;
    v_amount int := coalesce(nullif(regexp_replace(coalesce(_amount, ''), '[^0-9]', '', 'g'), '')::int, 0);
    v_id bigint;
begin
    select * into v_session from login_session_get(_login_key);
    if v_session.login_key is null then
        return query select 0, 0::bigint, '로그인 정보가 없습니다.'::text;
        return;
    end if;
    if v_amount <= 0 and _req_type_code not in ('bill_regist', 'bill_delete') then
        return query select 0, 0::bigint, '올바른 결제 금액을 입력 해 주십시오'::text;
        return;
    end if;
    insert into pg_card_pay_request (shop_id, req_agency_cd, req_type_code, amount)
    values (v_session.shop_id,
            coalesce(_req_agency_cd, (select shop_card_charge_agency_cd from shop where shop_id = v_session.shop_id)),
            coalesce(_req_type_code, ''), v_amount)
    returning request_id into v_id;
    return query select 1, v_id, ''::text;
end $$;

-- the gateways that take the req_* request (PayUp, Welcomepay, Payjoa, KICC, LetsParm, OneNet, PayStory): one
-- parameter list for all, each gateway sending its own part of it
do $$
declare
    v_name text;
begin
    foreach v_name in array array['Payup', 'Welcomepay', 'Payjoa', 'Kiccpay', 'Letsparm', 'Onenet', 'Paystory'] loop
        execute format($f$
            create or replace function csp_PgCardPayRequest%s_ObjSave(_login_key text,
                _reg_user_type_cd int default 0, _reg_user_id int default 0, _req_agency_cd int default null,
                _req_tr_cd text default '', _req_order_no text default '', _req_product_nm text default '',
                _req_product_amt text default '', _req_card_amt text default '', _req_noint text default '',
                _req_card_cd text default '', _req_card_no text default '', _req_expire_date text default '',
                _req_expire_date_yy text default '', _req_expire_date_mm text default '',
                _req_install_period text default '', _req_password text default '', _req_auth_value text default '',
                _req_user_type text default '', _req_memb_user_no text default '', _req_user_id text default '',
                _req_user_nm text default '', _req_user_email text default '', _req_user_phone1 text default '',
                _req_mgr_txtype text default '', _req_org_cno text default '', _req_mgr_amt text default '',
                _req_mgr_msg text default '', _req_tax_free_yn text default '', _req_test_yn text default '')
            returns table (result_code int, result_value bigint, result_message text) language sql as $b$
                select * from srv_pg_request_add(_login_key, _req_agency_cd, _req_tr_cd, _req_card_amt)
            $b$ $f$, v_name);
    end loop;
end $$;

-- Gompay ({third}/pg/gompay/v1/cardpay/approval): the shop's own agency code
create or replace function csp_PgCardPayRequestGompay_ObjSave(_login_key text, _quota int default 0, _amount int default 0,
    _card_number text default '', _expiry_month int default 0, _expiry_year int default 0)
returns table (result_code int, result_value bigint, result_message text) language sql as $$
    select * from srv_pg_request_add(_login_key, null, 'approval', coalesce(_amount, 0)::text)
$$;

-- PayStory ({third}/pg/paystory/v1/cardpay/payment and /bid): card registration (bill_regist), its deletion
-- (bill_delete) and payment with the registered card (pay_approve, extra_char_value = its bid). A registration
-- that its gateway approves is the shop's billing card (bid 'BID' || request_id) until an approved deletion.
create table if not exists pg_paystory_bill_request (
    request_id       bigint primary key,
    shop_id          int not null,
    req_type_code    text not null default '',
    cp_cd            text not null default '',
    card_type_cd     int not null default 0,
    card_no          text not null default '',
    extra_char_value text not null default ''
);

-- card companies a shop can register a billing card of
create table if not exists pg_card_company (
    card_cd text primary key,
    card_nm text not null
);
insert into pg_card_company (card_cd, card_nm)
values ('029', '신한'), ('027', '현대'), ('031', '삼성'), ('026', '비씨'), ('016', '국민'), ('045', '롯데'),
       ('018', 'NH농협'), ('006', '하나')
on conflict do nothing;

-- the shop's automatic top-up settings
create table if not exists pg_paystory_payment_reserve (
    shop_id                    int primary key,
    shop_card_charge_agency_cd int not null default 0,
    bid                        text not null default '',
    is_use                     int not null default 0,
    min_amount                 int not null default 0,
    charge_amount              int not null default 0,
    to_date                    int not null default 0
);

create or replace function srv_paystory_bill(_shop_id int)
returns table (request_id bigint, cp_cd text, card_type_cd int, card_no text, reg_datetime timestamp)
language sql stable as $$
    select b.request_id, b.cp_cd, b.card_type_cd, b.card_no, coalesce(r.upd_datetime, r.reg_datetime)
    from pg_paystory_bill_request b join pg_card_pay_request r on r.request_id = b.request_id
    where b.shop_id = _shop_id and b.req_type_code = 'bill_regist' and r.state_cd = 1
      and not exists (select 1 from pg_paystory_bill_request d join pg_card_pay_request dr on dr.request_id = d.request_id
                      where d.shop_id = _shop_id and d.req_type_code = 'bill_delete' and dr.state_cd = 1
                        and d.extra_char_value = 'BID' || b.request_id)
    order by b.request_id desc limit 1
$$;

create or replace function csp_PgCardPayShopBillPayStoryRequest_ObjSave(_login_key text, _cpCd text default '',
    _cardTypeCd text default '', _cardNo text default '', _expireYymm text default '', _ordAuthNo text default '',
    _cardPw text default '', _ordTel text default '', _ordNm text default '', _reqTypeCode text default '',
    _quotaMon text default '', _goodsAmt text default '', _extra_char_value text default '')
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_session login_session%rowtype;
    r record;
begin
    select * into v_session from login_session_get(_login_key);
    if _reqTypeCode in ('pay_approve', 'bill_delete')
       and not exists (select 1 from srv_paystory_bill(v_session.shop_id) b where 'BID' || b.request_id = _extra_char_value) then
        return query select 0, 0::bigint, '등록된 카드가 없습니다.'::text;
        return;
    end if;
    select * into r from srv_pg_request_add(_login_key, null, _reqTypeCode, _goodsAmt);
    if r.result_code = 1 then
        insert into pg_paystory_bill_request (request_id, shop_id, req_type_code, cp_cd, card_type_cd, card_no, extra_char_value)
        values (r.result_value, v_session.shop_id, coalesce(_reqTypeCode, ''), coalesce(_cpCd, ''),
                coalesce(nullif(_cardTypeCd, '')::int, 0),
                case when length(coalesce(_cardNo, '')) > 10 then left(_cardNo, 6) || repeat('*', length(_cardNo) - 10) || right(_cardNo, 4)
                     else coalesce(_cardNo, '') end,
                coalesce(_extra_char_value, ''));
    end if;
    return query select r.result_code, r.result_value, r.result_message;
end $$;

create or replace function csp_Pg_RegistCardListGet(_shop_card_charge_agency_cd int default 0)
returns table (card_cd text, card_nm text) language sql stable as $$
    select c.card_cd, c.card_nm from pg_card_company c order by c.card_nm
$$;

-- the caller's shop's billing card and automatic top-up settings; no row without a registered card
create or replace function csp_PgCardPayShopBillPayStory_ObjLoad(_login_key text)
returns table (shop_id int, shop_card_charge_agency_cd int, mid text, "payMethod" text, bid text, "appDtm" text,
               "appCardCd" text, "ordNo" text, "ordNm" text, "ordTel" text, "fnNm" text, "cardNo" text, "cardTypeCd" int,
               reg_datetime timestamp, "isUsePaymentReserve" int, "paymentReserveMinAmount" int,
               "paymentReserveChargeAmount" int, "paymentReserveToDate" int)
language sql stable as $$
    select sh.shop_id, sh.shop_card_charge_agency_cd, '', 'CARD', 'BID' || b.request_id,
           to_char(b.reg_datetime, 'YYYYMMDDHH24MISS'), b.cp_cd, b.request_id::text, sh.shop_name, sh.mobile_num,
           coalesce(c.card_nm, ''), b.card_no, b.card_type_cd, b.reg_datetime, coalesce(p.is_use, 0),
           coalesce(p.min_amount, 0), coalesce(p.charge_amount, 0), coalesce(p.to_date, 0)
    from login_session_get(_login_key) s
    join shop sh on sh.shop_id = s.shop_id
    cross join lateral srv_paystory_bill(sh.shop_id) b
    left join pg_card_company c on c.card_cd = b.cp_cd
    left join pg_paystory_payment_reserve p on p.shop_id = sh.shop_id
$$;

create or replace function csp_PgCardPayShopBillPayStoryPaymentReserve_ObjSave(_login_key text, _shop_id int,
    _shop_card_charge_agency_cd int default 0, _bid text default '', _isUsePaymentReserve int default 0,
    _paymentReserveMinAmount int default 0, _paymentReserveChargeAmount int default 0, _paymentReserveToDate int default 0)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
begin
    if not exists (select 1 from login_session_get(_login_key) s where s.shop_id = _shop_id) then
        return query select 0, 0::bigint, '가맹점 정보가 없습니다.'::text;
        return;
    end if;
    insert into pg_paystory_payment_reserve (shop_id, shop_card_charge_agency_cd, bid, is_use, min_amount, charge_amount, to_date)
    values (_shop_id, coalesce(_shop_card_charge_agency_cd, 0), coalesce(_bid, ''), coalesce(_isUsePaymentReserve, 0),
            coalesce(_paymentReserveMinAmount, 0), coalesce(_paymentReserveChargeAmount, 0), coalesce(_paymentReserveToDate, 0))
    on conflict (shop_id) do update set shop_card_charge_agency_cd = excluded.shop_card_charge_agency_cd, bid = excluded.bid,
        is_use = excluded.is_use, min_amount = excluded.min_amount, charge_amount = excluded.charge_amount,
        to_date = excluded.to_date;
    return query select 1, _shop_id::bigint, '자동충전 설정을 저장 하였습니다.'::text;
end $$;

-- card-payment VAN companies, one bit of the agreement flags each; memo holds the terms
create table if not exists shop_payment_van_company (
    van_company_id   int primary key,
    van_company_name text not null default '',
    memo             text not null default ''
);
insert into shop_payment_van_company (van_company_id, van_company_name, memo)
values (1, 'KICC', '카드결제 서비스 이용약관: 회원사는 카드 거래 승인과 정산을 위하여 가맹점 정보를 VAN사에 제공하는 데 동의합니다.'),
       (2, 'KSNET', '카드결제 서비스 이용약관: 회원사는 카드 거래 승인과 정산을 위하여 가맹점 정보를 VAN사에 제공하는 데 동의합니다.'),
       (4, 'NICE', '카드결제 서비스 이용약관: 회원사는 카드 거래 승인과 정산을 위하여 가맹점 정보를 VAN사에 제공하는 데 동의합니다.')
on conflict do nothing;

-- per shop: the companies whose terms it must agree to (need_flag) and what it has agreed to (reg_*).
-- The seed shop needs none, so the main window opens without the agreement dialog; setting need_flag
-- (e.g. to 3) makes the dialog appear at its next start.
create table if not exists shop_payment_van_company_agreement (
    shop_id            int primary key,
    need_flag          int not null default 0,
    reg_flag           int not null default 0,
    reg_biz_name       text not null default '',
    reg_biz_num        text not null default '',
    reg_biz_ceo_name   text not null default '',
    reg_person_user_id int not null default 0,
    reg_datetime       timestamp
);
insert into shop_payment_van_company_agreement (shop_id, need_flag) values (1, 0) on conflict do nothing;

create or replace function csp_ShopPaymentVanCompany_List(_login_key text)
returns table (van_company_id int, van_company_name text, memo text) language sql stable as $$
    select c.van_company_id, c.van_company_name, c.memo
    from shop_payment_van_company c join login_session_get(_login_key) s on true
    order by c.van_company_id
$$;

-- the caller's own shop only; the needed business data is the shop's current registration
create or replace function csp_ShopPaymentVanCompanyAgreement_ObjLoad(_login_key text, _shop_id int)
returns table (shop_id int, shop_name text, reg_van_company_agreement_flag int, reg_biz_name text, reg_biz_num text,
               reg_biz_ceo_name text, reg_person_user_id int, reg_person_user_name text, reg_datetime text,
               need_agreement_company_list_flag int, need_agreement_company_list_name text, need_biz_name text,
               need_biz_num text, need_biz_ceo_name text)
language sql stable as $$
    select sh.shop_id, sh.shop_name, coalesce(a.reg_flag, 0), coalesce(a.reg_biz_name, ''), coalesce(a.reg_biz_num, ''),
           coalesce(a.reg_biz_ceo_name, ''), coalesce(a.reg_person_user_id, 0), coalesce(u.user_name, ''),
           coalesce(to_char(a.reg_datetime, 'YYYY-MM-DD HH24:MI:SS'), ''), coalesce(a.need_flag, 0),
           coalesce((select string_agg(c.van_company_name, ', ' order by c.van_company_id)
                     from shop_payment_van_company c where c.van_company_id & coalesce(a.need_flag, 0) <> 0), ''),
           sh.biz_name, sh.biz_num, sh.biz_ceo_name
    from shop sh
    join login_session_get(_login_key) s on s.shop_id = sh.shop_id
    left join shop_payment_van_company_agreement a on a.shop_id = sh.shop_id
    left join shop_user u on u.user_id = a.reg_person_user_id
    where sh.shop_id = _shop_id
$$;

create or replace function csp_ShopPaymentVanCompanyAgreement_AggrementSave(_login_key text, _shop_id int,
    _reg_van_company_agreement_flag int, _reg_biz_name text default '', _reg_biz_num text default '',
    _reg_biz_ceo_name text default '')
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_session login_session%rowtype;
begin
    select * into v_session from login_session_get(_login_key);
    if v_session.login_key is null or v_session.shop_id <> _shop_id then
        return query select 0, 0::bigint, '가맹점 정보가 없습니다.'::text;
        return;
    end if;
    insert into shop_payment_van_company_agreement (shop_id, reg_flag, reg_biz_name, reg_biz_num, reg_biz_ceo_name,
                                                         reg_person_user_id, reg_datetime)
    values (_shop_id, coalesce(_reg_van_company_agreement_flag, 0), coalesce(_reg_biz_name, ''), coalesce(_reg_biz_num, ''),
            coalesce(_reg_biz_ceo_name, ''), v_session.user_id, now())
    on conflict (shop_id) do update set reg_flag = excluded.reg_flag, reg_biz_name = excluded.reg_biz_name,
        reg_biz_num = excluded.reg_biz_num, reg_biz_ceo_name = excluded.reg_biz_ceo_name,
        reg_person_user_id = excluded.reg_person_user_id, reg_datetime = excluded.reg_datetime;
    return query select 1, _shop_id::bigint, '약관 동의를 완료 하였습니다.'::text;
end $$;

-- the shop's cash-out requests (proc_state 0 requested, 1 sent, 2 held, 7 refunded, 8 cancelled, 9 deleted)
create table if not exists cash_point_request (
    req_id                bigserial primary key,
    shop_id               int not null,
    account_bank_name     text not null default '',
    account_num           text not null default '',
    account_person_name   text not null default '',
    old_cash_point_amount bigint not null default 0,
    req_cash_point_amount int not null default 0,
    reg_company_id        int not null default 0,
    reg_user_type         int not null default 2,
    reg_user_id           int not null default 0,
    reg_memo              text not null default '',
    reg_datetime          timestamp not null default now(),
    proc_state            int not null default 0,
    proc_company_id       int not null default 0,
    proc_company_user_id  int not null default 0,
    proc_memo             text not null default '',
    proc_datetime         timestamp
);

-- a new request (_req_id 0) of the caller's shop, or a change to its own request still waiting
create or replace function csp_CashPointRequest_ObjSave(_login_key text, _req_id bigint default 0,
    _account_bank_name text default '', _account_num text default '', _account_person_name text default '',
    _req_cash_point_amount int default 0, _reg_company_id int default 0, _reg_user_type int default 0,
    _reg_user_id int default 0, _reg_memo text default '', _proc_state int default 0, _proc_company_id int default 0,
    _proc_company_user_id int default 0, _proc_memo text default '')
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_session login_session%rowtype;
    v_cash int;
    v_id bigint;
begin
    select * into v_session from login_session_get(_login_key);
    if v_session.login_key is null then
        return query select 0, 0::bigint, '로그인 정보가 없습니다.'::text;
        return;
    end if;
    select shop_cash_amount into v_cash from shop where shop_id = v_session.shop_id;
    if coalesce(_req_cash_point_amount, 0) <= 0 or _req_cash_point_amount > v_cash then
        return query select 0, 0::bigint, '요청금액이 올바르지 않습니다. (현재잔액 확인)'::text;
        return;
    end if;
    if coalesce(_req_id, 0) > 0 then
        update cash_point_request set req_cash_point_amount = _req_cash_point_amount, reg_memo = coalesce(_reg_memo, '')
        where req_id = _req_id and shop_id = v_session.shop_id and proc_state = 0
        returning req_id into v_id;
        if v_id is null then
            return query select 0, 0::bigint, '변경할 수 있는 지급 요청이 없습니다.'::text;
            return;
        end if;
        return query select 1, v_id, '적립금 지급 요청을 변경 하였습니다.'::text;
        return;
    end if;
    insert into cash_point_request (shop_id, account_bank_name, account_num, account_person_name, old_cash_point_amount,
                                    req_cash_point_amount, reg_company_id, reg_user_type, reg_user_id, reg_memo)
    values (v_session.shop_id, coalesce(_account_bank_name, ''), coalesce(_account_num, ''), coalesce(_account_person_name, ''),
            v_cash, _req_cash_point_amount, v_session.company_id, 2, v_session.shop_id, coalesce(_reg_memo, ''))
    returning req_id into v_id;
    return query select 1, v_id, '적립금 지급 요청을 등록 하였습니다.'::text;
end $$;

create or replace function csp_CashPointRequest_List(_login_key text, _fr_dt int, _to_dt int)
returns table (req_id bigint, reg_datetime timestamp, req_cash_point_amount int, old_cash_point_amount bigint,
               proc_state int, proc_datetime timestamp, proc_memo text, account_bank_name text, account_num text,
               account_person_name text, reg_memo text)
language sql stable as $$
    select r.req_id, r.reg_datetime, r.req_cash_point_amount, r.old_cash_point_amount, r.proc_state, r.proc_datetime,
           r.proc_memo, r.account_bank_name, r.account_num, r.account_person_name, r.reg_memo
    from cash_point_request r join login_session_get(_login_key) s on s.shop_id = r.shop_id
    where to_char(r.reg_datetime, 'YYYYMMDD')::int between _fr_dt and _to_dt
    order by r.req_id desc
$$;

-- The seed company lets its shops ask for cash-outs: company flag WITHDRAW_ABLE (4) and, in its shop
-- flags (it is its own level-1 company), BRAND_SHOP_CASH_POINT_WITHDRAW_ABLE (64) and
-- IS_USE_SHOP_CASH_POINT_WITHDRAW (128), the three bits the cash-out page checks.
update company set company_config_flag = company_config_flag | 4, shop_config_flag = shop_config_flag | 192
where company_id = 2;

