/*
 * Brings the database up to date along two paths. UpgradeDatabase reads the stored version once
 * and then walks a fixed chain of upgrade methods, running each one whose threshold check passes.
 * PrepareDatabase opens the shared Connection, runs EnsureTable, AddMissingStructure and
 * UpdateDatabaseVersion in that order on it, then closes it. AddMissingStructure depends on that
 * open connection and on the order around it. Command texts, version thresholds and default values
 * are all strings returned by rZjvg2FBcFa for integer constant arguments, so the text used is only
 * known at run time.
 */
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using TalveBex.Upgrade;
namespace TalveBex.Upgrade
{
internal partial class DatabaseUpgrade : TalveBex.Common.SqlHelper
{

/// <summary>
/// The body is empty, so a call returns at once with no effect on the connection or the database.
/// </summary>
public static void SKuCyqxtGZ()
{
}

/// <summary>
/// Builds one string by concatenating left to right: a piece from rZjvg2FBcFa, then the result of
/// kQyiFNo2XT on two more such pieces, then another rZjvg2FBcFa piece, and so on. It ends with a
/// single rZjvg2FBcFa piece. It reads no state of this class and has no parameters, so its result
/// depends only on what those two helpers return for the fixed arguments.
/// </summary>
public static string PfBCCZYtao ()
{
// unchecked lets constant arguments that overflow int wrap instead of failing to compile. For
// example, -1239677399 + -1004297193 is -2243974592, below int.MinValue, so it wraps before the
// XOR. Shifts, + and - bind tighter than ^, so each argument is computed as (a op b) ^ c.
return unchecked(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1895174612 >> 5 ^ -59102919)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1450206819 ^ -1450225997),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1239677399 + -1004297193 ^ 2050870500))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -(-2057710072) ^ 2057588566)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1590776606 ^ 1590704548),

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 2077970548 ^ -1550610043 ^ -666196167))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 948062718 ^ 947924816)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -948475466 ^ -948563138),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -785065101 ^ -784941657))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -2058712238 ^ -2058818052)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1198137904 ^ 1198217360),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1804126683 ^ 1804250937))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -925280436 ^ -925158942)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1330167568 >> 3 ^ 166227138),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( ~1494061677 ^ -1494217880))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1861977500 ^ 1861870386)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1635851588 ^ -1635804904),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1823214336 ^ 1823370260))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -321626550 ^ -321505052)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1416365556 ^ -1416458170),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 275406766 ^ 275265688))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1994744645 ^ 1994851819)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1217072273 ^ -1217028267),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 2077970548 ^ -1550610043 ^ -666196317))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1088587136 ^ 1088480046)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1549181892 ^ 1549258612),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1303784569 ^ -1303661333))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( ~-1070040343 ^ 1069933496)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 980341013 ^ 980401943),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -(-1693323376) ^ 1693218768))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -415259143 ^ -415382697)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1330167568 >> 3 ^ 166230386),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1719753468 ^ -1719876920))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( ~104558742 ^ -104404537)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 75937559 ^ 76011533),

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -(345825113) ^ -345946273))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1823214336 ^ 1823370670)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( ~-200805825 ^ 200892998),

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 346546972 ^ 346393364))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( ~-1046345579 ^ 1046450628)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1444247061 << 5 ^ 1028699552),

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1915102089 ^ -1914981265))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 346546972 ^ 346391986)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1894780959 + 349886058 ^ -1544831465),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1561875805 + 929472971 ^ -632544184))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 541223761 ^ 541068799)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 2141036344 ^ 2140991086),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1416365556 ^ -1416523208))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 247937210 ^ 247815700)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -872298405 ^ -872367949),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1408756045 + -752578939 ^ 2133773692))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -226477188 << 6 ^ -1609778770)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 275406766 ^ 275460180),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1702711823 - -1384621116 ^ -318227847))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1903696146 + -114195696 ^ -2017783984)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1408756045 + -752578939 ^ 2133710158),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1178129529 ^ 719633607 ^ 1826488526))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -758537276 ^ -758397590)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1933739638 >> 3 ^ -241772909),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 247937210 ^ 247812146))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1994744645 ^ 1994851819)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1800961704 >> 3 ^ -225082783),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1375875704 ^ 1375754976))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -872298405 ^ -872173835)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -(-1693323376) ^ 1693409722),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 187141105 ^ 619649569 ^ 801831264))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -527679507 ^ -527541949)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -253919207 ^ -253957315),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 875061464 ^ 875169808))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( ~104558742 ^ -104404537)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( ~-1384077923 ^ 1384002000),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( ~-1070040343 ^ 1069936102))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1702711823 - -1384621116 ^ -318229373)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1168003964 ^ 1168056756),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 187141105 ^ 619649569 ^ 801831108))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 980341013 ^ 980203451)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -(1312398776) ^ -1312353930),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 408332891 >> 2 ^ 102220730))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -948475466 ^ -948629736)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -846120889 >> 5 ^ -26346896),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 187141105 ^ 619649569 ^ 801831060))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 541223761 ^ 541068799)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1877390468 ^ -1877459136),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 994147409 ^ 994252095))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( ~1436077993 ^ -1436199176)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -(807976326) ^ -808044878),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 2141036344 ^ 2141189792))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( ~1076683889 ^ -1076789984)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 541223761 ^ 541269507),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1459781741 ^ -1459677657))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( ~-200805825 ^ 200960878)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( ~-1613724798 ^ 1613629869),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -415259143 ^ -415380425))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1704178505 - 1243417761 ^ 1347233464)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1320466367 ^ -1320534513),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -209348555 + -1914442192 ^ -2123632711))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1926140698 + -1047873306 ^ 878389934)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -793172157 ^ -793021837),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -(-2057710072) ^ 2057584658))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1549181892 ^ 1549059434)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 144235526 ^ 144345278),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1217072273 ^ -1216964245))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1903696146 + -114195696 ^ -2017783984)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 2108210135 - 993256913 ^ 1115008808),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1198137904 ^ 1198016554))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -925280436 ^ -925158942)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1057651064 ^ 1057500368),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -181260811 ^ -181385275))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 812739800 ^ -1284414056 ^ -2096992274)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1150421054 ^ -1150311972),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1561875805 + 929472971 ^ -632543708))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1275744235 - 1203576093 ^ 72307808)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 428726138 >> 2 ^ 107029312),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1345605820 >> 5 ^ 42191085))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 541223761 ^ 541068799)+

kQyiFNo2XT( Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1178129529 ^ 719633607 ^ 1826427566),
Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( ~-1544833299 ^ 1544954768))+

Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1061529284 ^ 1061669968));
}

/// <summary>
/// Runs the upgrade chain in a fixed order. Each step is guarded by its own IsVersionLower check
/// against the stored version. Several steps can run in one call. For example, a stored version
/// that passes only the last two checks runs ApplySchemaUpdate3 and then ApplySchemaUpdate4, and
/// nothing else.
/// </summary>
public static void UpgradeDatabase ()
{
// The version is read a single time. Every guard below compares this same value, so a version
// change made by an earlier step does not affect which later steps run during this call.
string setting = GetDatabaseVersion();
// Each guard passes the stored version first and the step's threshold second. The step runs only
// when IsVersionLower returns true for that pair.
if (IsVersionLower(setting, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 856544959 - -899942162 ^ 1756608241)))
{
UpgradeDatabaseStep1 ();
}
if (IsVersionLower(setting, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1416365556 ^ -1416523458)))
{
UpgradeDatabaseStep2 ();
}
if (IsVersionLower(setting, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 811457094 >> 6 ^ 12786733)))
{
UpgradeDatabaseStep3 ();
}
if (IsVersionLower(setting, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 922751694 ^ 922909080)))
{
UpgradeDatabaseStep4 ();
}
if (IsVersionLower(setting, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1702711823 - -1384621116 ^ -318228155)))
{
UpgradeDatabaseStep5 ();
}
if (IsVersionLower(setting, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 428726138 >> 2 ^ 107028132)))
{
UpgradeDatabaseStep6 ();
}
if (IsVersionLower(setting, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -925280436 ^ -925156160)))
{
// tVoCWySrEb holds the seventh position in the chain, between UpgradeDatabaseStep6 and
// UpgradeDatabaseStep8. Moving it changes the order in which its changes meet the other steps.
tVoCWySrEb ();
}
if (IsVersionLower(setting, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1561875805 + 929472971 ^ -632543248)))
{
UpgradeDatabaseStep8 ();
}
if (IsVersionLower(setting, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( ~1436077993 ^ -1436197914)))
{
UpgradeDatabaseStep9 ();
}
if (IsVersionLower(setting, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 948062718 ^ 947921468)))
{
UpgradeDatabaseStep10 ();
}
if (IsVersionLower(setting, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 483668412 ^ 483809896)))
{
UpgradeDatabaseStep11 ();
}
if (IsVersionLower(setting, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1681968941 ^ -1682089163)))
{
// The ApplySchemaUpdate methods run after all the numbered steps. A new guarded step added after
// ApplySchemaUpdate4 keeps every existing step ahead of it.
ApplySchemaUpdate1 ();
}
if (IsVersionLower(setting, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1475742669 ^ 1475633205)))
{
ApplySchemaUpdate2 ();
}
if (IsVersionLower(setting, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -(1312398776) ^ -1312551358)))
{
ApplySchemaUpdate3 ();
}
if (IsVersionLower(setting, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1894780959 + 349886058 ^ -1545033129)))
{
ApplySchemaUpdate4 ();
}
}

/// <summary>
/// Runs its setup steps on one shared connection, opened at the start and closed at the end.
/// </summary>
public static void PrepareDatabase()
{
// Must come before the steps below. Each of them issues commands on Connection.
ValdaLor.Code.Utils.OpenConnection();
EnsureTable();
// Runs after EnsureTable, so its probes and statements see whatever EnsureTable created. It also
// runs before UpdateDatabaseVersion, so that call is only reached when this check returns without
// throwing.
AddMissingStructure();
UpdateDatabaseVersion();
// Closing happens only on the normal path. An exception from any step above leaves the method
// before this line.
Connection.Close();
}

/// <summary>
/// Checks the database for a required structure and upgrades it when missing. It uses the shared
/// connection Connection as it stands, so it must run after that connection has been opened and
/// before it is closed.
/// </summary>
private static void AddMissingStructure ()
{
string value;
// This default stands in for the version whenever the query below cannot produce one.
value = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 1198137904 ^ 1198018078);
// The command is bound to the shared Connection as it stands and starts no transaction of its own.
OleDbCommand command = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 75937559 ^ 75815767), Connection);
try
{
// ExecuteScalar returns null when the query yields no rows, and calling ToString on null throws
// NullReferenceException. The empty catch absorbs that exception just like a query error, so in
// both cases value keeps the default assigned above.
value = command.ExecuteScalar().ToString();
}
catch
{
}
// The probe and the statements below are reached only when IsVersionLower returns true for the
// read or default value and this threshold. Otherwise the method returns without touching the
// database further.
if (IsVersionLower(value, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1877390468 ^ -1877270324)))
{
// Records whether the probe command below threw. The probe's result is discarded.
bool failed = false;
// Reuses the same variable for a second command on the shared connection. Only success or failure
// of this command matters.
command = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 856544959 - -899942162 ^ 1756606837), Connection);
try
{
command.ExecuteScalar();
}
catch
{
// Any exception from the probe sets the flag. The exception itself is dropped, so its type and
// message play no part in the decision.
failed = true;
}
// The statements run only when the probe failed. A successful probe skips them, so a later run
// that reaches this point with a working probe does not issue them again.
if (failed)
{
// Runs two statements through the ExecuteNonQuery helper, first this one and then the next. An
// exception from either is not caught here and propagates to PrepareDatabase, which then skips
// UpdateDatabaseVersion.
ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( 2141036344 ^ 2141189068));
ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa( -1967434004 ^ -1967572148));
}
}
}

}
}
