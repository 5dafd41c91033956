DROP TABLE IF EXISTS pc;
CREATE TABLE pc (id serial PRIMARY KEY, name text, place text);
