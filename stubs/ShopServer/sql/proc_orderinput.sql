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

-- flat delivery fee of the caller's shop for an order whose destination has no coordinates: the
-- company's basic fee
create or replace function csp_Shop_None_Arv_xy_CostGet(_login_key text, _shop_id int default 0)
returns table (none_arv_xy_cost int) language sql stable as $$
    select c.basic_order_cost
    from login_session_get(_login_key) ls
    join shop s on s.shop_id = ls.shop_id
    join company c on c.company_id = s.company_id
$$;

-- delivery fee of the caller's shop from the departure to the destination: the base fee of the stored
-- delivery area holding the destination (else the company's basic fee) for the first kilometre and its additional fee for each further 500 m of straight-line distance
create or replace function csp_Shop_OrderDeliveryCostGet4(_login_key text, _customer_cost int default 0,
    _shop_id int default 0, _dpt_locate_crypt_x double precision default 0, _dpt_locate_crypt_y double precision default 0,
    _arv_locate_crypt_x double precision default 0, _arv_locate_crypt_y double precision default 0,
    _arv_locate_level_0_code int default 0, _arv_locate_level_1_code int default 0, _arv_locate_level_2_code int default 0,
    _arv_locate_level_3_code int default 0, _arv_locate_name text default '', _arv_locate_address text default '',
    _arv_locate_alternative_address text default '', _arv_locate_memo text default '', _delivery_distance int default 0,
    _calculate_info_flag int default 0)
returns table (delivery_cost int, delivery_cost_tax_amount int, delivery_distance int, delivery_ratio_distance int,
    cost_info_message text, in_additional_cost_amount int, in_additional_cost_memo text,
    in_additional_company_support_amount int, in_additional_shop_order_fee int, shop_order_fee int,
    shop_cost_company_take_amount int, calculate_info_flag int)
language sql stable as $$
    select v.cost, round(v.cost * 0.1)::int, v.dist, v.dist,
           format('기본 %s원 + 추가 %s원 (%s m)', b.cost, v.cost - b.cost, v.dist),
           0, ''::text, 0, 0, c.basic_shop_order_fee, 0, coalesce(_calculate_info_flag, 0)
    from login_session_get(_login_key) ls
    join shop s on s.shop_id = ls.shop_id
    join company c on c.company_id = s.company_id
    cross join lateral (select round(srv_distance_m(_dpt_locate_crypt_x, _dpt_locate_crypt_y,
                                                    _arv_locate_crypt_x, _arv_locate_crypt_y))::int as dist) d
    -- the base fee of the stored delivery area holding the arrival address, else the company's basic fee
    cross join lateral (select coalesce((select l.delivery_cost from company_delivery_locate l
                                         where l.company_id = c.company_id and l.arv_locate_name <> ''
                                           and (coalesce(_arv_locate_address, '') like l.arv_locate_name || '%'
                                                or coalesce(_arv_locate_alternative_address, '') like l.arv_locate_name || '%')
                                         order by length(l.arv_locate_name) desc limit 1), c.basic_order_cost) as cost) b
    cross join lateral (select d.dist,
                               b.cost + c.basic_order_additional_cost
                                   * greatest(0, ceil((d.dist - 1000) / 500.0))::int as cost) v
$$;

-- the seed shop's link key of the delivery app's PC link (stubs/BaeminFeed), so that the link can start
update shop set baemin_dll_link_key = 'BAEMIN-LINK-0001' where shop_id = 1 and coalesce(baemin_dll_link_key, '') = '';
