-- Stand-in for the Welririx host's tables: the units of measure and the property module's addresses.
create table if not exists uom (uomclass varchar(20), code varchar(10), description varchar(50), primary key (uomclass, code));

insert into uom (uomclass, code, description) values
    ('LENGTH', 'FT', 'Feet'), ('LENGTH', 'IN', 'Inches'), ('LENGTH', 'M', 'Meters'),
    ('WEIGHT', 'LB', 'Pounds'), ('WEIGHT', 'KG', 'Kilograms'),
    ('TIME', 'YR', 'Years'), ('TIME', 'MO', 'Months'),
    ('VOLUME', 'CY', 'Cubic yards'), ('VOLUME', 'GAL', 'Gallons'),
    ('AREA', 'SF', 'Square feet'), ('AREA', 'SM', 'Square meters')
on conflict do nothing;

create table if not exists address (
    addresskey serial primary key, street varchar(100), city varchar(50), state varchar(20), zip varchar(10));
