-- Read-only views of the mapped *View classes, made anew at every start after the schema is updated.

DROP VIEW IF EXISTS gibdddeprivationview;

DROP VIEW IF EXISTS registercertificateview, personview, timeresolutionoperationview, unitedpersonrestrictionview, certificateissueview, usmtcommoncertificateoperationview, gisgmpchargeview;

CREATE VIEW personview AS
SELECT p.id, p.number, concat_ws(' ', p.surname, p.firstname, p.middlename) AS name, p.fulladdress AS address, p.birthdate,
       p.discriminator = 'PhysicalPerson' AS isphysical,
       EXISTS (SELECT 1 FROM gibdddeprivation d
               WHERE d.fio = concat_ws(' ', p.surname, p.firstname, p.middlename) AND d.birthdate = p.birthdate
                 AND d.activatedate <= current_date AND (d.enddate IS NULL OR d.enddate >= current_date)) AS isdeprivation
FROM person p;

CREATE VIEW timeresolutionoperationview AS
SELECT o.id, o.person_id, p.number AS personnumber, o.inspectorate_id, o.operationdate, o.operationdate AS dateissued, o.enddate,
       concat_ws(' ', p.surname, p.firstname, p.middlename) AS fullname, p.birthdate, p.birthplace, p.fulladdress,
       p.identitydocumentissued AS issuepassport, p.identitydocumentnumber AS serienumberpassport, p.identitydocumentissuedate AS issuedatepassport,
       NULL::varchar AS basisofissue, o.reasonissued,
       concat_ws(', ', CASE WHEN o.ai THEN 'AI' END, CASE WHEN o.aii THEN 'AII' END, CASE WHEN o.aiii THEN 'AIII' END, CASE WHEN o.aiv THEN 'AIV' END,
                 CASE WHEN o.b THEN 'B' END, CASE WHEN o.c THEN 'C' END, CASE WHEN o.d THEN 'D' END, CASE WHEN o.e THEN 'E' END,
                 CASE WHEN o.f THEN 'F' END) AS categories,
       concat_ws(' ', o.seriecertificate, lpad(o.numbercertificate::text, 6, '0')) AS serienumber,
       o.note, o.specialnotes
FROM operation o
JOIN person p ON p.id = o.person_id
WHERE o.discriminator = 'TimeResolutionIssueOperation';

CREATE VIEW unitedpersonrestrictionview AS
SELECT d.id, p.id AS person_id, 0 AS restrictiontype,
       'Лишение права управления, постановление ' || coalesce(d.courtordernumber, '') AS name, d.activatedate AS startdate, d.enddate
FROM gibdddeprivation d
JOIN person p ON d.fio = concat_ws(' ', p.surname, p.firstname, p.middlename) AND d.birthdate = p.birthdate
UNION ALL
SELECT g.id, g.person_id, 1, 'Контроль: ' || coalesce(g.reason, ''), g.startdate, g.enddate
FROM guardcontrol g
UNION ALL
SELECT l.id, l.person_id, 2, 'Ограничение ФССП, постановление ' || coalesce(l.documentnumber, ''), l.startdate, l.enddate
FROM utmlimitationbyfssp l;

CREATE VIEW certificateissueview AS
SELECT o.id, o.person_id, p.number AS personnumber, o.inspectorate_id, i.name AS inspectoratename,
       o.discriminator = 'CertificateIssueOperation' AS iscertificate,
       CASE WHEN o.discriminator = 'CertificateIssueOperation' THEN 'Удостоверение тракториста-машиниста' ELSE 'Временное удостоверение' END AS type,
       coalesce(o.certificateserie, b.serie) AS serie, coalesce(o.certificatenumber, d.number) AS number, b.subtype_id AS subtypeid,
       o.operationdate AS dateissued, o.enddate, coalesce(o.enddate < current_date, false) AS isinvalid,
       concat_ws(', ', CASE WHEN o.ai THEN 'AI' END, CASE WHEN o.aii THEN 'AII' END, CASE WHEN o.aiii THEN 'AIII' END, CASE WHEN o.aiv THEN 'AIV' END,
                 CASE WHEN o.b THEN 'B' END, CASE WHEN o.c THEN 'C' END, CASE WHEN o.d THEN 'D' END, CASE WHEN o.e THEN 'E' END,
                 CASE WHEN o.f THEN 'F' END) AS categories,
       o.ai, o.aii, o.aiii, o.aiv, o.b, o.c, o.d, o.e, o.f, o.specialnotes, o.note, t.name AS operationname,
       o.medicalcertificateissued AS issuedmedical, o.medicalcertificateissuedate AS dateissuedmedical, o.medicalcertificatenumber AS numbermedical,
       o.examprotocoldate, o.examprotocolnumber, o.examissueprotocol
FROM operation o
JOIN person p ON p.id = o.person_id
LEFT JOIN inspectorate i ON i.id = o.inspectorate_id
LEFT JOIN operationtype t ON t.id = o.operationtype_id
LEFT JOIN operationspecialdocument s ON s.operation_id = o.id AND s.specialdocumenttype_id IN (1, 2)
LEFT JOIN specialdocument d ON d.id = s.specialdocument_id
LEFT JOIN specialdocumentblock b ON b.id = d.specialdocumentblock_id
WHERE o.discriminator IN ('CertificateIssueOperation', 'TempCertificateIssueOperation');

CREATE VIEW registercertificateview AS
SELECT c.id, concat_ws(' ', p.surname, p.firstname, p.middlename) AS fullname, p.birthdate, p.birthplace, p.fulladdress,
       p.identitydocumentissued AS issuepassport, p.identitydocumentnumber AS serienumberpassport, p.identitydocumentissuedate AS issuedatepassport,
       NULL::varchar AS basisofissue, o.reasonissued, c.categories, concat_ws(' ', c.serie, lpad(c.number::text, 6, '0')) AS serienumber,
       o.operationdate, o.note, o.specialnotes, o.person_id, NULL::varchar AS submetteddoc, o.examprotocolnumber AS protokolnumber,
       o.operationtype_id, c.iscertificate, i.code AS inspectoratecode, o.enddate,
       row_number() OVER (PARTITION BY c.person_id, c.iscertificate ORDER BY c.dateissued DESC, c.id DESC) = 1 AS islast,
       EXISTS (SELECT 1 FROM stealingspecialdocument s WHERE s.serie = c.serie AND c.number BETWEEN s.startnumber AND s.endnumber AND s.islost) AS islost,
       EXISTS (SELECT 1 FROM stealingspecialdocument s WHERE s.serie = c.serie AND c.number BETWEEN s.startnumber AND s.endnumber AND NOT s.islost) AS isstealing,
       c.isinvalid AS isnotvalid
FROM certificateissueview c
JOIN operation o ON o.id = c.id
JOIN person p ON p.id = c.person_id
LEFT JOIN inspectorate i ON i.id = o.inspectorate_id;

CREATE VIEW usmtcommoncertificateoperationview AS
SELECT id, surname, firstname, middlename, birthdate, passportserie, passportnumber, certificateserie, certificatenumber, categories, issuedate, regionname
FROM usmtcommoncertificateoperation;

CREATE VIEW gisgmpchargeview AS
SELECT id, uin, person_id, operation_id, purpose, amount, chargedate, ispaid
FROM gisgmpcharge;

DROP VIEW IF EXISTS personpaymentview;

CREATE VIEW personpaymentview AS
SELECT d.id, d.person_id, d.number, d.paymentdate, d.amount,
       d.amount - coalesce((SELECT sum(p.price) FROM payment p WHERE p.paymentdocument_id = d.id), 0) AS rest
FROM paymentdocument d;

-- A GIBDD deprivation with the licence its person held when it came into force and the first one issued after it.
CREATE VIEW gibdddeprivationview AS
SELECT g.id, false AS isdeleted, g.inspectorate_id, i.code AS inspectoratecode, g.fio, g.birthdate, g.courtordernumber, g.activatedate,
       g.deliverydate, g.enddate, g.note, g.noticepersondate, g.notiсegibdddate,
       concat_ws(' ', c.serie, lpad(c.number::text, 6, '0')) AS serienumber,
       'Лишение права управления' || coalesce(' на ' || g.deprivationmonthcount || ' мес.', '') AS punishmentcasetypestr,
       g.deliverydate IS NULL AS iscertificatenotdeposited,
       a.dateissued IS NOT NULL AS isdepositedcertificateissued, a.dateissued AS depositedcertificateissuedate,
       c.serie AS certificateserie, c.number AS certificatenumber, c.dateissued AS certificateissuedate,
       c.inspectoratename AS certificateissuedby, c.categories AS certificatecategories, c.specialnotes AS certificatespecialnotes
FROM gibdddeprivation g
LEFT JOIN inspectorate i ON i.id = g.inspectorate_id
LEFT JOIN LATERAL (SELECT p.id FROM person p
                   WHERE concat_ws(' ', p.surname, p.firstname, p.middlename) = g.fio AND p.birthdate = g.birthdate LIMIT 1) p ON true
LEFT JOIN LATERAL (SELECT * FROM certificateissueview v
                   WHERE v.person_id = p.id AND v.iscertificate AND v.dateissued <= coalesce(g.activatedate, v.dateissued)
                   ORDER BY v.dateissued DESC LIMIT 1) c ON true
LEFT JOIN LATERAL (SELECT v.dateissued FROM certificateissueview v
                   WHERE v.person_id = p.id AND v.iscertificate AND v.dateissued > g.activatedate
                   ORDER BY v.dateissued LIMIT 1) a ON true;
