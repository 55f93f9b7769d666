-- Procedures of the external order input (printer-output parsing, delivery-app link): the duplicate
-- check an incoming external order goes through before it is registered.

-- result code 1 when the caller's shop already has an order of the same link flag and external key
create or replace function csp_Order_isHaveSameExternOrder(_login_key text, _order_flag int default 0,
    _extern_data_string text default '')
returns table (result_code int, result_value bigint, result_message text) language plpgsql as $$
declare
    v_session login_session%rowtype;
    v_order_id bigint;
begin
    select * into v_session from login_session_get(_login_key);
    if v_session.login_key is null then
        return query select 0, 0::bigint, '로그인 정보가 없습니다. 다시 로그인해 주십시오.'::text;
        return;
    end if;
    select o.order_id into v_order_id from orders o
    where o.shop_id = v_session.shop_id and o.order_flag = coalesce(_order_flag, 0)
      and o.extern_data_string = coalesce(_extern_data_string, '') and coalesce(_extern_data_string, '') <> ''
    order by o.order_id desc limit 1;
    if v_order_id is null then
        return query select 0, 0::bigint, ''::text;
    else
        return query select 1, v_order_id, '이미 등록된 연동 주문입니다.'::text;
    end if;
end $$;
