-- Stands in for the back-end's login-path procedures (called through w_sp/getDataTable).

-- the login fields of the caller's session; no row when the key is unknown or not certified
create or replace function csp_ShopUser_LoginInfoGet(_login_key text)
returns setof login_info language sql as $$
    update login_session set last_datetime = now() where login_key = _login_key and state_cd = 1;
    select i.* from srv_login_info(_login_key) i
    where exists (select 1 from login_session where login_key = _login_key and state_cd = 1)
$$;

-- called by the version check before the update dialog: the session stays, since skipping an optional
-- update goes on to the main window with the same key (an update exits, a failed check logs in anew)
create or replace function csp_CompanyUser_LoginInfoDel(_login_key text)
returns void language sql as $$
    select
$$;

-- asks for this PC's certification for the user of a session that waits for it (login_encrypt_key 21)
create or replace function csp_CompanyUserPcCertify_Request(_login_key text)
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_session login_session%rowtype;
    v_nid bigint;
begin
    select * into v_session from login_session where login_key = _login_key;
    if v_session.login_key is null then
        return query select 0, 0::bigint, '로그인 정보가 없습니다. 다시 로그인해 주십시오.'::text;
        return;
    end if;
    if v_session.state_cd <> 2 then
        return query select 0, 0::bigint, '인증이 필요하지 않은 PC입니다.'::text;
        return;
    end if;
    select nid into v_nid from company_user_pc_certify where user_id = v_session.user_id and state_cd = 0;
    if v_nid is not null then
        return query select 1, v_nid, '이미 인증 요청 중입니다. 관리 업체의 승인 후 다시 로그인해 주십시오.'::text;
        return;
    end if;
    insert into company_user_pc_certify (login_key, user_id, shop_id) values (_login_key, v_session.user_id, v_session.shop_id)
    returning nid into v_nid;
    delete from login_session where login_key = _login_key;
    return query select 1, v_nid, 'PC 인증 요청이 접수되었습니다. 관리 업체의 승인 후 다시 로그인해 주십시오.'::text;
end $$;
