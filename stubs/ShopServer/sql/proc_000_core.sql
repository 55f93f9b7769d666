-- Stands in for the back-end's own logic behind its web services: login, geocoding, routes, billing
-- settlement, account-holder check, and the job log that the sync server pushes. Helpers for the
-- procedure files: login_session_get(_login_key) gives the caller's session; joblog_add(...) records a
-- job and notifies the sync server.

-- great-circle distance in metres between two WGS84 points (x = longitude, y = latitude)
create or replace function srv_distance_m(_x1 double precision, _y1 double precision, _x2 double precision, _y2 double precision)
returns double precision language sql immutable as $$
    select 2 * 6371000 * asin(sqrt(
        power(sin(radians(_y2 - _y1) / 2), 2) +
        cos(radians(_y1)) * cos(radians(_y2)) * power(sin(radians(_x2 - _x1) / 2), 2)))
$$;

-- the active session of a login key (no row when the key is unknown or not yet certified)
create or replace function login_session_get(_login_key text)
returns setof login_session language sql stable as $$
    select * from login_session where login_key = _login_key and state_cd = 1
$$;

-- records a job log and wakes the sync server, which pushes it to the shop programs concerned
create or replace function joblog_add(_job_type int, _company_id int, _shop_id int, _data_key bigint,
                                      _data int[] default null, _job_target int default 0)
returns bigint language plpgsql as $$
declare
    v_id bigint;
    v_data int[] := coalesce(_data, '{}'::int[]);
begin
    while coalesce(array_length(v_data, 1), 0) < 10 loop
        v_data := v_data || 0;
    end loop;
    insert into joblog (job_target, job_type, company_level_0_id, company_level_1_id, company_level_2_id,
                        company_level_3_id, company_level_4_id, company_parent_id, company_id, shop_id, data_key, data)
    select _job_target, _job_type,
           coalesce(c.company_level_0_id, 0), coalesce(c.company_level_1_id, 0), coalesce(c.company_level_2_id, 0),
           coalesce(c.company_level_3_id, 0), coalesce(c.company_level_4_id, 0), coalesce(c.company_parent_id, 0),
           coalesce(_company_id, 0), coalesce(_shop_id, 0), coalesce(_data_key, 0), v_data[1:10]
    from (select 1) one left join company c on c.company_id = _company_id
    returning job_id into v_id;
    perform pg_notify('joblog', v_id::text);
    return v_id;
end $$;

-- the login fields of a session (reply of w_sp/reqLogin.aspx and of csp_ShopUser_LoginInfoGet)
create or replace function srv_login_info(_login_key text)
returns setof login_info
language sql stable as $$
    select ls.login_key, 0, '', '', u.login_extra_flag, s.shop_id, s.shop_name, c.company_id, c.company_name,
           c.tel_num, u.user_name, c.company_level_0_id, c.company_level_1_id, c.company_level_2_id,
           c.company_level_3_id, c.company_level_4_id, '127.0.0.1', 5432, current_database()::text, '', '',
           '127.0.0.1', coalesce((select value::int from srv_setting where name = 'sync_server_port'), 0),
           c.geo_api_key, coalesce(b.b_name, ''), s.baemin_dll_link_key, s.extern_authcode, s.online_shop_name,
           s.online_shop_url, s.online_shop_image_url, s.order_resend_reject_time, s.shop_management_group_id,
           u.login_id
    from login_session ls
    join shop_user u on u.user_id = ls.user_id
    join shop s on s.shop_id = ls.shop_id
    join company c on c.company_id = ls.company_id
    left join brand b on b.app_key = ls.app_key
    where ls.login_key = _login_key
$$;

-- w_sp/reqLogin.aspx: checks the login id and password, opens a session whose key names company, shop and user
create or replace function srv_login(_app_key text, _app_version int, _login_type int, _login_id text, _login_pw text)
returns setof login_info language plpgsql as $$
#variable_conflict use_column
declare
    v_user shop_user%rowtype;
    v_company_id int;
    v_key text;
    v_refusal text := '';
    v_certify boolean := false;
    r login_info;
begin
    select * into v_user from shop_user where login_id = _login_id;
    if not exists (select 1 from brand where app_key = _app_key) then
        v_refusal := '등록되지 않은 프로그램입니다.';
    elsif v_user.user_id is null or v_user.login_pw <> _login_pw then
        v_refusal := '아이디 또는 비밀번호가 올바르지 않습니다.';
    elsif v_user.state_cd <> 1 or not exists (select 1 from shop where shop_id = v_user.shop_id and state_cd = 1) then
        v_refusal := '사용이 중지된 계정입니다. 관리 업체에 문의하십시오.';
    end if;

    if v_refusal <> '' then
        return query select ''::text, 0, v_refusal, v_refusal, 0, 0, ''::text, 0, ''::text, ''::text, ''::text,
                            0, 0, 0, 0, 0, ''::text, 0, ''::text, ''::text, ''::text, '127.0.0.1'::text, 0, ''::text,
                            ''::text, ''::text, ''::text, ''::text, ''::text, ''::text, 0, 0, _login_id;
        return;
    end if;

    select company_id into v_company_id from shop where shop_id = v_user.shop_id;
    v_certify := v_user.pc_certify_need = 1
                 and not exists (select 1 from company_user_pc_certify where user_id = v_user.user_id and state_cd = 1);
    v_key := format('C%sS%sU%s-%s', v_company_id, v_user.shop_id, v_user.user_id, replace(gen_random_uuid()::text, '-', ''));
    insert into login_session (login_key, user_id, shop_id, company_id, app_key, app_version, state_cd)
    values (v_key, v_user.user_id, v_user.shop_id, v_company_id, _app_key, coalesce(_app_version, 0),
            case when v_certify then 2 else 1 end);

    if v_certify then
        -- the client asks whether to request certification (csp_CompanyUserPcCertify_Request) with this key
        for r in select * from srv_login_info(v_key) loop
            r.login_encrypt_key := 21;
            r.login_result_message := '인증되지 않은 PC입니다. 이 PC의 사용 인증을 요청하시겠습니까?';
            return next r;
        end loop;
        return;
    end if;
    return query select * from srv_login_info(v_key);
end $$;

-- geocoding over the stored addresses: Address / Keyword search, Coord (reverse), Transcoord (same datum)
create or replace function srv_geo_search(_search_type text, _text text, _x double precision, _y double precision, _radius int)
returns table (name text, address text, road_address text, address_detail text, longitude double precision,
               latitude double precision, source_type text)
language plpgsql stable as $$
declare
    v_text text := regexp_replace(lower(coalesce(_text, '')), '\s', '', 'g');
begin
    if lower(_search_type) = 'coord' then
        return query select g.name, g.address, g.road_address, g.address_detail, g.longitude, g.latitude, g.source_type
                     from geo_address g
                     where srv_distance_m(_x, _y, g.longitude, g.latitude) <= case when coalesce(_radius, 0) > 0 then _radius else 300 end
                     order by srv_distance_m(_x, _y, g.longitude, g.latitude) limit 1;
    elsif lower(_search_type) = 'transcoord' then
        return query select ''::text, ''::text, ''::text, ''::text, _x, _y, 'WGS84'::text;
    elsif v_text <> '' then
        return query select g.name, g.address, g.road_address, g.address_detail, g.longitude, g.latitude, g.source_type
                     from geo_address g,
                          lateral (select regexp_replace(lower(g.address), '\s', '', 'g') a,
                                          regexp_replace(lower(g.road_address), '\s', '', 'g') r,
                                          regexp_replace(lower(g.name), '\s', '', 'g') n) k
                     where (lower(_search_type) = 'keyword' and (k.n like '%' || v_text || '%' or k.a like '%' || v_text || '%' or k.r like '%' || v_text || '%'))
                        or (lower(_search_type) <> 'keyword' and (k.a like '%' || v_text || '%' or k.r like '%' || v_text || '%'
                                                                  or v_text like k.a || '%' or v_text like k.r || '%'))
                     order by (k.a = v_text or k.r = v_text) desc, length(k.a), g.nid
                     limit 20;
    end if;
end $$;

-- route distance: a stored route whose ends lie within 100 m of the trip's, else the straight line
create or replace function srv_route(_sx double precision, _sy double precision, _gx double precision, _gy double precision)
returns table (distance int, duration int, source text) language sql stable as $$
    select * from (
        select r.distance, r.duration, 'route'::text
        from map_route r
        where srv_distance_m(_sx, _sy, r.src_x, r.src_y) <= 100 and srv_distance_m(_gx, _gy, r.dst_x, r.dst_y) <= 100
        order by srv_distance_m(_sx, _sy, r.src_x, r.src_y) + srv_distance_m(_gx, _gy, r.dst_x, r.dst_y)
        limit 1) stored
    union all
    select round(srv_distance_m(_sx, _sy, _gx, _gy))::int, round(srv_distance_m(_sx, _sy, _gx, _gy) / 5.5)::int, 'line'
    where not exists (select 1 from map_route r
                      where srv_distance_m(_sx, _sy, r.src_x, r.src_y) <= 100 and srv_distance_m(_gx, _gy, r.dst_x, r.dst_y) <= 100)
$$;

-- a card gateway's answer to a stored top-up request: approval credits the amount to the shop's cash
create or replace function srv_pg_request_settle(_request_id bigint, _gateway text, _approve boolean, _message text)
returns table (result_code int, result_message text) language plpgsql as $$
declare
    v_req pg_card_pay_request%rowtype;
begin
    select * into v_req from pg_card_pay_request where request_id = _request_id for update;
    if v_req.request_id is null then
        return query select 0, '결제 요청 정보가 없습니다.'::text;
        return;
    end if;
    if v_req.state_cd <> 0 then
        return query select 0, '이미 처리된 결제 요청입니다.'::text;
        return;
    end if;
    update pg_card_pay_request set state_cd = case when _approve then 1 else 9 end, gateway = _gateway,
           result_message = _message, upd_datetime = now()
    where request_id = _request_id;
    if _approve then
        update shop set shop_cash_amount = shop_cash_amount + v_req.amount where shop_id = v_req.shop_id;
    end if;
    return query select case when _approve then 1 else 0 end, _message;
end $$;

-- account-holder check against the stored accounts
create or replace function srv_bank_account_check(_bank_name text, _account_num text, _account_name text)
returns table (result_code text, result_message text, account_name text) language sql stable as $$
    select case when a.nid is null then '4001'
                when replace(a.account_name, ' ', '') = replace(coalesce(_account_name, ''), ' ', '') then '0000'
                else '4002' end,
           case when a.nid is null then '계좌 정보를 찾을 수 없습니다. 은행과 계좌번호를 확인해 주십시오.'
                when replace(a.account_name, ' ', '') = replace(coalesce(_account_name, ''), ' ', '') then '예금주가 확인되었습니다.'
                else '예금주명이 일치하지 않습니다.' end,
           coalesce(a.account_name, '')
    from (select 1) one
    left join bank_account a on a.bank_name = _bank_name
                            and regexp_replace(a.account_num, '[^0-9]', '', 'g') = regexp_replace(coalesce(_account_num, ''), '[^0-9]', '', 'g')
$$;
