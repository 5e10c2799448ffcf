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
-- The device-type catalogue for adding devices offline (OffLineDeviceType); the program's sources
-- hold no catalogue entries, so it ships empty.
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
