create table if not exists sys_customer (customer_id int, customer_code text, customer_name text, enabled char(1));
create table if not exists sys_model (ruid int, model_id int, model_name text, customer_id int, enabled char(1));
