-- Reference and sample data, run by the program on an empty database after the schema is made from the mappings.

INSERT INTO region (id, name, code) VALUES
    (1, 'Далдения', 14);

INSERT INTO inspectorate (id, name, ismain, region_id) VALUES
    (1, 'Инспекция гостехнадзора Далдении', true, 1),
    (2, 'Инспекция гостехнадзора Северного района', false, 1);

INSERT INTO inspector (id, fullname, inspectorate_id) VALUES
    (1, 'Иванов Пётр Сергеевич', 1),
    (2, 'Смирнова Анна Викторовна', 2);

-- Identity sequences continue after the ids given above.
DO $$
DECLARE t record;
BEGIN
    FOR t IN SELECT table_name FROM information_schema.columns
             WHERE table_schema = 'public' AND column_name = 'id' AND column_default LIKE 'nextval%'
    LOOP
        EXECUTE format('SELECT setval(pg_get_serial_sequence(%L, ''id''), (SELECT coalesce(max(id), 0) + 1 FROM %I), false)',
            t.table_name, t.table_name);
    END LOOP;
END $$;
