-- The tables the site reads; start.sh runs this on the database 'accounting'.
create table if not exists users (id int auto_increment primary key, name varchar(100) not null unique, password varchar(100) not null, comp_id int not null);
create table if not exists user_rights (user_id int not null, page_id int not null, can_view bool not null default 0, can_add bool not null default 0, primary key (user_id, page_id));
create table if not exists items (id int auto_increment primary key, name varchar(200) not null, comp_id int not null, cost double not null default 0, price double not null default 0);
create table if not exists units (id int auto_increment primary key, name varchar(100) not null);
create table if not exists unit_item (item_id int not null, unit_id int not null, u_val double not null default 1, primary key (item_id, unit_id));
create table if not exists currencies (name varchar(50) primary key, rate double not null default 1);
create table if not exists item_balance (item_id int not null, br_id int not null, qty double not null default 0, primary key (item_id, br_id));
create table if not exists bills (id int auto_increment primary key, xml_file varchar(255) not null);
