-- The Localization Editor's store: applied by the start command and CI (psql -f).
CREATE TABLE IF NOT EXISTS resource_culture (
    name varchar(20) PRIMARY KEY,
    is_default boolean NOT NULL DEFAULT false
);

CREATE TABLE IF NOT EXISTS resource_class_key (
    id smallserial PRIMARY KEY,
    class_key_name varchar(200) NOT NULL UNIQUE
);

CREATE TABLE IF NOT EXISTS resource_key (
    id serial PRIMARY KEY,
    class_key_id smallint NOT NULL REFERENCES resource_class_key (id) ON DELETE CASCADE,
    name varchar(200) NOT NULL,
    comment text,
    UNIQUE (class_key_id, name)
);

-- The default culture's row is the key's default text; another culture's row is its translation.
CREATE TABLE IF NOT EXISTS resource_value (
    resource_key_id integer NOT NULL REFERENCES resource_key (id) ON DELETE CASCADE,
    culture_name varchar(20) NOT NULL REFERENCES resource_culture (name),
    value text NOT NULL,
    PRIMARY KEY (resource_key_id, culture_name)
);
