-- Stand-in for the hospital system's database: only the two tables that Speak reads.
-- patient holds the names; ovst holds today's visits with their queue numbers.
-- The same file loads into MariaDB/MySQL and PostgreSQL.
DROP TABLE IF EXISTS ovst;
DROP TABLE IF EXISTS patient;

CREATE TABLE patient (
  hn int PRIMARY KEY,
  fname varchar(100),
  lname varchar(100)
);

CREATE TABLE ovst (
  hn int,
  vstdate date,
  oqueue int
);

-- สมชาย is a first name (1001) and a last name (1004): the name count takes it once.
INSERT INTO patient (hn, fname, lname) VALUES
  (1001, 'สมชาย', 'ใจดี'),
  (1002, 'สมหญิง', 'รักษ์ไทย'),
  (1003, 'John', 'Smith'),
  (1004, 'มานี', 'สมชาย');

INSERT INTO ovst (hn, vstdate, oqueue) VALUES
  (1002, CURRENT_DATE, 1),
  (1003, CURRENT_DATE, 2),
  (1001, CURRENT_DATE, 3);
