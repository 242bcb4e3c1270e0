-- The program's Access database: its 25 tables, in the column order the positional INSERTs need,
-- and the rows the program cannot work without. The build makes Nasim.mdb from this script.
-- Relationships with cascading delete stand where the code deletes a parent and expects its children gone.
CREATE TABLE Mokhatebin_tb (ContactID INT PRIMARY KEY, FirstName TEXT, LastName TEXT, Birthday TEXT, IDCode TEXT,
  StateTahhol BOOLEAN, City TEXT, AddressHome TEXT, Telephone1 TEXT, Telephone2 TEXT, Mobile1 TEXT, Mobile2 TEXT,
  Work1 TEXT, Comment TEXT, Education TEXT, DateTimeRegister DATETIME, EnableSms BOOLEAN);
CREATE INDEX Mokhatebin_Mobile1 ON Mokhatebin_tb (Mobile1);
CREATE TABLE Group_tb (GroupID INT PRIMARY KEY, TitleGroup TEXT UNIQUE, Comment TEXT, DateTimeRegister DATETIME);
CREATE TABLE AzayeGroup_tb (ContactID INT NOT NULL, GroupID INT NOT NULL REFERENCES Group_tb (GroupID) ON DELETE CASCADE,
  PRIMARY KEY (ContactID, GroupID));
CREATE TABLE TypeSendSms_tb (TypeSendID INT PRIMARY KEY, Title TEXT, Comment TEXT, DateTimeRegister DATETIME);
CREATE TABLE StateSendSms_tb (StateSendID INT PRIMARY KEY, Title TEXT, Comment TEXT, DateTimeRegister DATETIME);
CREATE TABLE Sms_tb (SmsID INT PRIMARY KEY, TitleSms TEXT, Message TEXT, DateTimeRegister DATETIME, DateTimeSend DATETIME,
  StartDateTime DATETIME, EndDateTime DATETIME, TypeSendID INT, Comment TEXT, EveryTimeSend TEXT, SmsDelay TEXT,
  TermDate INT NOT NULL DEFAULT 0);
CREATE TABLE SmsMokhatab_tb (SmsID INT NOT NULL REFERENCES Sms_tb (SmsID) ON DELETE CASCADE, ContactID INT NOT NULL,
  PRIMARY KEY (SmsID, ContactID));
CREATE TABLE SmallTimer_tb (SmsID INT NOT NULL REFERENCES Sms_tb (SmsID) ON DELETE CASCADE, ContactID INT NOT NULL,
  FirstName TEXT, LastName TEXT, Mobile TEXT, TextSms TEXT, DateTimeSend DATETIME NOT NULL, DateTimeSendreal DATETIME,
  MessengerTitle TEXT, StateSendID INT NOT NULL, TitleSms TEXT, TypeSend TEXT, StopSms BOOLEAN, SmsDelay TEXT,
  PRIMARY KEY (SmsID, ContactID, DateTimeSend));
CREATE TABLE SmsDefault_tb (SmsID INT PRIMARY KEY, TitleSms TEXT, Message TEXT, Comment TEXT);
CREATE TABLE AutoSendSms_tb (AutoSmsID INT PRIMARY KEY, TextSms TEXT);
CREATE TABLE ReceiveSMS_tb (ReceiveID INT PRIMARY KEY, ReceiveTime DATETIME, Message TEXT, Mobile TEXT);
CREATE TABLE Payment_Method (PaymentID INT PRIMARY KEY, Title TEXT);
CREATE TABLE SmsPaymentDelay_tb (PaymentID INT PRIMARY KEY, EnableSms BOOLEAN NOT NULL, DayDelayed INT NOT NULL, TextSms TEXT);
CREATE TABLE Insurece_Life_Capital (Capital_ID INT PRIMARY KEY, Title TEXT);
CREATE TABLE Insurance_Person (ID INT PRIMARY KEY, InsID TEXT NOT NULL UNIQUE, DateTimeRegister DATETIME NOT NULL,
  PersonID INT NOT NULL, InsuranceID INT NOT NULL);
CREATE TABLE Insurence_Life (InsID TEXT PRIMARY KEY REFERENCES Insurance_Person (InsID) ON DELETE CASCADE,
  Monthly_Payment DOUBLE NOT NULL, Term_Insurance INT NOT NULL, PaymentID INT NOT NULL, Start_Time DATETIME NOT NULL,
  End_Time DATETIME NOT NULL, Capital_ID INT NOT NULL, Percent_Increase_premiums REAL NOT NULL, Percent_Increase REAL NOT NULL,
  Percent_Wage REAL NOT NULL, Agent_Name TEXT, FullNameInsured TEXT, Percent_FireInsurance REAL NOT NULL);
CREATE TABLE Wage (InsID TEXT NOT NULL, Person_ID INT NOT NULL, Maturity_Date DATETIME NOT NULL, Receipt_Date DATETIME,
  Wage DOUBLE NOT NULL, Agent_Name TEXT, EnableSms BOOLEAN);
CREATE TABLE Log (logID INT PRIMARY KEY, logTime DATETIME NOT NULL, filePath TEXT, fileName TEXT, allRecords INT NOT NULL,
  errorRecords INT NOT NULL, updatedRecords INT NOT NULL, failedRecords INT NOT NULL);
CREATE TABLE Bimee_tb (InsuranceID INT PRIMARY KEY, InsuranceName TEXT, Comment TEXT, DateTimeRegister DATETIME);
CREATE TABLE StateCost_tb (statecostID INT PRIMARY KEY, stateTitle TEXT, Comment TEXT, DateTimeRegister DATETIME);
CREATE TABLE BimeeShode_tb (IDAutonum INT PRIMARY KEY, InsuredID TEXT, ContactID INT NOT NULL, InsuranceID INT NOT NULL,
  StateCostID INT NOT NULL, Comment TEXT, MoneyCost DOUBLE NOT NULL, DateTimeRegister DATETIME, StartDateInsurance DATETIME,
  EndDateInsurance DATETIME, StateInstallments TEXT);
CREATE TABLE Reminder_tb (AppID TEXT PRIMARY KEY, Title TEXT, StartDate DATETIME NOT NULL, EndDate DATETIME NOT NULL,
  RecurrenceRule TEXT, RequestType TEXT, RequestID INT, Description TEXT, StatusID INT NOT NULL, Dismissed BOOLEAN,
  Snoozed TEXT, PersonID INT NOT NULL, DateRegister DATETIME NOT NULL, ID INT);
CREATE TABLE User_tb (UserID INT PRIMARY KEY, UserName TEXT, PassWordLast TEXT, PassWordNew TEXT);
CREATE TABLE SettingUser_tb (SetID INT PRIMARY KEY, NameForm TEXT, ShowPermission BOOLEAN, UpdatePermission BOOLEAN);
CREATE TABLE Licence_tb (ID INT PRIMARY KEY, TypeUseTrial BOOLEAN NOT NULL, CountUse INT NOT NULL, CountLicenceUse INT NOT NULL);

INSERT INTO User_tb VALUES (1, 'admin', 'admin', 'admin');
INSERT INTO User_tb VALUES (2, 'client', 'client', 'client');
INSERT INTO SettingUser_tb VALUES (1, 'مخاطبین', 0, 0);
INSERT INTO SettingUser_tb VALUES (2, 'گروه بندی', 0, 0);
INSERT INTO SettingUser_tb VALUES (3, 'بیمه اموال', 0, 0);
INSERT INTO SettingUser_tb VALUES (4, 'بیمه عمر', 0, 0);
INSERT INTO SettingUser_tb VALUES (5, 'کارمزد بیمه عمر', 0, 0);
INSERT INTO SettingUser_tb VALUES (6, 'سوابق بروزرسانی', 0, 0);
INSERT INTO SettingUser_tb VALUES (7, 'نمودار', 0, 0);
INSERT INTO SettingUser_tb VALUES (8, 'ارسال پیامک', 0, 0);
INSERT INTO SettingUser_tb VALUES (9, 'جزییات ارسال', 0, 0);
INSERT INTO SettingUser_tb VALUES (10, 'دریافت پیامک', 0, 0);
INSERT INTO SettingUser_tb VALUES (11, 'تنظیمات دستگاه', 0, 0);
INSERT INTO SettingUser_tb VALUES (12, 'تنظیمات پیامک', 0, 0);
INSERT INTO SettingUser_tb VALUES (13, 'تنظیمات پایگاه داده', 0, 0);
INSERT INTO SettingUser_tb VALUES (14, 'تنظیمات نرم افزار', 0, 0);
INSERT INTO SettingUser_tb VALUES (15, 'فعال سازی', 0, 0);
INSERT INTO SettingUser_tb VALUES (16, 'کاربران', 0, 0);
INSERT INTO SettingUser_tb VALUES (17, 'یادآور', 0, 0);
INSERT INTO SettingUser_tb VALUES (18, 'نمودار پیامک', 0, 0);
INSERT INTO SettingUser_tb VALUES (19, 'پیامک مناسبتی', 0, 0);
INSERT INTO TypeSendSms_tb VALUES (1, 'روز', 'ارسال روزانه', NULL);
INSERT INTO TypeSendSms_tb VALUES (2, 'هفته', 'ارسال هفتگی', NULL);
INSERT INTO TypeSendSms_tb VALUES (3, 'ماه', 'ارسال ماهانه', NULL);
INSERT INTO TypeSendSms_tb VALUES (4, 'سال', 'ارسال سالانه', NULL);
INSERT INTO TypeSendSms_tb VALUES (5, 'تکی', 'ارسال یکباره', NULL);
INSERT INTO StateSendSms_tb VALUES (1, 'در انتظار ارسال', '', NULL);
INSERT INTO StateSendSms_tb VALUES (2, 'ارسال شده', '', NULL);
INSERT INTO StateSendSms_tb VALUES (3, 'ارسال نشده', '', NULL);
INSERT INTO StateSendSms_tb VALUES (4, 'متوقف شده', '', NULL);
INSERT INTO Payment_Method VALUES (1, 'ماهانه');
INSERT INTO Payment_Method VALUES (2, 'سه ماهه');
INSERT INTO Payment_Method VALUES (3, 'شش ماهه');
INSERT INTO Payment_Method VALUES (4, 'سالانه');
INSERT INTO SmsPaymentDelay_tb VALUES (1, 0, 7, 'قسط بیمه نامه شما پرداخت نشده است.');
INSERT INTO SmsPaymentDelay_tb VALUES (2, 0, 7, 'قسط بیمه نامه شما پرداخت نشده است.');
INSERT INTO SmsPaymentDelay_tb VALUES (3, 0, 7, 'قسط بیمه نامه شما پرداخت نشده است.');
INSERT INTO SmsPaymentDelay_tb VALUES (4, 0, 7, 'قسط بیمه نامه شما پرداخت نشده است.');
INSERT INTO Insurece_Life_Capital VALUES (1, 'سرمایه فوت');
INSERT INTO AutoSendSms_tb VALUES (1, 'پیام شما دریافت شد.');
INSERT INTO Licence_tb VALUES (1, 1, 0, 0);
INSERT INTO Bimee_tb VALUES (1, 'عمر', '', NULL);
INSERT INTO Bimee_tb VALUES (2, 'آتش سوزی', '', NULL);
INSERT INTO Bimee_tb VALUES (3, 'بدنه خودرو', '', NULL);
INSERT INTO Bimee_tb VALUES (4, 'شخص ثالث', '', NULL);
INSERT INTO StateCost_tb VALUES (1, 'نقدی', '', NULL);
INSERT INTO StateCost_tb VALUES (2, 'اقساطی', '', NULL);
