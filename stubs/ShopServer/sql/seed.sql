-- Stands in for the back-end's data: one brand whose app key the shop program knows, one agency company
-- (under a head company), one shop with its login users, riders, menu, delivery areas, addresses for
-- geocoding, bank accounts and one delivery photo. Loaded once, after schema.sql.

insert into srv_setting (name, value) values ('billing_approve', '0'), ('sync_server_port', '0');

insert into brand (app_key, brand_code, app_type_cd, b_state, b_name, b_img, b_tel, b_copy, b_rest, b_remote,
                   b_notify, encrypt_key, is_dev_mode, host_enviroment, b_files, b_third)
values ('EB19CA8A-CED8-44C4-83A2-5742492D19C6', 'BELVITO', 'shp-pc', '1', '벨비토 배달', '', '1588-0000',
        'Copyright (c) Belvito Delivery. All rights reserved.', 'https://rest.shopapi.example/rest',
        'https://remote.shopapi.example/help', '', '', '0', '', 'https://files.shopfiles.example',
        'https://third.shopapi.example');

insert into app_version (app_type_cd, version, skip) values ('shp-pc', 1211, 0);

insert into company (company_id, company_level_0_id, company_level_1_id, company_parent_id, company_level_cd,
                     company_name, company_public_name, tel_num, locate_crypt_x, locate_crypt_y, locate_address,
                     biz_name, biz_num, biz_ceo_name)
values (1, 1, 0, 0, 0, '벨비토 본사', '벨비토', '025001000', 126.9780, 37.5665, '서울 중구 세종대로 110',
        '벨비토(주)', '110-81-00001', '최본사');

insert into company (company_id, company_level_0_id, company_level_1_id, company_parent_id, company_level_cd,
                     company_name, company_public_name, tel_num, tel_counselling_num, manager_name, manager_contact_num,
                     locate_crypt_x, locate_crypt_y, locate_address, basic_order_cost, basic_shop_order_fee,
                     basic_driver_order_fee, account_bank_name, account_num, account_person_name,
                     company_config_flag, company_order_config_flag, shop_cash_under_alert_amount,
                     biz_name, biz_num, biz_ceo_name, geo_api_key, cash_point_amount)
values (2, 1, 2, 1, 1, '강남 배달대행', '강남배달', '025551234', '025551235', '박관리', '01020003000',
        127.0330, 37.4995, '서울 강남구 테헤란로 129', 3500, 300, 2800, '국민은행', '123401-04-567890', '강남배달',
        0, 12, 10000, '강남배달(주)', '220-81-12345', '박대표', 'GEO-7F3A9C21', 1200000);
select setval('company_company_id_seq', 2);

-- shop_config_flag EXPORT_EXCEL (1): the shop's tax-data and customer pages (통계) offer their Excel export
insert into shop (shop_id, company_id, shop_name, tel_num, mobile_num, locate_level_0_name, locate_level_1_name,
                  locate_level_2_name, locate_crypt_x, locate_crypt_y, locate_name, locate_address,
                  locate_alternative_address, biz_num, biz_name, biz_ceo_name, biz_ceo_phone_num, shop_cash_amount,
                  account_bank_name, account_num, account_person_name, vaccount_bank_name, vaccount_num,
                  shop_card_charge_agency_cd, online_shop_name, online_shop_url, shop_config_flag)
values (1, 2, '벨비토 치킨 역삼점', '025617777', '01077771234', '서울', '강남구', '역삼동', 127.0365, 37.5006,
        '벨비토 치킨 역삼점', '서울 강남구 역삼동 736-1', '서울 강남구 논현로 508', '220-12-34567', '벨비토 치킨 역삼점',
        '이점주', '01077771234', 50000, '신한은행', '110-234-567890', '이점주', '우리은행', '1002345678901',
        7, '', '', 1);
select setval('shop_shop_id_seq', 1);

insert into shop_user (shop_id, login_id, login_pw, user_name, pc_certify_need)
values (1, 'shop01', '1234', '이점주', 0),
       (1, 'shop02', '1234', '김직원', 1);

insert into driver (company_id, driver_name, driver_num, driver_contact_num, car_type_cd, car_num, account_bank_name,
                    account_num, account_person_name, driver_cash_amount, driver_order_fee)
values (2, '정기사', 'D-101', '01031000001', 1, '서울12가3456', '농협은행', '301-1111-2222-31', '정기사', 32000, 2800),
       (2, '한기사', 'D-102', '01031000002', 1, '서울34나5678', '국민은행', '654302-01-111222', '한기사', 18000, 2800),
       (2, '오기사', 'D-103', '01031000003', 2, '서울56다7890', '하나은행', '351-910011-22207', '오기사', 5000, 2800);

insert into shop_product_group (shop_id, product_group_parent_id, product_group_name, view_seq)
values (1, 0, '치킨', 1), (1, 0, '사이드', 2), (1, 0, '음료', 3);

insert into shop_product (shop_id, product_group_id, product_type, product_name, product_price, product_color, view_seq)
values (1, 1, 0, '후라이드 치킨', 18000, -1, 1),
       (1, 1, 0, '양념 치킨', 19000, -1, 2),
       (1, 1, 0, '반반 치킨', 19000, -1, 3),
       (1, 2, 1, '치즈볼', 5000, -1, 4),
       (1, 2, 1, '감자튀김', 4000, -1, 5),
       (1, 3, 1, '콜라 1.25L', 2500, -1, 6);

insert into shop_product_option (shop_id, shop_product_id, option_name, option_price)
values (1, 1, '순살 변경', 2000), (1, 2, '순살 변경', 2000), (1, 2, '매운맛', 0);

insert into company_delivery_locate (company_id, locate_name, arv_locate_name, locate_lng, locate_lat,
                                     arv_locate_level_1_code, arv_locate_level_2_code, arv_locate_level_3_code, delivery_cost)
values (2, '역삼동', '서울 강남구 역삼동', 127.0366, 37.5004, 11, 680, 10100, 3500),
       (2, '삼성동', '서울 강남구 삼성동', 127.0557, 37.5142, 11, 680, 10500, 4000),
       (2, '논현동', '서울 강남구 논현동', 127.0283, 37.5110, 11, 680, 10800, 4000),
       (2, '대치동', '서울 강남구 대치동', 127.0627, 37.4994, 11, 680, 10600, 4500),
       (2, '도곡동', '서울 강남구 도곡동', 127.0436, 37.4880, 11, 680, 11800, 4500),
       (2, '서초동', '서울 서초구 서초동', 127.0186, 37.4918, 11, 650, 10800, 5000);

insert into geo_address (name, address, road_address, address_detail, longitude, latitude)
values ('벨비토 치킨 역삼점', '서울 강남구 역삼동 736-1', '서울 강남구 논현로 508', '', 127.0365, 37.5006),
       ('역삼역', '서울 강남구 역삼동 804', '서울 강남구 테헤란로 156', '', 127.0366, 37.5006),
       ('강남파이낸스센터', '서울 강남구 역삼동 737', '서울 강남구 테헤란로 152', '', 127.0363, 37.5000),
       ('역삼 래미안', '서울 강남구 역삼동 754', '서울 강남구 역삼로 310', '', 127.0440, 37.4968),
       ('삼성역', '서울 강남구 삼성동 172-66', '서울 강남구 테헤란로 538', '', 127.0631, 37.5088),
       ('코엑스', '서울 강남구 삼성동 159', '서울 강남구 영동대로 513', '', 127.0590, 37.5118),
       ('논현역', '서울 강남구 논현동 279-29', '서울 강남구 학동로 102', '', 127.0214, 37.5109),
       ('대치 은마아파트', '서울 강남구 대치동 316', '서울 강남구 삼성로 212', '', 127.0633, 37.4993),
       ('도곡 타워팰리스', '서울 강남구 도곡동 467', '서울 강남구 언주로 30길 56', '', 127.0550, 37.4880),
       ('서초 교대역', '서울 서초구 서초동 1685-1', '서울 서초구 서초대로 294', '', 127.0140, 37.4934),
       ('강남역', '서울 강남구 역삼동 858', '서울 강남구 강남대로 396', '', 127.0276, 37.4979),
       ('선릉역', '서울 강남구 대치동 509', '서울 강남구 테헤란로 340', '', 127.0490, 37.5045);

insert into map_route (src_x, src_y, dst_x, dst_y, distance, duration)
values (127.0365, 37.5006, 127.0590, 37.5118, 2870, 540),
       (127.0365, 37.5006, 127.0633, 37.4993, 3120, 600);

insert into bank_account (bank_name, account_num, account_name)
values ('신한은행', '110-234-567890', '이점주'),
       ('농협은행', '301-1111-2222-31', '정기사'),
       ('국민은행', '654302-01-111222', '한기사');

insert into file_store (path, content_type, data)
values ('upload/order_done/files/sample_done_1.png', 'image/png',
        decode('iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAIAAACQkWg2AAAAXklEQVR4nJXCoQ6CAABF0fs5ZLOZTHQmg4HEiDcykoFAckaiIxEIJEbks/iGd3YoPKPcPKLc3aKULlEq/1GeTlHe/qI0jlH0E6W3izJolK9tlMk6yuwryuojym4VvQAguncQx80WZAAAAABJRU5ErkJggg==', 'base64'));
