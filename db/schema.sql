-- ClinicApp tables (MariaDB). Ids are supplied by the program (MAX+1); columns follow the positional INSERT ... VALUES.

-- Patients and their places (state = City.cID, city = Town.tID, family = FixedObjects.objValue of objType 'family')
CREATE TABLE Patient (pID INT PRIMARY KEY, fullName VARCHAR(200), dRegister DATETIME, vFirst DATETIME, age DATETIME,
  sex VARCHAR(10), family INT, state INT, city INT, address VARCHAR(500), phone VARCHAR(50), mobile VARCHAR(50),
  email VARCHAR(200), info TEXT, blood VARCHAR(20), preSmoke TINYINT(1), isSomke TINYINT(1), preStatus TEXT,
  preSurgery TEXT, `sensitive` TEXT, familyDis TEXT, oldDis TEXT, otherprops TEXT, tag VARCHAR(100), serialNum VARCHAR(50));
CREATE TABLE City (cID INT PRIMARY KEY, cName VARCHAR(200));
CREATE TABLE Town (tID INT PRIMARY KEY, tName VARCHAR(200), cID INT);

-- Lookups and text labels
CREATE TABLE FixedObjects (objID INT PRIMARY KEY, objType VARCHAR(50), objName VARCHAR(200), objNameEn VARCHAR(200), objValue INT, tag VARCHAR(100));
CREATE TABLE TextLabels (lID INT PRIMARY KEY, lTextAr VARCHAR(500), lTextEn VARCHAR(500));

-- Radiology image types, subtypes (image regions) and their report properties
CREATE TABLE RadImageType (tID INT PRIMARY KEY, tName VARCHAR(200), tPrice DOUBLE);
CREATE TABLE RadImageSubType (sID INT PRIMARY KEY, tID INT, sName VARCHAR(200));
CREATE TABLE RadImageSubTypeProp (pID INT PRIMARY KEY, subID INT, pName VARCHAR(200));

-- Radiology visits, their images and the images' property values
CREATE TABLE RadVisit (vID INT PRIMARY KEY, pID INT, vDate DATETIME, vTransDoctor VARCHAR(200), vTransDoctorSex VARCHAR(10), vImgPath VARCHAR(500));
CREATE TABLE RadImages (mID INT PRIMARY KEY, vID INT, mDiagnosis TEXT, typeID INT, subTypeID INT);
CREATE TABLE RadImagProp (id INT PRIMARY KEY, imgID INT, propID INT, value TEXT);

-- Radiology payments, payment lines per image and insurance
CREATE TABLE RadVisitPayment (PID INT PRIMARY KEY, VID INT, INS TINYINT(1), Amount DOUBLE, Discount DOUBLE, Info VARCHAR(500));
CREATE TABLE RadVisitPaymentDetails (DID INT PRIMARY KEY, PID INT, ImgID INT, DetailID INT, Amount DOUBLE, Info VARCHAR(500));
CREATE TABLE RadInsuranceDetails (IncID INT PRIMARY KEY, CID INT, VID INT, INumber VARCHAR(100), Approved TINYINT(1), ClaimNum VARCHAR(100));

-- Visit core: visits (otherProps = the specialty's findings as XML), payments, insurance, surgery, lab results,
-- reviews, prescriptions (adviceID > 0: a chosen advice), autocomplete words and the user-kept value lists
CREATE TABLE Visit (vID INT PRIMARY KEY, pID INT, vDate DATETIME, offers TEXT, story TEXT, aiko TEXT, endoscopy TEXT, diagnosis TEXT,
  treatment TEXT, notes TEXT, aikoImgUrl VARCHAR(500), aikoImgType VARCHAR(200), otherProps MEDIUMTEXT);
CREATE TABLE VisitPriceSlice (SID INT PRIMARY KEY, Name VARCHAR(200), Amount FLOAT);
CREATE TABLE VisitPayment (PID INT PRIMARY KEY, VID INT, SID INT, Amount FLOAT, Discount FLOAT, Info VARCHAR(500));
CREATE TABLE PaymentDetails (DID INT PRIMARY KEY, PID INT, DetailID INT, Amount FLOAT, Info VARCHAR(500));
CREATE TABLE InsuranceCo (IID INT PRIMARY KEY, Name VARCHAR(200), PercentAmount INT);
CREATE TABLE InsuranceDetails (IncID INT PRIMARY KEY, CID INT, VID INT, INumber VARCHAR(100), Approved TINYINT(1), ClaimNum VARCHAR(100));
CREATE TABLE Surgery (surID INT PRIMARY KEY, vID INT, pID INT, sDate DATETIME, sName VARCHAR(500), sPlace VARCHAR(500), info TEXT);
CREATE TABLE ResultLab (resID INT PRIMARY KEY, vID INT, res_aID INT, rVal VARCHAR(200), isMain TINYINT(1));
CREATE TABLE Review (rID INT PRIMARY KEY, vID INT, rDate DATETIME, info TEXT);
CREATE TABLE Perscription (perID INT PRIMARY KEY, vID INT, drugName VARCHAR(200), calName VARCHAR(200), pCnt VARCHAR(50), hUse VARCHAR(500),
  notes TEXT, adviceID INT);
CREATE TABLE VisitSpec (word VARCHAR(200), wType VARCHAR(20));
CREATE TABLE PublicValues (vID INT PRIMARY KEY, vName VARCHAR(200), vType VARCHAR(50));

-- Ear-nose-throat audiograms of a visit and their marks (earID 1 right, 2 left, 3 third chart)
CREATE TABLE EarAudioGraph (aID INT PRIMARY KEY, vID INT, odaudio TEXT, ogaudio TEXT, indice VARCHAR(500), binEn VARCHAR(500),
  d250 TINYINT(1), d500 TINYINT(1), d1000 TINYINT(1), d2000 TINYINT(1), d4000 TINYINT(1),
  g250 TINYINT(1), g500 TINYINT(1), g1000 TINYINT(1), g2000 TINYINT(1), g4000 TINYINT(1),
  machine VARCHAR(200), tester VARCHAR(200), info TEXT);
CREATE TABLE EarAudioGraphPoints (graphID INT, earID INT, pointX INT, pointY INT, color VARCHAR(50), width INT, type VARCHAR(20), KEY (graphID));

-- Front desk: appointments (pID -1 = a name with no registered patient; aTime holds the time of day) and clinic expenses
CREATE TABLE Appointment (aID INT PRIMARY KEY, pID INT, pName VARCHAR(200), aDate DATETIME, aTime DATETIME, aState INT,
  vState INT, info VARCHAR(500), tag VARCHAR(100), aPeriod INT);
CREATE TABLE ClinicOutLay (outID INT PRIMARY KEY, outDate DATETIME, typeID INT, value DOUBLE, info VARCHAR(500));
