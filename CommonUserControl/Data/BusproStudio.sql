-- Schema of the program's local database (SQLite). DataModule builds Data\BusproStudio.db from
-- this script when the file is missing. Tables and columns are those the program's SQL reads and
-- writes. The interface texts are not part of this program's sources: dbLanguage holds one row per
-- text number, 0 to 3142, whose English and Chinese columns hold only the marker #<number>, so that
-- myLanguageList[n] is the row of number n. Numbers 3113 and up are the ones this build gives to the
-- texts the code names (MyControlLanguageDefine, LanguageIndex, EnumLanguageIndex).

CREATE TABLE dbLanguage (ID INTEGER PRIMARY KEY, English TEXT, Chinese TEXT);
CREATE TABLE dbControlLanguage (TextIndex INTEGER PRIMARY KEY AUTOINCREMENT, TextLength INTEGER, English TEXT, Chinese TEXT);
CREATE TABLE DryMode (ID INTEGER PRIMARY KEY, NoteInChn TEXT, NoteInEng TEXT);
CREATE TABLE defRS232ToBUSModeMusic (ID INTEGER PRIMARY KEY, NoteInChn TEXT, NoteInEng TEXT);
CREATE TABLE defLogicAutoCity (ID INTEGER PRIMARY KEY AUTOINCREMENT, City TEXT, Country TEXT, Latitude TEXT, Longitude TEXT, Timezone TEXT, ChnCity TEXT, ChnCountry TEXT);
CREATE TABLE tmpAirControlTypeForPanelControl (ID INTEGER PRIMARY KEY, NoteInChn TEXT, NoteInEng TEXT, IndexValue INTEGER);
-- The device-type catalogue for adding devices offline (OffLineDeviceType); its rows are below.
CREATE TABLE defOffLineDeviceType (DeviceType INTEGER PRIMARY KEY, FunctionType INTEGER, OrderIndex INTEGER);
-- The open projects: one row per company project, house, device and target template. The JSON
-- columns hold the object's JSON, plain or compressed (CommonFunction.Compress); the fourth column
-- of deviceTable is the device's.
CREATE TABLE projectTable (projectGuid TEXT PRIMARY KEY, userId INTEGER, LastModifyTime DATETIME, projectJson TEXT);
CREATE TABLE houseTable (houseGuid TEXT, projectGuid TEXT, buildNo TEXT, unitNo TEXT, floorNo TEXT, houseNo TEXT, userId TEXT, isLoadedFromLocal BOOLEAN DEFAULT 0, houseJson TEXT, PRIMARY KEY (projectGuid, houseGuid));
CREATE TABLE deviceTable (deviceGuid TEXT, projectGuid TEXT, houseGuid TEXT, deviceBasicJson TEXT, PRIMARY KEY (projectGuid, houseGuid, deviceGuid));
CREATE TABLE templateTable (templateGuid TEXT, projectGuid TEXT, houseGuid TEXT, templateJson TEXT, PRIMARY KEY (projectGuid, houseGuid, templateGuid));
-- The IR code library (IRDeviceLibraryTable, IRDeviceLirbraryKeyDefine, IRDeviceLibrayTreeView): brands per
-- device class, the keys of each class and each brand's code sets. The program's sources hold no
-- library entries, so these ship empty.
CREATE TABLE defIRDeviceLibrary (ID INTEGER, DIndex INTEGER, NoteInChn TEXT, NoteInEng TEXT, PRIMARY KEY (ID, DIndex));
CREATE TABLE defIRDeviceLibraryKey (DeviceID INTEGER, KeyID INTEGER, "Index" INTEGER, NoteInChn TEXT, NoteInEng TEXT, PRIMARY KEY (DeviceID, KeyID));
CREATE TABLE defIRDeviceLibraryCode (ID INTEGER, DIndex INTEGER, CodeIndex INTEGER, Remark TEXT, Codes TEXT, PRIMARY KEY (ID, DIndex, CodeIndex));

-- The offline device catalogue: the types of the device-type lists that DeviceBasic.SetDeviceCatalog
-- makes a device of, one INSERT per family (its class named above it). FunctionType is the place of
-- the family's test in SetDeviceCatalog (1 for the first), OrderIndex the type's place in the
-- family's lists; families whose lists are empty have no rows.
-- HotelHost
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(34, 1, 1), (3500, 1, 2), (3507, 1, 3), (3510, 1, 4), (3511, 1, 5), (3512, 1, 6), (3513, 1, 7), (3514, 1, 8),
(3515, 1, 9), (3518, 1, 10), (3519, 1, 11), (3520, 1, 12), (3524, 1, 13), (3525, 1, 14), (3526, 1, 15), (3531, 1, 16),
(3545, 1, 17), (3546, 1, 18), (3552, 1, 19), (3558, 1, 20), (3600, 1, 21), (3601, 1, 22), (3606, 1, 23), (3602, 1, 24),
(3603, 1, 25), (3604, 1, 26), (3605, 1, 27), (3609, 1, 28), (3610, 1, 29), (13512, 1, 30), (3540, 1, 31), (3548, 1, 32),
(3547, 1, 33), (3542, 1, 34);
-- HotelACPanel
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(83, 2, 1), (85, 2, 2), (161, 2, 3), (166, 2, 4), (169, 2, 5), (178, 2, 6), (183, 2, 7), (184, 2, 8),
(189, 2, 9), (197, 2, 10), (10197, 2, 11);
-- HotelCardReader
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(3072, 6, 1), (3085, 6, 2);
-- MatalMultiFunction
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(2162, 7, 1), (2169, 7, 2), (2170, 7, 3), (2175, 7, 4), (2182, 7, 5), (2190, 7, 6), (2192, 7, 7), (2202, 7, 8),
(2203, 7, 9), (2204, 7, 10), (2210, 7, 11), (2211, 7, 12), (2222, 7, 13), (2223, 7, 14), (2224, 7, 15), (2302, 7, 16),
(2234, 7, 17), (2235, 7, 18), (2237, 7, 19), (2246, 7, 20), (2249, 7, 21), (2250, 7, 22), (2263, 7, 23), (2264, 7, 24),
(2265, 7, 25), (2280, 7, 26), (2281, 7, 27), (2287, 7, 28), (2288, 7, 29), (2290, 7, 30), (2291, 7, 31), (2292, 7, 32),
(2293, 7, 33), (2294, 7, 34), (2295, 7, 35), (2315, 7, 36), (2334, 7, 37), (2335, 7, 38), (2336, 7, 39), (2340, 7, 40),
(2341, 7, 41), (2350, 7, 42), (2357, 7, 43), (2358, 7, 44), (2239, 7, 45), (2240, 7, 46), (2233, 7, 47), (2236, 7, 48),
(2289, 7, 49), (2266, 7, 50);
-- GatewayStruct
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(228, 8, 1), (229, 8, 2), (231, 8, 3), (232, 8, 4), (233, 8, 5), (234, 8, 6), (235, 8, 7), (236, 8, 8),
(237, 8, 9), (238, 8, 10), (740, 8, 11), (741, 8, 12), (742, 8, 13), (743, 8, 14), (744, 8, 15), (745, 8, 16),
(746, 8, 17), (750, 8, 18), (752, 8, 19), (754, 8, 20), (755, 8, 21), (756, 8, 22), (757, 8, 23), (758, 8, 24),
(759, 8, 25), (760, 8, 26), (761, 8, 27), (762, 8, 28), (763, 8, 29), (1120, 8, 30), (1161, 8, 31), (4602, 8, 32),
(4604, 8, 33), (4605, 8, 34), (4606, 8, 35), (4607, 8, 36), (4609, 8, 37), (4611, 8, 38), (4612, 8, 39), (4615, 8, 40),
(4617, 8, 41), (4619, 8, 42), (4621, 8, 43), (36865, 8, 44), (9600, 8, 45), (19600, 8, 46);
-- MixMoudle
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(624, 9, 1), (628, 9, 2), (629, 9, 3), (10624, 9, 4), (599, 9, 5), (650, 9, 6);
-- BacNet
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(1023, 10, 1), (1098, 10, 2);
-- Sensor_7In1
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(312, 11, 1), (328, 11, 2), (336, 11, 3), (10336, 11, 4), (391, 11, 5);
-- Sensor_8In1
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(305, 12, 1), (309, 12, 2), (314, 12, 3), (315, 12, 4), (316, 12, 5), (318, 12, 6), (322, 12, 7), (329, 12, 8),
(337, 12, 9), (340, 12, 10), (375, 12, 11), (377, 12, 12), (10375, 12, 13);
-- DryContact
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(360, 17, 1);
-- MiniSensor
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(310, 18, 1), (311, 18, 2), (323, 18, 3), (324, 18, 4), (326, 18, 5), (327, 18, 6), (333, 18, 7), (334, 18, 8),
(335, 18, 9), (341, 18, 10), (342, 18, 11), (345, 18, 12), (1502, 18, 13), (338, 18, 14), (10310, 18, 15), (10311, 18, 16),
(10333, 18, 17), (10341, 18, 18), (10342, 18, 19), (343, 18, 20), (344, 18, 21), (386, 18, 22), (10343, 18, 23), (10344, 18, 24);
-- ResistanceTemperatureSensor
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(134, 19, 1);
-- FHModule
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(207, 20, 1), (208, 20, 2), (209, 20, 3), (210, 20, 4), (211, 20, 5), (212, 20, 6), (213, 20, 7), (10207, 20, 8);
-- SH5106BG
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(4541, 21, 1), (4538, 21, 2), (4542, 21, 3), (4521, 21, 4), (4513, 21, 5);
-- FourChannelIRSender
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(1300, 22, 1), (1301, 22, 2), (6100, 22, 3), (729, 22, 4), (1303, 22, 5);
-- HVAC
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(106, 24, 1), (722, 24, 2), (726, 24, 3), (727, 24, 4), (728, 24, 5), (730, 24, 6), (731, 24, 7), (732, 24, 8),
(733, 24, 9), (734, 24, 10), (735, 24, 11), (737, 24, 12), (739, 24, 13), (751, 24, 14), (3800, 24, 15), (3801, 24, 16),
(3803, 24, 17), (3804, 24, 18), (3805, 24, 19), (3807, 24, 20), (3808, 24, 21), (3809, 24, 22), (3811, 24, 23);
-- Relay
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(3537, 26, 1);
-- DMX
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(648, 27, 1);
-- EIBConverter
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(1001, 28, 1), (1011, 28, 2), (1012, 28, 3), (1047, 28, 4), (1050, 28, 5), (1051, 28, 6), (1091, 28, 7), (1116, 28, 8);
-- RS232
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(58060, 29, 1), (1017, 29, 2), (1029, 29, 3), (1030, 29, 4), (1031, 29, 5), (1074, 29, 6), (1117, 29, 7), (1122, 29, 8),
(1125, 29, 9), (1136, 29, 10), (1141, 29, 11), (1146, 29, 12), (1149, 29, 13), (1151, 29, 14), (4543, 29, 15), (1004, 29, 16),
(1041, 29, 17), (1061, 29, 18);
-- Doorbell
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(239, 30, 1), (3077, 30, 2), (3081, 30, 3), (3082, 30, 4), (3084, 30, 5), (3092, 30, 6);
-- BusRCU
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(3521, 31, 1);
-- IOU
INSERT INTO defOffLineDeviceType (DeviceType, FunctionType, OrderIndex) VALUES
(1052, 32, 1), (1053, 32, 2), (1054, 32, 3), (1055, 32, 4), (1056, 32, 5), (1057, 32, 6), (1059, 32, 7), (1060, 32, 8),
(1066, 32, 9), (1067, 32, 10), (1068, 32, 11), (1069, 32, 12), (1078, 32, 13), (1088, 32, 14), (1200, 32, 15), (1201, 32, 16),
(1202, 32, 17), (1203, 32, 18);

-- Panel control types: the byte-sized values of CommonEnum.InvalidFunctionAndTargetAddDefine, named
-- as in that enum.
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (0, 'Invalid', 'Invalid', 0);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (1, 'IR_function', 'IR_function', 1);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (2, 'Lock_key_of_panel', 'Lock_key_of_panel', 2);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (3, 'AC_power', 'AC_power', 3);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (4, 'Cooling_temp', 'Cooling_temp', 4);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (5, 'FAN_speed', 'FAN_speed', 5);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (6, 'AC_mode', 'AC_mode', 6);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (7, 'AC_heating_temp', 'AC_heating_temp', 7);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (8, 'AC_auto_temp', 'AC_auto_temp', 8);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (9, 'AC_rise_temp', 'AC_rise_temp', 9);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (10, 'AC_decrese_temp', 'AC_decrese_temp', 10);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (11, 'LCD_backlight_status', 'LCD_backlight_status', 11);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (12, 'Lock_AC', 'Lock_AC', 12);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (13, 'Backlight', 'Backlight', 13);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (14, 'Status_lights', 'Status_lights', 14);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (15, 'Shield_button', 'Shield_button', 15);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (16, 'Shield_page', 'Shield_page', 16);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (17, 'Control_button_status', 'Control_button_status', 17);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (18, 'Control_button', 'Control_button', 18);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (19, 'AC_dry_temp', 'AC_dry_temp', 19);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (20, 'FH_power', 'FH_power', 20);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (21, 'FH_mode', 'FH_mode', 21);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (22, 'FH_rise_temp', 'FH_rise_temp', 22);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (23, 'FH_decrese_temp', 'FH_decrese_temp', 23);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (24, 'Lock_setup_page', 'Lock_setup_page', 24);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (25, 'FH_normal_temp', 'FH_normal_temp', 25);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (26, 'FH_day_temp', 'FH_day_temp', 26);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (27, 'FH_night_temp', 'FH_night_temp', 27);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (28, 'FH_away_temp', 'FH_away_temp', 28);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (29, 'Choose_page', 'Choose_page', 29);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (30, 'IR_trigger_key_targets', 'IR_trigger_key_targets', 30);
INSERT INTO tmpAirControlTypeForPanelControl (ID, NoteInChn, NoteInEng, IndexValue) VALUES (112, 'LCD_LEDSleep', 'LCD_LEDSleep', 112);

-- Dry contact modes: the code picks modes 0 to 12 by ID and by position; their names are not in
-- the program's sources, so each holds only the marker #<ID>.
INSERT INTO DryMode (ID, NoteInChn, NoteInEng)
WITH RECURSIVE number(n) AS (SELECT 0 UNION ALL SELECT n + 1 FROM number WHERE n < 12)
SELECT n, '#' || n, '#' || n FROM number;

-- Panel button modes (ButtonMode): the button grids pick the list by position up to 6; the
-- names are not in the program's sources, so each holds only the marker #<ID>.
CREATE TABLE KeyMode (ID INTEGER PRIMARY KEY, NoteInChn TEXT, NoteInEng TEXT);
INSERT INTO KeyMode (ID, NoteInChn, NoteInEng)
WITH RECURSIVE number(n) AS (SELECT 0 UNION ALL SELECT n + 1 FROM number WHERE n < 6)
SELECT n, '#' || n, '#' || n FROM number;

INSERT INTO dbLanguage (ID, English, Chinese)
WITH RECURSIVE number(n) AS (SELECT 0 UNION ALL SELECT n + 1 FROM number WHERE n < 3142)
SELECT n, '#' || n, '#' || n FROM number;

-- Target control types (TargetControlType): the values of CommonEnum.TargetControlType, named as
-- in that enum; Sequence stays out, as the enum's comment says.
CREATE TABLE tmpTargetControlType (KeyFunType INTEGER PRIMARY KEY, NoteInChn TEXT, NoteInEng TEXT);
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (0, 'Invalid', 'Invalid');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (85, 'Scene', 'Scene');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (87, 'TimerSwitch', 'TimerSwitch');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (88, 'UniversalSwitch', 'UniversalSwitch');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (89, 'SingleChannelControl', 'SingleChannelControl');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (92, 'CurtainSwitch', 'CurtainSwitch');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (94, 'GPRSControl', 'GPRSControl');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (95, 'PanelControl', 'PanelControl');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (96, 'PressKeyContinuously', 'PressKeyContinuously');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (100, 'BroadcastScene', 'BroadcastScene');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (101, 'BroadcastChannel', 'BroadcastChannel');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (102, 'SecurityModule', 'SecurityModule');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (103, 'MusicControl', 'MusicControl');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (104, 'UniversalControl', 'UniversalControl');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (105, 'LinkPage', 'LinkPage');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (106, 'DALIAreaDimmer', 'DALIAreaDimmer');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (107, 'RGBAjust', 'RGBAjust');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (108, 'InfraredControl', 'InfraredControl');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (109, 'LogicLightControl', 'LogicLightControl');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (110, 'LogicScene', 'LogicScene');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (111, 'Valid_InValid', 'Valid_InValid');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (112, 'LCD_LEDSleep', 'LCD_LEDSleep');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (114, 'GroupControl', 'GroupControl');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (115, 'RGBControl', 'RGBControl');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (116, 'FreshAirControl', 'FreshAirControl');
INSERT INTO tmpTargetControlType (KeyFunType, NoteInChn, NoteInEng) VALUES (117, 'AlteVoScenePanel', 'AlteVoScenePanel');
