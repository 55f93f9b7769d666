-- Stands in for the back-end's database: the tables behind the stand-in's web services and stored
-- procedures. ShopServer loads it (then seed.sql) when the schema is absent or either file changed, after
-- dropping the old schema. Other sql/*.sql files (procedures: CREATE OR REPLACE FUNCTION, and tables they
-- add: CREATE TABLE IF NOT EXISTS) run on every start in name order; restart the stand-in to load them
-- (stubs/ShopServer/start.sh --restart). A procedure file that needs more columns on the tables here adds
-- them with ALTER TABLE ... ADD COLUMN IF NOT EXISTS; its own seed rows use ON CONFLICT DO NOTHING. Procedure functions are named like the client's procedures (lower-cased by
-- PostgreSQL) and take the client's parameter names without '@'; "result rows" have the columns
-- result_code int, result_value bigint, result_message text.

-- settings the server writes at start (sync_server_port, schema_hash) and tests change (billing_approve)
create table srv_setting (
    name  text primary key,
    value text not null default ''
);

-- brand service: /v1/rest/where (by app_key) and /v1/rest/brand (by brand_code and app type)
create table brand (
    app_key         text primary key,
    brand_code      text not null unique,
    app_type_cd     text not null default 'shp-pc',
    b_state         text not null default '1',
    b_name          text not null default '',
    b_img           text not null default '',
    b_tel           text not null default '',
    b_copy          text not null default '',
    b_rest          text not null default '',
    b_remote        text not null default '',
    b_notify        text not null default '',
    encrypt_key     text not null default '',
    is_dev_mode     text not null default '0',
    host_enviroment text not null default '',
    b_files         text not null default '',
    b_third         text not null default ''
);

-- w_sp/getAppVersion.aspx: the version stored for the app type
create table app_version (
    app_type_cd text primary key,
    version     int not null,
    skip        int not null default 0
);

create table company (
    company_id                      serial primary key,
    state_cd                        int not null default 1,
    company_level_0_id              int not null default 0,
    company_level_1_id              int not null default 0,
    company_level_2_id              int not null default 0,
    company_level_3_id              int not null default 0,
    company_level_4_id              int not null default 0,
    company_parent_id               int not null default 0,
    company_type_cd                 int not null default 0,
    company_level_cd                int not null default 0,
    extra_flag                      int not null default 0,
    reg_datetime                    timestamp not null default now(),
    company_name                    text not null default '',
    company_public_name             text not null default '',
    compnay_num                     text not null default '',
    manager_name                    text not null default '',
    manager_contact_num             text not null default '',
    manager_email                   text not null default '',
    tel_num                         text not null default '',
    tel_counselling_num             text not null default '',
    fax_num                         text not null default '',
    homepage                        text not null default '',
    locate_level_0_code             int not null default 0,
    locate_level_1_code             int not null default 0,
    locate_level_2_code             int not null default 0,
    locate_level_3_code             int not null default 0,
    locate_crypt_x                  double precision not null default 0,
    locate_crypt_y                  double precision not null default 0,
    locate_address                  text not null default '',
    locate_alternative_address      text not null default '',
    customer_point_save_type_cd     int not null default 0,
    customer_point_save_amount      int not null default 0,
    customer_point_save_measure     int not null default 0,
    customer_point_min_use_amount   int not null default 0,
    basic_order_time                int not null default 0,
    basic_order_cost                int not null default 0,
    basic_order_additional_cost     int not null default 0,
    basic_order_support_cost        int not null default 0,
    basic_shop_order_fee            int not null default 0,
    basic_shop_order_fee_measure    int not null default 0,
    basic_driver_order_fee          int not null default 0,
    prog_fee_to_company_level_0     int not null default 0,
    prog_fee_to_company_level_1     int not null default 0,
    prog_fee_to_company_level_2     int not null default 0,
    prog_fee_to_company_level_3     int not null default 0,
    prog_fee_to_company_level_4     int not null default 0,
    prog_fee_to_parent              int not null default 0,
    account_bank_code               text not null default '',
    account_bank_name               text not null default '',
    account_num                     text not null default '',
    account_person_name             text not null default '',
    keyphone_recv_line_num          text not null default '',
    keyphone_send_line_num          text not null default '',
    message_service_type_cd         int not null default 0,
    message_service_config_flag     int not null default 0,
    message_service_cost_pay_type   int not null default 0,
    message_service_callback_num    text not null default '',
    memo                            text not null default '',
    login_option_flag               int not null default 0,
    order_additional_cost_flag      int not null default 0,
    order_obtain_flag               int not null default 0,
    order_notify_flag               int not null default 0,
    order_notify_memo               text not null default '',
    operating_time_is_use           int not null default 0,
    operating_time_f                int not null default 0,
    operating_time_t                int not null default 0,
    company_config_flag             int not null default 0,
    company_config_extend_flag      int not null default 0,
    company_order_config_flag       int not null default 0,
    driver_reorder_penalty_type_cd  int not null default 0,
    driver_reorder_penalty_count    int not null default 0,
    driver_reorder_penalty_point    int not null default 0,
    driver_config_flag              int not null default 0,
    driver_order_listup_delay_sec   int not null default 0,
    driver_order_click_lock_sec     int not null default 0,
    driver_order_show_max_count     int not null default 0,
    shop_cash_under_alert_amount    int not null default 0,
    shop_config_flag                int not null default 0,
    biz_name                        text not null default '',
    biz_num                         text not null default '',
    biz_type                        text not null default '',
    biz_condition                   text not null default '',
    biz_ceo_name                    text not null default '',
    biz_ceo_gender_type             int not null default 0,
    biz_ceo_birthdate               text not null default '',
    biz_email                       text not null default '',
    cash_point_amount               bigint not null default 0,
    prog_point_amount               int not null default 0,
    geo_api_key                     text not null default ''
);

create table shop (
    shop_id                         serial primary key,
    company_id                      int not null references company,
    shop_biz_person_id              int not null default 0,
    shop_biz_person_type_cd         int not null default 0,
    state_cd                        int not null default 1,
    shop_type_cd                    int not null default 0,
    shop_name                       text not null default '',
    shop_config_flag                int not null default 0,
    tel_num                         text not null default '',
    fax_num                         text not null default '',
    mobile_num                      text not null default '',
    email                           text not null default '',
    homepage                        text not null default '',
    locate_level_0_code             text not null default '',
    locate_level_0_name             text not null default '',
    locate_level_1_code             text not null default '',
    locate_level_1_name             text not null default '',
    locate_level_2_code             text not null default '',
    locate_level_2_name             text not null default '',
    locate_level_3_code             text not null default '',
    locate_level_3_name             text not null default '',
    locate_crypt_x                  double precision not null default 0,
    locate_crypt_y                  double precision not null default 0,
    locate_name                     text not null default '',
    locate_address                  text not null default '',
    locate_alternative_address      text not null default '',
    locate_memo                     text not null default '',
    locate_person_memo              text not null default '',
    memo                            text not null default '',
    shop_management_group_id        int not null default 0,
    shop_cash_amount                int not null default 0,
    shop_mileage_amount             int not null default 0,
    biz_num                         text not null default '',
    biz_name                        text not null default '',
    biz_type                        text not null default '',
    biz_condition                   text not null default '',
    biz_ceo_name                    text not null default '',
    biz_ceo_phone_num               text not null default '',
    biz_ceo_gender_type             int not null default 0,
    biz_ceo_birthdate               text not null default '',
    biz_email                       text not null default '',
    van_type_name                   text not null default '',
    van_company_name                text not null default '',
    van_terminal_id                 text not null default '',
    account_bank_name               text not null default '',
    account_num                     text not null default '',
    account_person_name             text not null default '',
    vaccount_bank_name              text not null default '',
    vaccount_num                    text not null default '',
    shop_card_charge_agency_cd      int not null default 0,
    banktransfer_agency_cd          int not null default 0,
    shop_order_request_time_flag    int not null default 0,
    order_list_open_time            int not null default 0,
    order_resend_reject_time        int not null default 0,
    online_shop_name                text not null default '',
    online_shop_url                 text not null default '',
    online_shop_image_url           text not null default '',
    baemin_dll_link_key             text not null default '',
    extern_authcode                 text not null default '',
    first_datetime                  timestamp not null default now(),
    last_datetime                   timestamp not null default now()
);

-- the shop's login users (w_sp/reqLogin.aspx)
create table shop_user (
    user_id          serial primary key,
    shop_id          int not null references shop,
    login_id         text not null unique,
    login_pw         text not null,
    user_name        text not null default '',
    state_cd         int not null default 1,      -- 1 active; anything else refuses the login
    login_extra_flag int not null default 0,
    pc_certify_need  int not null default 0,      -- 1: this user's PCs must be certified first (login_encrypt_key 21)
    reg_datetime     timestamp not null default now()
);

-- login sessions; the key names the company, shop and user
create table login_session (
    login_key     text primary key,
    user_id       int not null references shop_user,
    shop_id       int not null,
    company_id    int not null,
    app_key       text not null default '',
    app_version   int not null default 0,
    state_cd      int not null default 1,         -- 1 logged in, 2 waiting for PC certification
    reg_datetime  timestamp not null default now(),
    last_datetime timestamp not null default now()
);

create table company_user_pc_certify (
    nid          bigserial primary key,
    login_key    text not null,
    user_id      int not null,
    shop_id      int not null,
    state_cd     int not null default 0,          -- 0 requested, 1 approved, 9 refused
    reg_datetime timestamp not null default now()
);

create table driver (
    driver_id                    serial primary key,
    company_id                   int not null references company,
    driver_name                  text not null default '',
    driver_gender_type           int not null default 0,
    driver_social_num            text not null default '',
    driver_num                   text not null default '',
    driver_contact_num           text not null default '',
    device_name                  text not null default '',
    memo                         text not null default '',
    virtual_account              text not null default '',
    account_bank_name            text not null default '',
    account_num                  text not null default '',
    account_person_name          text not null default '',
    driver_withdraw_min_remain   int not null default 0,
    driver_withdraw_flag         int not null default 0,
    license_type_cd              int not null default 0,
    license_num                  text not null default '',
    car_type_cd                  int not null default 0,
    car_num                      text not null default '',
    bohum_num                    text not null default '',
    bohum_begin_datetime         timestamp,
    bohum_end_datetime           timestamp,
    driver_config_flag           int not null default 0,
    order_obtain_order_type_flag int not null default 0,
    order_obtain_flag            int not null default 0,
    paycoq_id                    text not null default '',
    paycoq_pw                    text not null default '',
    driver_picture_url           text not null default '',
    driver_cash_amount           int not null default 0,
    driver_mileage_amount        int not null default 0,
    auto_deduct_state            text not null default '',
    state_cd                     int not null default 1,
    bohum_state                  int not null default 0,
    driver_order_fee             int not null default 0,
    driver_reorder_penalty_point int not null default 0,
    order_max_running_count      int not null default 0,
    order_obtain_delay_sec       int not null default 0,
    driver_order_fee_group_id    int not null default 0,
    driver_cash_deduct_group_id  int not null default 0,
    join_datetime                timestamp not null default now(),
    work_begin_datetime          timestamp,
    work_end_datetime            timestamp,
    work_end_memo                text not null default ''
);

create table shop_product_group (
    product_group_id        serial primary key,
    shop_id                 int not null references shop,
    product_group_parent_id int not null default 0,
    product_group_name      text not null default '',
    product_group_memo      text not null default '',
    view_seq                int not null default 0
);

create table shop_product (
    product_id        serial primary key,
    shop_id           int not null references shop,
    product_parent_id int not null default 0,
    product_type      int not null default 0,
    product_group_id  int not null default 0,
    product_name      text not null default '',
    product_price     int not null default 0,
    discount_percent  int not null default 0,
    discount_amount   int not null default 0,
    product_color     int not null default 0,
    product_memo      text not null default '',
    view_seq          int not null default 0,
    image_url         text not null default '',
    keyword_00        text not null default '',
    keyword_01        text not null default '',
    keyword_02        text not null default '',
    keyword_03        text not null default '',
    keyword_04        text not null default '',
    extra_flag        int not null default 0
);

create table shop_product_option (
    product_option_id serial primary key,
    shop_id           int not null references shop,
    shop_product_id   int not null,
    option_name       text not null default '',
    option_price      int not null default 0,
    memo              text not null default ''
);

-- the company's delivery areas (dong list of the address picker)
create table company_delivery_locate (
    nid                      serial primary key,
    company_id               int not null references company,
    locate_name              text not null default '',
    arv_locate_name          text not null default '',
    locate_lng               double precision not null default 0,
    locate_lat               double precision not null default 0,
    arv_locate_level_1_code  int not null default 0,
    arv_locate_level_2_code  int not null default 0,
    arv_locate_level_3_code  int not null default 0,
    delivery_cost            int not null default 0
);

-- geocoding (map/WebGeoAPIV2_1.aspx) answers from these stored addresses
create table geo_address (
    nid            serial primary key,
    name           text not null default '',
    address        text not null default '',
    road_address   text not null default '',
    address_detail text not null default '',
    longitude      double precision not null,
    latitude       double precision not null,
    source_type    text not null default 'DB'
);

-- stored route distances (map/WebMapDirectionAPI.aspx); other trips get the straight-line distance
create table map_route (
    nid      serial primary key,
    src_x    double precision not null,
    src_y    double precision not null,
    dst_x    double precision not null,
    dst_y    double precision not null,
    distance int not null,                         -- metres
    duration int not null                          -- seconds
);

-- files served under the files base, e.g. upload/order_done/files/{name} (delivery photos)
create table file_store (
    path         text primary key,
    content_type text not null default 'application/octet-stream',
    data         bytea not null,
    reg_datetime timestamp not null default now()
);

-- w_sp/regOrderInputRawData.aspx uploads
create table order_input_raw_data (
    nid             bigserial primary key,
    login_key       text not null default '',
    shop_id         int not null default 0,
    port_tag        text not null default '',
    raw_data        bytea not null,
    print_port_name text not null default '',
    is_foreground   text not null default '',
    reg_datetime    timestamp not null default now()
);

-- bank accounts known to the account-holder check ({third}/verify/bankaccountname/v1/validate)
create table bank_account (
    nid          serial primary key,
    bank_name    text not null,
    account_num  text not null,
    account_name text not null
);

-- card top-up requests (saved by the csp_PgCardPay*_ObjSave procedures, settled by the gateways):
-- state_cd 0 requested, 1 approved (amount credited to the shop), 9 declined
create table pg_card_pay_request (
    request_id     bigserial primary key,
    shop_id        int not null,
    req_agency_cd  int not null default 0,
    req_type_code  text not null default '',
    amount         int not null default 0,
    state_cd       int not null default 0,
    gateway        text not null default '',
    result_message text not null default '',
    reg_datetime   timestamp not null default now(),
    upd_datetime   timestamp
);

-- job logs pushed to the shop programs by the sync server (NOTIFY joblog, payload job_id)
create table joblog (
    job_id             bigserial primary key,
    job_target         int not null default 0,
    job_type           int not null,
    company_level_0_id int not null default 0,
    company_level_1_id int not null default 0,
    company_level_2_id int not null default 0,
    company_level_3_id int not null default 0,
    company_level_4_id int not null default 0,
    company_parent_id  int not null default 0,
    company_id         int not null default 0,
    shop_id            int not null default 0,
    data_key           bigint not null default 0,
    data               int[] not null default '{0,0,0,0,0,0,0,0,0,0}',
    reg_datetime       timestamp not null default now()
);

-- the login fields (w_sp/reqLogin.aspx reply, csp_ShopUser_LoginInfoGet row): the client's ObjLoginUser names
create type login_info as (
    login_unique_key text, login_encrypt_key int, login_result_message text, login_last_error text,
    login_extra_flag int, shop_id int, shop_name text, company_id int, company_name text, company_tel_num text,
    company_user_name text, company_level_0_id int, company_level_1_id int, company_level_2_id int,
    company_level_3_id int, company_level_4_id int, db_ip text, db_port int, db_name text, db_user text,
    db_pwd text, sync_server_ip text, sync_server_port int, "geoApiKey" text, app_title text,
    baemin_dll_link_key text, extern_authcode text, online_shop_name text, online_shop_url text,
    online_shop_image_url text, order_resend_reject_time int, "shopManagerGroupId" int, login_id text
);
