-- Reference and sample data, run by the program on an empty database after the schema is made from the mappings.

INSERT INTO region (id, name, code) VALUES
    (1, 'Далдения', 14);

INSERT INTO inspectorate (id, name, ismain, region_id) VALUES
    (1, 'Инспекция гостехнадзора Далдении', true, 1),
    (2, 'Инспекция гостехнадзора Северного района', false, 1);

INSERT INTO inspector (id, fullname, inspectorate_id) VALUES
    (1, 'Иванов Пётр Сергеевич', 1),
    (2, 'Смирнова Анна Викторовна', 2);

INSERT INTO inspectorright (inspector_id, objectname, code)
SELECT i.id, o.name, c.code
FROM inspector i
CROSS JOIN (VALUES ('EducationDocumentType'), ('ReasonIssued'), ('CertificateSpecialMark'), ('CertificateFinally')) o (name)
CROSS JOIN (VALUES ('IN'), ('UP'), ('DL')) c (code);

INSERT INTO regionoption (id, number, name, valuedata) VALUES
    (1, 96, 'Особые отметки ведут инспекции (0) или главная инспекция (1)', '1');

INSERT INTO educationdocumenttype (id, name) VALUES
    (1, 'Свидетельство о профессиональном обучении'),
    (2, 'Диплом о среднем профессиональном образовании'),
    (3, 'Удостоверение о повышении квалификации');

INSERT INTO reasonissued (id, name) VALUES
    (1, 'Первичное получение'),
    (2, 'Замена в связи с истечением срока'),
    (3, 'Утеря'),
    (4, 'Открытие новой категории');

INSERT INTO certificatefinally (id, name) VALUES
    (1, 'Экзамен сдан'),
    (2, 'Выдать удостоверение');

INSERT INTO certificatespecialmark (id, name, inspectorate_id) VALUES
    (1, 'Медицинские ограничения', 1),
    (2, 'Управление в очках', 1),
    (3, 'Только с ручным управлением', 2);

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
