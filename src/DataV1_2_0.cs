/*
 * Moves a SQLite game database from v1.2.0 to v1.3.0 inside one method. It opens the database held
 * by IniS.ISE, resets the stored GameYear preference and writes the new version into the System
 * table. It then adds RLevel and Armor columns to existing tables, creates the Armament table and
 * fills it with twenty rows. Every SQL statement goes through IniS.ISE.DBCN between the db.Open
 * call at the start and db.Close at the end, so IniS must be assigned before the method is called.
 * The CREATE TABLE for Armament has to come before its INSERTs, while the column additions do not
 * depend on each other.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Data.Common;
using Mono.Data.Sqlite;
using System;

using UnityEngine.Advertisements;


/// <summary>
/// A MonoBehaviour that holds only the IniStart link and has no Unity lifecycle methods, so the
/// migration runs only when UpdataV1_2_0ToV1_3_0 is called explicitly.
/// </summary>
public class DataV1_2_0 : MonoBehaviour {
    /// <summary>
    /// Its ISE member supplies both the db object and DBCN. A null IniS makes the first line of the
    /// migration throw NullReferenceException before anything is changed.
    /// </summary>
    public IniStart IniS;
    /// <summary>
    /// Expects a database still at v1.2.0. SQLite rejects ALTER TABLE ADD for a column that already
    /// exists and CREATE TABLE for a table that already exists, and the IDs inserted below are
    /// primary keys, so a second run would meet those errors.
    /// </summary>
    public void UpdataV1_2_0ToV1_3_0()
    {
        // The database is opened before any statement and closed only at the very end, so every
        // DBCN call below runs while it is open.
        IniS.ISE.db.Open();
        // GameYear lives in Unity PlayerPrefs, not in the database, so this reset to 0 does not
        // depend on any of the SQL that follows.
        PlayerPrefs.SetInt("GameYear", 0);

        // Writes the version marker by setting Text1 to 'v1.3.0' on the System row whose Type
        // matches the given text. If no row matches, the UPDATE changes nothing and is not an SQL
        // error.
        IniS.ISE.DBCN("UPDATE System SET Text1 = 'v1.3.0' where Type = '游戏时间'");

        // Only the Country_Source row with CountryID 1 gets ALevel 1. Every other row keeps its
        // current ALevel.
        IniS.ISE.DBCN("UPDATE Country_Source SET ALevel=1 where CountryID =1 ");

        #region RLevel
        // RLevel is added to Country, Country_Source and Country_Update alike. Because of DEFAULT
        // 0, SQLite reports 0 for the new column on every existing row, so no separate UPDATE is
        // needed to fill it.
        IniS.ISE.DBCN("ALTER TABLE Country ADD RLevel INT DEFAULT 0");
        IniS.ISE.DBCN("ALTER TABLE Country_Source ADD RLevel INT DEFAULT 0");
        IniS.ISE.DBCN("ALTER TABLE Country_Update ADD RLevel INT DEFAULT 0");
        #endregion

        #region 防空
        // The Map tables follow the same pattern: Map, Map_Source and Map_Update each gain Armor,
        // and every existing map row reads 0 until something writes it.
        IniS.ISE.DBCN("ALTER TABLE Map ADD Armor INT DEFAULT 0");
        IniS.ISE.DBCN("ALTER TABLE Map_Source ADD Armor INT DEFAULT 0");
        IniS.ISE.DBCN("ALTER TABLE Map_Update ADD Armor INT DEFAULT 0");
        #endregion

        #region 武器库
        // The 0/1/2 suffixes hold the same text in English, simplified Chinese and traditional
        // Chinese, as the rows below show. A column left out of an INSERT takes the default given
        // here, for example ManufacturerID 13 and Model 'A-01'. The Info columns have no default
        // and would be NULL.
        IniS.ISE.DBCN("CREATE TABLE Armament (ID INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT DEFAULT 0,"
            + "ManufacturerID INT DEFAULT 13,"
            +"Services0 CHAR DEFAULT 'Army',Services1 CHAR DEFAULT '陆军',Services2 CHAR DEFAULT '陸軍',"
            +"Type0 CHAR DEFAULT 'Rifle',Type1 CHAR DEFAULT 'Rifle',Type2 CHAR DEFAULT 'Rifle',"
            +"Model CHAR DEFAULT 'A-01',Power INT DEFAULT 1,Level INT DEFAULT 1,Price INT DEFAULT 1,"
            +"Info0 CHAR,Info1 CHAR,Info2 CHAR)");

        //陆军
        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (1,1,"
            + "'Army','陆军','陸軍',"
            + "'Bolt-Action Rifle + Artillery','单发步枪+火炮','單發步槍+火炮',"
            + "'BAR+',50000,5,1,"
            + "'Most of the rotary bolt action is designed according to the principle of Mauser brothers to design',"
            +"'大多数的旋转后拉式枪机都是根据毛瑟兄弟所设计的原理来设计的',"
            +"'大多數的旋轉後拉式槍機都是根據毛瑟兄弟所設計的原理來設計的')");

        // Every INSERT names its columns, and the VALUES follow that list rather than the CREATE
        // order, which puts Power before Price. In this row 'SLR+' is Model, 100000 is Price, 12
        // is Power and 2 is Level. Every row sets ManufacturerID to 1 instead of the default 13.
        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (2,1,"
            + "'Army','陆军','陸軍',"
            + "'Self-Loader Rifle + Artillery','半自动步枪+火炮','半自動步槍步槍+火炮',"
            + "'SLR+',100000,12,2,"
            + "'Every time can only withhold a trigger fired a bullet. The application of the semi-automatic rifle is the principle of air conduction type invented by H S Mark Qin',"
            +"'每扣压一次扳机只能发射一发子弹。半自动步枪运用的是H·S·马克沁所发明的导气式自动原理',"
            +"'每扣壓一次扳機只能發射一發子彈。半自動步槍運用的是H·S·馬克沁所發明的導氣式自動原理')");

        // In the Army group Level runs from 1 to 5 along with the ID, and Price and Power rise at
        // each step. Level 1 costs 50000 for Power 5, this Level 3 row costs 300000 for Power 28,
        // and Level 5 reaches 1200000 for Power 100.
        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (3,1,"
            + "'Army','陆军','陸軍',"
            + "'Submachine Gun + Artillery','冲锋枪+火炮','輕機槍+火炮',"
            + "'SG+',300000,28,3,"
            + "'Between the pistol and machine gun weapon than a rifle for short light, suddenly opened fire, high firing rate, strong firepower, suitable for melee or charge, hence the name submachine gun',"
            +"'介于手枪和机枪之间的武器，比步枪短小轻便，便于突然开火，射速高，火力猛，适用于近战或冲锋，因而得名冲锋枪',"
            +"'介於手槍和機槍之間的武器，比步槍短小輕便，便於突然開火，射速高，火力猛，適用於近戰或衝鋒，因而得名衝鋒槍')");

        // Model codes such as 'C+' are plain CHAR values. Nothing in the table makes them unique,
        // so two rows could share one.
        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (4,1,"
            + "'Army','陆军','陸軍',"
            + "'Carbine + Artillery','卡宾枪+火炮','卡賓槍+火炮',"
            + "'C+',600000,60,4,"
            + "'The barrel is shorter than the ordinary rifle, the bullet at a slightly lower speed, the lighter rifle near the range.',"
            +"'枪管比普通步枪短，子弹初速略低，射程略近的较轻便的步枪',"
            +"'槍管比普通步槍短，子彈初速略低，射程略近的較輕便的步槍')");

        // This is the last Army row, at Level 5. Rows 1 to 5 all store Services0 'Army', which is
        // also the column default.
        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (5,1,"
            + "'Army','陆军','陸軍',"
            + "'Assault Rifle + Artillery','突击步枪+火炮','突擊步槍+火炮',"
            + "'AMR+',1200000,100,5,"
            + "'High rate of fire, firing stability, moderate, short light gun recoil. An automatic rifle with an assault rifle and an ordinary rifle.',"
            +"'射速较高、射击稳定、后座力适中、枪身短小轻便。是具有冲锋枪的猛烈火力和接近普通步枪射击威力的自动步枪',"
            +"'射速較高、射擊穩定、後座力適中、槍身短小輕便。是具有衝鋒槍的猛烈火力和接近普通步槍射擊威力的自動步槍')");

        //装甲部队
        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (6,1,"
            + "'Armor','装甲','裝甲',"
            + "'Infantry Tank','步兵坦克','步兵坦克',"
            + "'IT',150000,50,1,"
            + "'The British \"Churchill\" tank is the representative of the infantry tank, and the Churchill infantry tank is the last infantry tank in the UK.',"
            +"'英国的“丘吉尔”坦克是步兵坦克的代表，丘吉尔步兵坦克是英国的最后一种步兵坦克',"
            +"'英國的“邱吉爾”坦克是步兵坦克的代表，邱吉爾步兵坦克是英國的最後一種步兵坦克')");

        // The Armor group, IDs 6 to 10, repeats the Level 1 to 5 ladder with its own numbers.
        // Level 2 here costs 300000 for Power 120, while the Army Level 2 row costs 100000 for
        // Power 12.
        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (7,1,"
            + "'Armor','装甲','裝甲',"
            + "'Light Tank','轻型坦克','輕型坦克',"
            + "'LT',300000,120,2,"
            + "'Early light tanks were classified according to the full weight of the battle and the caliber of the artillery. It weighs 10~20 tons, the caliber of artillery not more than 85 millimeters, mainly used for reconnaissance and vigilance, and can also be used under specific conditions.',"
            +"'早期的轻型坦克是按照战斗全重和火炮口径来分类。重10～20吨，火炮口径不超过85毫米，主要用于侦察、警戒，也可用于特定条件下作战',"
            +"'早期的輕型坦克是按照戰鬥全重和火炮口徑來分類。重10～20噸，火炮口徑不超過85毫米，主要用於偵察、警戒，也可用於特定條件下作戰')");

        // Info texts sit inside single quotes in the SQL string, so any apostrophe in them would
        // have to be doubled. Row 6 avoids this by using C#-escaped double quotes around its tank
        // name.
        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (8,1,"
            + "'Armor','装甲','裝甲',"
            + "'Medium Tank','中型坦克','中型坦克',"
            + "'MT',500000,250,3,"
            + "'World War II was the first golden period for the development of medium tanks, and in World War II, medium tanks were in bloom.',"
            +"'二战是中型坦克的发展的第一个黄金时期，在二战中，中型坦克百花齐放',"
            +"'二戰是中型坦克的發展的第一個黃金時期，在二戰中，中型坦克百花齊放')");

        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (9,1,"
            + "'Armor','装甲','裝甲',"
            + "'Heavy Tank','重型坦克','重型坦克',"
            + "'HT',1000000,500,4,"
            + "'Usually heavy tanks weighed 42~80 tons and artillery bore a maximum of 152 millimeters. It was mainly used to support medium tank battles.',"
            +"'通常重型坦克重42～80吨，火炮口径最大为152毫米，主要用于支援中型坦克战斗',"
            +"'通常重型坦克重42～80噸，火炮口徑最大為152毫米，主要用於支援中型坦克戰鬥')");

        // This is the top Armor row, with Level 5, Price 2000000 and Power 1000, which makes it
        // the costliest ground entry.
        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (10,1,"
            + "'Armor','装甲','裝甲',"
            + "'Main Battle Tank','主战坦克','主戰坦克',"
            + "'MBT',2000000,1000,5,"
            + "'Its firepower and armor protection capability are up to or surpassing the level of past heavy tanks, while having the characteristics of good mobility of medium-sized tanks. They are the main assault weapons for modern armored forces basic equipment and ground operations.',"
            +"'它的火力和装甲防护力，达到或超过以往重型坦克的水平，同时又具有中型坦克机动性好的特点，是现代装甲兵的基本装备和地面作战的主要突击兵器',"
            +"'它的火力和裝甲防護力，達到或超過以往重型坦克的水准，同時又具有中型坦克機動性好的特點，是現代裝甲兵的基本裝備和地面作戰的主要突擊兵器')");

        ////空军
        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (11,1,"
            + "'Air Force','空军','空軍',"
            + "'Propeller Airplane','螺旋桨战机','螺旋槳戰機',"
            + "'PA',150000,50,1,"
            + "'An aircraft that uses an air propeller to convert the power of an engine into a propelling force. From the birth of the first plane to the end of the Second World War, almost all aircraft were propeller aircraft.',"
            +"'用空气螺旋桨将发动机的功率转化为推进力的飞机。 从第一架飞机诞生直到第二次世界大战结束，几乎所有的飞机都是螺旋桨飞机',"
            +"'用空氣螺旋槳將發動機的功率轉化為推進力的飛機。從第一架飛機誕生直到第二次世界大戰結束，幾乎所有的飛機都是螺旋槳飛機')");

        // The Air Force group, IDs 11 to 15, starts level with Armor, both Level 1 rows having
        // Price 150000 and Power 50. It pulls ahead as Level rises, up to Power 10000 at Level 5.
        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (12,1,"
            + "'Air Force','空军','空軍',"
            + "'Jet Fighter','喷气式战机','噴氣式戰機',"
            + "'JF',500000,150,2,"
            + "'The jet fighter is a more rapid version of a piston type fighter with a propeller engine. It propel the aircraft forward by spraying a lot of high temperature and pressure gas generated by the combustion of air and kerosene.',"
            +"'喷气战斗机是采用螺旋桨发动机的活塞式战斗机的更快速版本，它是靠空气和煤油燃烧后所产生的大量高温高压气体，向后喷射而推动飞机前进的',"
            +"'噴氣戰鬥機是採用螺旋槳發動機的活塞式戰鬥機的更快速版本，它是靠空氣和煤油燃燒後所產生的大量高溫高壓氣體，向後噴射而推動飛機前進的')");

        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (13,1,"
            + "'Air Force','空军','空軍',"
            + "'Supersonic Fighter','超音速战机','超音速戰機',"
            + "'SSF',1200000,850,3,"
            + "'In October 14, 1947, the U.S. Air Force Captain Charles Jaeger driving X 1 high flying speed of 12800 meters to 1278 km / h, M=1.1015, man first broke the sound barrier.',"
            +"'1947年10月14日，美国空军上尉查尔斯·耶格驾驶X—1在12800米的高空飞行速度达到1278公里/小时，M=1.1015，人类首次突破了音障',"
            +"'1947年10月14日，美國空軍上尉查爾斯·耶格駕駛X—1在12800米的高空飛行速度達到1278公里/小時，M=1.1015，人類首次突破了音障')");

        // Between Level 3 and Level 4 Power jumps from 850 to 3500 while Price only roughly
        // doubles, from 1200000 to 2500000.
        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (14,1,"
            + "'Air Force','空军','空軍',"
            + "'Beyond-line-of-sight Fighter','超视距战机','超視距戰機',"
            + "'BF',2500000,3500,4,"
            + "'Finding targets by radar or infrared aiming tracking devices and relying on these devices for operations.',"
            +"'靠雷达或红外线瞄准跟踪装置发现目标并依靠这些设备来进行作战',"
            +"'靠雷達或紅外線瞄準跟踪裝置發現目標並依靠這些設備來進行作戰')");

        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (15,1,"
            + "'Air Force','空军','空軍',"
            + "'Stealth Fighter','隐形战斗机','隱形戰鬥機',"
            + "'SF',4500000,10000,5,"
            + "'The effect of radar is not tracked by coating the fuselage with a material that absorbs electricity efficiently. It usually refers to a fighter which is difficult to detect or track in electromagnetic, visible, infrared, acoustic, etc., the most important of which is the electromagnetic stealth.',"
            +"'通过在机身涂上一层高效吸收电波的物质，造成雷达无法追踪的效果。通常是指在电磁、可见光、红外、声学等方面难以探测或跟踪的战斗机，其中最主要的就是电磁隐形',"
            +"'通過在機身塗上一層高效吸收電波的物質，造成雷達無法追跡的效果。通常是指在電磁、可見光、紅外、聲學等方面難以探測或跟踪的戰鬥機，其中最主要的就是電磁隱形')");
        
        //海军
        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (16,1,"
            + "'Warship','战舰','戰艦',"
            + "'Sailing Warship','帆战船','帆戰船',"
            + "'CHN-WS',100000,300,1,"
            + "'A warship in the windsurfing period, an armed ship that has been the main force in the sea since seventeenth Century. Windsurfing warships, which were basically all wood built before 1840, sometimes wrapped copper skin below the waterline.',"
            +"'风帆时代的战列舰，指从十七世纪起在海上担任主力作战的武装舰船。1840年前基本上全为木材建造的风帆战舰，有时在水线以下包裹铜皮',"
            +"'風帆時代的戰列艦，指從十七世紀起在海上擔任主力作戰的武裝艦船。1840年前基本上全為木材建造的風帆戰艦，有時在水線以下包裹銅皮')");

        // The Warship group, IDs 16 to 20, uses Model codes with a shared 'CHN-W' prefix. It also
        // has the steepest Power curve, from 300 at Level 1 to 38000 at Level 5.
        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (17,1,"
            + "'Warship','战舰','戰艦',"
            + "'Battleship','战列舰','戰列艦',"
            + "'CHN-WB',350000,1500,2,"
            + "'Battleship is a high tonnage naval battle ship based on large caliber artillery attack and heavy armor protection. A large surface warship capable of performing ocean operations',"
            +"'战列舰是一种以大口径火炮攻击与厚重装甲防护为主的高吨位海军作战舰艇。是能执行远洋作战任务的大型水面军舰',"
            +"'戰列艦是一種以大口徑火炮攻擊與厚重裝甲防護為主的高噸位海軍作戰艦艇。是能執行遠洋作戰任務的大型水面軍艦')");

        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (18,1,"
            + "'Warship','战舰','戰艦',"
            + "'Cruiser','巡洋舰','巡洋舰',"
            + "'CHN-WC',700000,5000,3,"
            + "'The cruiser is a large surface ship with strong firepower and many uses, mainly in the ocean. The cruiser is equipped with strong offensive and defensive weapons, with high speed and seaworthiness, and can conduct ocean operations for a long time under harsh climate conditions.',"
            +"'巡洋舰是一种火力强、用途多，主要在远洋活动的大型水面舰艇。巡洋舰装备有较强的进攻和防御型武器，具有较高的航速和适航性，能在恶劣气候条件下长时间进行远洋作战',"
            +"'巡洋艦是一種火力强、用途多，主要在遠洋活動的大型水面艦艇。巡洋艦裝備有較强的進攻和防禦型武器，具有較高的航速和適航性，能在惡劣氣候條件下長時間進行遠洋作戰')");

        // The space after the Model value ('CHN-WD', 1500000) is whitespace that SQL ignores, so
        // this row parses the same way as the others.
        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (19,1,"
            + "'Warship','战舰','戰艦',"
            + "'Destroyer','驱逐舰','驅逐艦',"
            + "'CHN-WD', 1500000,16000,4,"
            + "'One of the important naval vessels since 1890s, modern destroyers equipped with air defense, anti submarine, sea and other weapons',"
            +"'19世纪90年代至今海军重要的舰种之一，现代驱逐舰装备有防空、反潜、对海等多种武器',"
            +"'19世紀90年代至今海軍重要的艦種之一，現代驅逐艦裝備有防空、反潜、對海等多種武器')");
        
        // ID 20 is the highest explicit key. Because the key is AUTOINCREMENT, SQLite gives any
        // later row inserted without an ID the value 21 or higher.
        IniS.ISE.DBCN("INSERT INTO Armament (ID,ManufacturerID,"
            + "Services0,Services1,Services2,"
            + "Type0,Type1,Type2,"
            + "Model,Price,Power,Level,"
            + "Info0,Info1,Info2) "
            + "VALUES (20,1,"
            + "'Warship','战舰','戰艦',"
            + "'Missile Ship','导弹舰','飛彈艦',"
            + "'CHN-WM', 3000000,38000,5,"
            + "'It has huge combat power and plays an important role in modern naval warfare, and unmanned carrier aircraft can take off from and land on it.',"
            +"'具有巨大战斗威力，在现代海战中发挥重要作用，可以提供无人舰载机起飞和降落。',"
            +"'具有巨大戰鬥威力，在現代海戰中發揮重要作用，可以提供無人艦載機起飛和降落。')");
        #endregion

        // Closes the database opened at the start. The close is reached only if every earlier call
        // returns normally.
        IniS.ISE.db.Close();
    }
}
