-- Reference and sample data, run by the program on an empty database after the schema is made from the mappings.

INSERT INTO region (id, name, code) VALUES
    (1, 'Далдения', 14);

-- Print names: short (the blanks, «сдать в»), long (the permit, the person card, the exam protocol), accusative («В …»).
INSERT INTO inspectorate (id, name, ismain, region_id, code, shortprintname, longprintname, accusativeprintname, address,
                          bossname, initialbossname) VALUES
    (1, 'Инспекция гостехнадзора Далдении', true, 1, 1, 'Гостехнадзор Далдении',
        'Инспекция государственного технического надзора Далдении', 'Инспекцию гостехнадзора Далдении',
        'г. Далдень, ул. Центральная, д. 1', 'Кравцов Николай Петрович', 'Кравцов Н. П.'),
    (2, 'Инспекция гостехнадзора Северного района', false, 1, 2, 'Гостехнадзор Северного района',
        'Инспекция государственного технического надзора Северного района', 'Инспекцию гостехнадзора Северного района',
        'пос. Северный, ул. Мира, д. 10', 'Белова Ольга Ивановна', 'Белова О. И.');

INSERT INTO inspector (id, fullname, post, inspectorate_id) VALUES
    (1, 'Иванов Пётр Сергеевич', 'государственный инженер-инспектор', 1),
    (2, 'Смирнова Анна Викторовна', 'государственный инженер-инспектор', 2);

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

INSERT INTO identitydocumenttype (id, name) VALUES
    (1, 'Паспорт гражданина СССР'),
    (2, 'Заграничный паспорт гражданина РФ'),
    (3, 'Свидетельство о рождении'),
    (4, 'Удостоверение личности военнослужащего'),
    (5, 'Вид на жительство'),
    (6, 'Паспорт гражданина РФ'),
    (7, 'Паспорт иностранного гражданина');

-- Persons: 1 is clean (education documents and permits are added to him), 2 is deprived of driving rights by GIBDD,
-- 3 is under guard control, 4 has an FSSP limitation, 5 is under 16.
INSERT INTO person (id, discriminator, number, surname, firstname, middlename, birthdate, birthplace, fulladdress,
                    identitydocumenttype_id, identitydocumentnumber, identitydocumentissued, identitydocumentissuedate) VALUES
    (1, 'PhysicalPerson', 101, 'Петров', 'Иван', 'Сергеевич', '1990-03-09', 'с. Кедровое', 'г. Далдень, ул. Лесная, д. 5',
        6, '45 12 345678', 'ОВД Далденя', '2010-04-01'),
    (2, 'PhysicalPerson', 102, 'Соколов', 'Андрей', 'Викторович', '1985-07-14', 'г. Далдень', 'г. Далдень, ул. Речная, д. 12, кв. 3',
        6, '45 06 112233', 'ОВД Далденя', '2005-08-02'),
    (3, 'PhysicalPerson', 103, 'Кузнецова', 'Мария', 'Олеговна', '1978-11-02', 'пос. Северный', 'Северный район, пос. Северный, ул. Мира, д. 1',
        6, '45 03 445566', 'ОВД Северного района', '2003-12-10'),
    (4, 'PhysicalPerson', 104, 'Васильев', 'Олег', 'Николаевич', '1969-05-20', 'с. Кедровое', 'с. Кедровое, ул. Полевая, д. 7',
        6, '45 14 778899', 'ОВД Далденя', '2014-06-05'),
    (5, 'PhysicalPerson', 105, 'Федоров', 'Артём', 'Дмитриевич', '2013-08-19', 'г. Далдень', 'г. Далдень, ул. Лесная, д. 9',
        3, 'II-ДН 654321', 'Отдел ЗАГС г. Далдень', '2013-08-30');

-- Restrictions, active on any day the database is made.
INSERT INTO gibdddeprivation (id, fio, birthdate, courtordernumber, activatedate, enddate, deprivationmonthcount, deliverydate, inspectorate_id) VALUES
    (1, 'Соколов Андрей Викторович', '1985-07-14', '5-118/2026', current_date - interval '6 months', current_date + interval '12 months', 18,
        current_date - interval '6 months' + interval '3 days', 1);

INSERT INTO guardcontrol (id, person_id, startdate, enddate, reason, inspectorate_id) VALUES
    (1, 3, current_date - interval '1 month', current_date + interval '11 months', 'Запрос органа дознания', 1);

INSERT INTO utmlimitationbyfssp (id, person_id, documentnumber, startdate, enddate, note) VALUES
    (1, 4, '12345/26/14001-ИП', current_date - interval '2 months', NULL, 'Задолженность по алиментам');

INSERT INTO inspectorright (inspector_id, objectname, code)
SELECT i.id, o.name, c.code
FROM inspector i
CROSS JOIN (VALUES ('GibddDeprivation'), ('EducationDocument'), ('TimeResolutionIssueOperation')) o (name)
CROSS JOIN (VALUES ('IN'), ('UP'), ('DL')) c (code);

INSERT INTO educationdocument (id, type, number, issued, qualification, categories, issuedate, physicalperson_id, inspectorate_id) VALUES
    (1, 'Свидетельство о профессиональном обучении', 'СВ 0012345', 'Далденский аграрный техникум', 'Тракторист-машинист', 'B, C, E',
        '2008-06-27', 1, 1);

INSERT INTO regionoption (id, number, name, valuedata) VALUES
    (2, 130, 'Операции с удостоверениями только по заявлениям с портала госуслуг (1)', '0'),
    (3, 162, 'Повышенная частота запросов лишений через СМЭВ (1)', '0');

INSERT INTO inspectorright (inspector_id, objectname, code)
SELECT i.id, 'CommonCertificateOperation', c.code FROM inspector i CROSS JOIN (VALUES ('IN'), ('UP'), ('DL')) c (code);

INSERT INTO operationtype (id, name) VALUES
    (11, 'Замена удостоверения, полученного в другой инспекции'),
    (13, 'Открытие дополнительных категорий'),
    (17, 'Замена удостоверения'),
    (18, 'Выдача временного удостоверения'),
    (19, 'Выдача удостоверения'),
    (25, 'Выдача временного разрешения'),
    (31, 'Замена временного удостоверения');

-- Петров: a replaced licence (the old one in the archive), a temporary licence and temporary permits;
-- Соколов (deprived): an active licence; Васильев: a licence of the Северный район inspectorate.
INSERT INTO operation (id, discriminator, person_id, inspector_id, inspectorate_id, operationtype_id, operationdate, enddate,
                       certificateserie, certificatenumber, reasonissued, specialnotes, ai, aii, aiii, aiv, b, c, d, e, f) VALUES
    (1, 'CertificateIssueOperation', 1, 1, 1, 19, '2014-05-12', '2024-05-12', 'СВ', 100001, 'Первичное получение', NULL, false, false, false, false, true, false, false, false, false),
    (2, 'CertificateIssueOperation', 1, 1, 1, 17, '2024-05-13', '2034-05-13', 'СВ', 200002, 'Замена в связи с истечением срока', 'Управление в очках', false, false, false, false, true, true, false, false, false),
    (3, 'TempCertificateIssueOperation', 1, 1, 1, 18, '2025-02-01', '2025-08-01', 'ВУ', 300, 'Первичное получение', NULL, false, false, false, false, false, false, true, false, false),
    (4, 'CertificateIssueOperation', 2, 1, 1, 19, '2018-09-20', '2028-09-20', 'СВ', 100004, 'Первичное получение', NULL, false, false, false, false, true, true, false, false, false),
    (5, 'CertificateIssueOperation', 4, 2, 2, 19, '2019-04-02', '2029-04-02', 'СК', 100005, 'Первичное получение', NULL, false, false, false, false, false, true, false, false, false);

UPDATE operation SET medicalcertificatenumber = 'МС-' || id, medicalcertificateissued = 'ГБУЗ «Далденская ЦРБ»',
    medicalcertificateissuedate = operationdate - interval '10 days';

INSERT INTO operation (id, discriminator, operationtype_id, person_id, inspector_id, inspectorate_id, operationdate, enddate,
                       seriecertificate, numbercertificate, ai, aii, aiii, aiv, b, c, d, e, f, reasonissued, specialnotes, note) VALUES
    (101, 'TimeResolutionIssueOperation', 25, 1, 1, 1, current_date - interval '10 days', current_date + interval '50 days',
        'ВР', 42, false, false, false, false, true, true, false, false, false, 'Первичное получение', 'Медицинские ограничения', NULL),
    (102, 'TimeResolutionIssueOperation', 25, 1, 1, 1, current_date - interval '400 days', current_date - interval '340 days',
        'ВР', 17, false, false, false, false, true, false, false, false, false, 'Первичное получение', NULL, NULL);

INSERT INTO specialdocumentblock (id, serie) VALUES (101, 'ТР');

INSERT INTO specialdocument (id, number, specialdocumentblock_id) VALUES (101, 501, 101), (102, 117, 101);

INSERT INTO operationspecialdocument (id, specialdocumenttype_id, specialdocument_id, operation_id) VALUES
    (101, 3, 101, 101),
    (102, 3, 102, 102);

INSERT INTO regionoption (id, number, name, valuedata) VALUES
    (4, 90, 'Срок действия медицинской справки, месяцев', '24'),
    (5, 127, 'Печать заявления (вариант 1)', '1'),
    (6, 128, 'Печать заявления (вариант 2)', '1'),
    (7, 171, 'Печатать серии в реестре удостоверений (1)', '1');

-- A person without a licence or restrictions.
INSERT INTO person (id, discriminator, number, surname, firstname, middlename, birthdate, birthplace, fulladdress,
                    identitydocumenttype_id, identitydocumentnumber, identitydocumentissued, identitydocumentissuedate) VALUES
    (6, 'PhysicalPerson', 106, 'Морозов', 'Денис', 'Игоревич', '1996-10-14', 'г. Далдень', 'г. Далдень, ул. Садовая, д. 3',
        6, '45 16 112233', 'ОВД г. Далдень', '2016-11-01');

-- Морозов: two temporary permits, both expired.
INSERT INTO operation (id, discriminator, operationtype_id, person_id, inspector_id, inspectorate_id, operationdate, enddate,
                       seriecertificate, numbercertificate, ai, aii, aiii, aiv, b, c, d, e, f, reasonissued) VALUES
    (103, 'TimeResolutionIssueOperation', 25, 6, 1, 1, '2023-03-01', '2023-05-01', 'ВР', 18, false, false, false, false, true, false, false, false, false, 'Первичное получение'),
    (104, 'TimeResolutionIssueOperation', 25, 6, 1, 1, '2024-06-03', '2024-08-03', 'ВР', 19, false, false, false, false, true, true, false, false, false, 'Первичное получение');
INSERT INTO specialdocument (id, number, specialdocumentblock_id) VALUES (108, 118, 101), (109, 119, 101);
INSERT INTO operationspecialdocument (id, specialdocumenttype_id, specialdocument_id, operation_id) VALUES (108, 3, 108, 103), (109, 3, 109, 104);

INSERT INTO subtype (id, name) VALUES
    (1, 'Удостоверение тракториста-машиниста (тракториста)'),
    (2, 'Временное удостоверение тракториста-машиниста (тракториста)');

INSERT INTO submitteddocumenttype (id, name) VALUES
    (1, 'Паспорт гражданина Российской Федерации'), (2, 'Медицинская справка'),
    (3, 'Свидетельство о профессиональном обучении'), (4, 'Удостоверение тракториста-машиниста (тракториста)'),
    (5, 'Квитанция об уплате государственной пошлины'), (6, 'Фотография');

-- The blanks of the seeded licences.
INSERT INTO specialdocumentblock (id, serie, subtype_id) VALUES (102, 'СВ', 1), (103, 'ВУ', 2), (104, 'СК', 1);
INSERT INTO specialdocument (id, number, specialdocumentblock_id) VALUES
    (103, 200002, 102), (104, 100001, 102), (105, 300, 103), (106, 100004, 102), (107, 100005, 104);
INSERT INTO operationspecialdocument (id, specialdocumenttype_id, specialdocument_id, operation_id) VALUES
    (103, 1, 103, 2), (104, 1, 104, 1), (105, 2, 105, 3), (106, 1, 106, 4), (107, 1, 107, 5);

INSERT INTO paymentgroup (id, name) VALUES (1, 'Государственная пошлина'), (2, 'Плата за приём экзамена');
INSERT INTO paidactiontype (id, name, paymentgroup_id) VALUES
    (1, 'Выдача удостоверения тракториста-машиниста', 1), (2, 'Выдача временного удостоверения', 1), (3, 'Приём экзамена', 2);
INSERT INTO paymentdocument (id, person_id, number, paymentdate, amount) VALUES (1, 1, '000123', '2024-05-06', 3000);
INSERT INTO paidaction (id, paidactiontype_id, operation_id) VALUES (1, 1, 2);
INSERT INTO payment (id, paymentdocument_id, price, paidaction_id) VALUES (1, 1, 2000, 1);
INSERT INTO gisgmpcharge (id, uin, person_id, operation_id, purpose, amount, chargedate, ispaid) VALUES
    (1, '18814000000000000123', 1, NULL, 'Государственная пошлина за выдачу временного удостоверения', 800, current_date - interval '5 days', false);

-- Portal (EPGU) statements of Петров (person 1): a certificate issue statement asking to open category D
-- (his active certificate СВ 200002 has B and C), with one education document; a temporary certificate statement.
INSERT INTO epgucertificateissuestatement (id, pguid, person_id, ai, aii, aiii, aiv, b, c, d, e, f,
        theorydoperationofcar, theorydsafeexploitation, practiced, specialnotesd, issuereason,
        medicalcertificatenumber, medicalcertificateissued, medicalcertificateissuedate, examprotocolnumber, examprotocoldate,
        seriecertificatebefore, numbercertificatebefore, issuedcertificatebefore, issuedatecertificatebefore, categorycertificatebefore) VALUES
    (1, '2025-0001234567', 1, false, false, false, false, true, true, true, false, false,
        true, true, true, 'Управление в очках', 'Открытие новой категории',
        'МС-2025-118', 'ГБУЗ «Далденская ЦРБ»', '2025-05-20', '17', '2025-06-10',
        'СВ', '200002', 'Инспекция гостехнадзора Далдении', '2024-05-13', 'B, C');

INSERT INTO epgueducationdocument (id, epgucertificateissuestatement_id, educationdocumenttype, number, issued, issuedate, categories, qualifications) VALUES
    (1, 1, 'Удостоверение о повышении квалификации', 'УК 004512', 'Учебный центр «Агротехника»', '2025-04-30', 'D', 'Машинист бульдозера');

INSERT INTO epgutempcertificateissuestatement (id, pguid, person_id, b, c, d, e, f, issuereason,
        medicalcertificatenumber, medicalcertificateissued, medicalcertificateissuedate) VALUES
    (1, '2025-0007654321', 1, false, false, true, false, false, 'Первичное получение',
        'МС-2025-118', 'ГБУЗ «Далденская ЦРБ»', '2025-05-20');

INSERT INTO epgutempeducationdocument (id, epgutempcertificateissuestatement_id, categories, qualifications) VALUES
    (1, 1, 'D', 'Машинист бульдозера');

-- Петров's licence and temporary licence were issued on these statements: their forms show the statement button.
UPDATE operation SET epgustatement_id = '2025-0001234567' WHERE id = 2;
UPDATE operation SET epgustatement_id = '2025-0007654321' WHERE id = 3;

-- An exam result: protocol 202500017 taken at the inspectorate (no institution, so the operation keeps its last
-- five digits, "00017" -> "17"), and the examinee (Петров) with his education documents.
INSERT INTO exam (id, protocolnumber, protocoldate, institution_id) VALUES
    (1, '202500017', '2025-06-10', NULL);

INSERT INTO examinee (id, institution_id, institution_guid, educationdocumenttypename, educationdocumentcategories,
        educationdocumentqualification, medicalcertificatenumber, medicalcertificateissued, medicalcertificateissuedate) VALUES
    (1, NULL, NULL, 'Удостоверение о повышении квалификации', 'D', 'Машинист бульдозера',
        'МС-2025-118', 'ГБУЗ «Далденская ЦРБ»', '2025-05-20');

INSERT INTO examineeeducationdocument (id, examinee_id, institution_id, institution_guid, type, serie, number, issued, issuedate,
        categories, qualification) VALUES
    (1, 1, NULL, NULL, 'Свидетельство о профессиональном обучении', 'СВ', '0012345', 'Далденский аграрный техникум', '2008-06-27',
        'B, C, E', 'Тракторист-машинист'),
    (2, 1, NULL, NULL, 'Удостоверение о повышении квалификации', 'УК', '004512', 'Учебный центр «Агротехника»', '2025-04-30',
        'D', 'Машинист бульдозера');

-- Deprivation requests through the SMEV gateway: its registry (stubs/Smev/registry.txt) lists Григорьев with an
-- active deprivation and not Никитин; Орлов has no birth date to ask with. Each holds an active licence.
INSERT INTO person (id, discriminator, number, surname, firstname, middlename, birthdate, birthplace, fulladdress,
                    identitydocumenttype_id, identitydocumentnumber, identitydocumentissued, identitydocumentissuedate) VALUES
    (21, 'PhysicalPerson', 121, 'Григорьев', 'Павел', 'Андреевич', '1982-04-17', 'г. Далдень', 'г. Далдень, ул. Заречная, д. 4',
        6, '45 08 556677', 'ОВД Далденя', '2008-05-20'),
    (22, 'PhysicalPerson', 122, 'Никитин', 'Сергей', 'Юрьевич', '1988-09-30', 'с. Кедровое', 'с. Кедровое, ул. Лесная, д. 2',
        6, '45 11 998877', 'ОВД Далденя', '2011-10-12'),
    (23, 'PhysicalPerson', 123, 'Орлов', 'Виктор', 'Ильич', NULL, NULL, 'г. Далдень, ул. Садовая, д. 8',
        6, '45 02 334455', 'ОВД Далденя', '2002-03-14');

INSERT INTO operation (id, discriminator, person_id, inspector_id, inspectorate_id, operationtype_id, operationdate, enddate,
                       certificateserie, certificatenumber, reasonissued, specialnotes, ai, aii, aiii, aiv, b, c, d, e, f) VALUES
    (21, 'CertificateIssueOperation', 21, 1, 1, 19, '2020-06-02', '2030-06-02', 'СВ', 100021, 'Первичное получение', NULL, false, false, false, false, true, true, false, false, false),
    (22, 'CertificateIssueOperation', 22, 1, 1, 19, '2021-08-16', '2031-08-16', 'СВ', 100022, 'Первичное получение', NULL, false, false, false, false, true, false, false, false, false),
    (23, 'CertificateIssueOperation', 23, 1, 1, 19, '2019-04-11', '2029-04-11', 'СВ', 100023, 'Первичное получение', NULL, false, false, false, false, false, true, false, false, false);

-- The FGIS USMT registry of licences issued in other regions: Морозов's (found by his passport) and a stranger's.
INSERT INTO usmtcommoncertificateoperation (id, surname, firstname, middlename, birthdate, passportserie, passportnumber,
                                            certificateserie, certificatenumber, categories, issuedate, regionname) VALUES
    (1, 'Морозов', 'Денис', 'Игоревич', '1996-10-14', '4516', '112233', 'СА', '345678', 'B, C', '2021-07-15', 'Республика Саха (Якутия)'),
    (2, 'Ковалёв', 'Илья', 'Петрович', '1979-01-25', '0312', '445566', 'КК', '120034', 'C, D', '2019-03-04', 'Красноярский край');

INSERT INTO usmtinformationmessage (id, objectid, objecttype_id, message) VALUES
    (1, 1, 10, 'Удостоверение СА 345678 (B, C) выдано 15.07.2021 гостехнадзором Республики Саха (Якутия), действительно до 15.07.2031'),
    (2, 2, 10, 'Удостоверение КК 120034 (C, D) выдано 04.03.2019 гостехнадзором Красноярского края, действительно до 04.03.2029');

-- What the prints read: the address parts (a certificate prints region, district and city, or the whole address),
-- the exam protocols of the licences issued by exam, the conclusions, Петров's education document and submitted
-- documents with his replaced licence, the start of his temporary licence.
UPDATE person p SET region_id = 1, regiondistrict = a.district, city = a.city, village = a.village, street = a.street,
    housenumber = a.house, apartmentnumber = a.flat
FROM (VALUES (1, 'Далденский район', 'г. Далдень', NULL, 'ул. Лесная', '5', NULL),
             (2, 'Далденский район', 'г. Далдень', NULL, 'ул. Речная', '12', '3'),
             (3, 'Северный район', NULL, 'пос. Северный', 'ул. Мира', '1', NULL),
             (4, 'Далденский район', NULL, 'с. Кедровое', 'ул. Полевая', '7', NULL),
             (5, 'Далденский район', 'г. Далдень', NULL, 'ул. Лесная', '9', NULL),
             (6, 'Далденский район', 'г. Далдень', NULL, 'ул. Садовая', '3', NULL),
             (21, 'Далденский район', 'г. Далдень', NULL, 'ул. Заречная', '4', NULL),
             (22, 'Далденский район', NULL, 'с. Кедровое', 'ул. Лесная', '2', NULL),
             (23, 'Далденский район', 'г. Далдень', NULL, 'ул. Садовая', '8', NULL)) a (id, district, city, village, street, house, flat)
WHERE p.id = a.id;

UPDATE operation o SET examprotocolnumber = e.number, examprotocoldate = e.date::timestamp
FROM (VALUES (1, '7', '2014-05-06'), (4, '31', '2018-09-14'), (5, '9', '2019-03-28'),
             (21, '14', '2020-05-27'), (22, '22', '2021-08-10'), (23, '11', '2019-04-05')) e (id, number, date)
WHERE o.id = e.id;

UPDATE operation SET certificatefinally = CASE operationtype_id
    WHEN 17 THEN 'заменить удостоверение п. 38 «Правил допуска к управлению самоходными машинами…»'
    WHEN 18 THEN 'Выдать удостоверение'
    ELSE 'выдать удостоверение п.37 «Правил допуска к управлению самоходными машинами…»' END
WHERE discriminator <> 'TimeResolutionIssueOperation';

UPDATE operation SET startdate = operationdate WHERE id = 3;

INSERT INTO educationdocumentcertificateissueoperation (id, educationdocument_id, operation_id) VALUES (1, 1, 1), (2, 1, 2);

INSERT INTO submitteddocument (id, submitteddocumenttype_id, number, issued, issuedate, operation_id) VALUES
    (1, 1, '45 12 345678', 'ОВД Далденя', '2010-04-01', 2),
    (2, 5, '000123', 'Сбербанк', '2024-05-06', 2);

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

INSERT INTO inspectorright (inspector_id, objectname, code)
SELECT i.id, 'StealingSpecialDocument', 'IN' FROM inspector i;

-- GIBDD deprivation documents of persons not in the database: two of the inspectorate, one of the Северный район one.
INSERT INTO gibdddeprivation (fio, birthdate, courtordernumber, activatedate, enddate, deprivationmonthcount, deliverydate, note,
        noticepersondate, notiсegibdddate, inspectorate_id) VALUES
    ('Михайлов Павел Игоревич', '1979-02-11', '5-204/2025', '2025-03-01', '2026-09-01', 18, NULL, 'УТМ не сдано',
        '2025-03-10', '2025-03-12', 1),
    ('Егоров Виктор Семёнович', '1991-10-30', '5-377/2025', '2025-06-16', '2027-06-16', 24, '2025-06-20', NULL,
        NULL, NULL, 1),
    ('Григорьев Илья Петрович', '1983-04-08', '5-52/2026', '2026-01-20', '2027-07-20', 18, NULL, NULL, NULL, NULL, 2);
