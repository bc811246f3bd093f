-- Test rows: unit 1 with three employees, unit 2 with one that no export of unit 1 may show.
INSERT INTO kdsPPK VALUES (1, 2, 1.5), (2, 2, 1.5);
INSERT INTO fksJednKalk VALUES (1, '123-456-32-18', '12-345678-9');
INSERT INTO kdsParametry VALUES (1, 'N', NULL, NULL, NULL, NULL);

INSERT INTO tblPracownicy VALUES
 ('11111111-1111-1111-1111-111111111111', 1, 'E1', 'Kowalski', 'Jan', 'Piotr', 'PL', '80010112345', 'M', NULL, 'ABC 123456', 'PX 1', '1980-01-01', '2020-02-01', '2024-03-20'),
 ('22222222-2222-2222-2222-222222222222', 1, 'E2', 'Nowak', 'Anna', NULL, NULL, '85050554321', NULL, NULL, '', 'PA 99', '1985-05-05', '2021-06-01', NULL),
 ('33333333-3333-3333-3333-333333333333', 1, 'E3', 'Żak', 'Ewa', NULL, 'UA', '', 'K', '5213000000', NULL, NULL, '1990-09-09', '2022-01-10', '2024-04-02'),
 ('44444444-4444-4444-4444-444444444444', 2, 'E4', 'Obcy', 'Adam', NULL, 'PL', '70070712345', 'M', NULL, 'XYZ 1', NULL, '1970-07-07', '2019-01-01', '2024-03-10');

INSERT INTO kdtPPK VALUES
 ('11111111-1111-1111-1111-111111111111', '2024-03-05', NULL, 2.5, 2.0),
 ('22222222-2222-2222-2222-222222222222', '2024-03-10', NULL, 0.5, NULL),
 ('33333333-3333-3333-3333-333333333333', '2024-03-15', NULL, 2, 1.5),
 ('44444444-4444-4444-4444-444444444444', '2024-03-05', NULL, 2, 1.5);

-- Jan has both addresses, Anna only the residence one, Ewa none.
INSERT INTO kdtAdresy VALUES
 ('11111111-1111-1111-1111-111111111111', 1, 'Polna', '1', '2', '00-001', 'Warszawa', 'PL', 'jan@dom.pl', '600 100 200'),
 ('11111111-1111-1111-1111-111111111111', 3, '', '5', NULL, '30-001', 'Kraków', 'PL', 'jan@biuro.pl', '700 300 400'),
 ('22222222-2222-2222-2222-222222222222', 1, 'Leśna', '7', NULL, '80-001', 'Gdańsk', 'PL', 'anna@dom.pl', NULL);

-- Lists 1 and 2 of March 2024 are approved, list 3 is not; list 4 is of unit 2.
INSERT INTO kdtListy_wykaz VALUES
 ('aaaaaaaa-aaaa-aaaa-aaaa-aaaaaaaaaaaa', 1, 1, '2024-03-10', '2024-03-11'),
 ('bbbbbbbb-bbbb-bbbb-bbbb-bbbbbbbbbbbb', 1, 2, '2024-03-25', '2024-03-26'),
 ('cccccccc-cccc-cccc-cccc-cccccccccccc', 1, 3, '2024-03-28', NULL),
 ('dddddddd-dddd-dddd-dddd-dddddddddddd', 2, 4, '2024-03-10', '2024-03-11');

INSERT INTO kdtListy_Pozycje VALUES
 ('aaaaaaaa-aaaa-aaaa-aaaa-aaaaaaaaaaaa', '11111111-1111-1111-1111-111111111111', 50.00, 30.00),
 ('bbbbbbbb-bbbb-bbbb-bbbb-bbbbbbbbbbbb', '22222222-2222-2222-2222-222222222222', 20.00, 15.00),
 ('bbbbbbbb-bbbb-bbbb-bbbb-bbbbbbbbbbbb', '33333333-3333-3333-3333-333333333333', 10.00, 5.00),
 ('cccccccc-cccc-cccc-cccc-cccccccccccc', '11111111-1111-1111-1111-111111111111', 99.00, 99.00),
 ('dddddddd-dddd-dddd-dddd-dddddddddddd', '44444444-4444-4444-4444-444444444444', 10.00, 10.00);
