-- Read-only views of the mapped *View classes, made anew at every start after the schema is updated.

DROP VIEW IF EXISTS personview, timeresolutionoperationview, unitedpersonrestrictionview;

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
