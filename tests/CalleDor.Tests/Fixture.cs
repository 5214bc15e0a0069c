using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalleDor._;
using CalleDor._5;
using HoldemManager.StandIn;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public partial class CalleDorTests
{
    const string Cs = "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=calledor_tests";
    static readonly HM2Host Host;
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    // Hero and three villains: 600 No-Limit hands, half 6-max 0.25/0.50 and half full ring 0.50/1, with hole cards, positions,
    // open raises, results and actions spread by hand id.
    static CalleDorTests()
    {
        HM2Host.CreateDatabase(Cs);
        using (var c = new NpgsqlConnection(Cs)) { c.Open(); new NpgsqlCommand(@"INSERT INTO players(playername) VALUES ('Hero'),('Villain1'),('Villain2'),('Villain3');
INSERT INTO gametypes(description,smallblind,bigblind,tablesize) VALUES ('NL50 6max',25,50,6),('NL100 FR',50,100,9);
INSERT INTO holecards(holecardstring) SELECT DISTINCT g FROM (SELECT CASE WHEN a=b THEN substr('A23456789TJQK',a+1,1)||substr('A23456789TJQK',a+1,1)
  ELSE substr('A23456789TJQK',(CASE WHEN (CASE WHEN a=0 THEN 13 ELSE a END)>(CASE WHEN b=0 THEN 13 ELSE b END) THEN a ELSE b END)+1,1)||
       substr('A23456789TJQK',(CASE WHEN (CASE WHEN a=0 THEN 13 ELSE a END)>(CASE WHEN b=0 THEN 13 ELSE b END) THEN b ELSE a END)+1,1)||s END g
  FROM generate_series(0,12) a, generate_series(0,12) b, (VALUES ('s'),('o')) x(s)) q;
INSERT INTO pokerhands(gamenumber,gametype_id,handtimestamp,numberofplayers) SELECT 1000+i, 1+(i%2), now()-(i||' hours')::interval, 6+3*(i%2) FROM generate_series(1,600) i;
CREATE TEMP TABLE t AS SELECT pokerhand_id i, gametype_id g, handtimestamp ts, numberofplayers n, pokerhand_id%52 c1, (pokerhand_id%52+1+(pokerhand_id/52)%51)%52 c2 FROM pokerhands;
INSERT INTO playerhandscashkeycolumns(pokerhand_id,player_id,gametype_id,handtimestamp,numberofplayers,cards,holecard_id,positiontype_id,preflopaction_id,
  firstpreflopactiontype_id,netamountwon,didvpip,didpfr,maxstreetseen,totalflopbets,flopcbetpossible,flopcbetmade,flopfacingcbet,flopfoldedtocbet)
SELECT i,1,g,ts,n,ARRAY[c1,c2],(SELECT holecard_id FROM holecards WHERE holecardstring = CASE WHEN c1%13=c2%13 THEN substr('A23456789TJQK',c1%13+1,1)||substr('A23456789TJQK',c1%13+1,1)
  ELSE substr('A23456789TJQK',(CASE WHEN (CASE WHEN c1%13=0 THEN 13 ELSE c1%13 END)>(CASE WHEN c2%13=0 THEN 13 ELSE c2%13 END) THEN c1%13 ELSE c2%13 END)+1,1)||
       substr('A23456789TJQK',(CASE WHEN (CASE WHEN c1%13=0 THEN 13 ELSE c1%13 END)>(CASE WHEN c2%13=0 THEN 13 ELSE c2%13 END) THEN c2%13 ELSE c1%13 END)+1,1)||
       CASE WHEN c1/13=c2/13 THEN 's' ELSE 'o' END END),
  (i/2)%6, CASE WHEN (i/12)%4=0 THEN 3 ELSE 0 END, CASE WHEN (i/12)%2=0 THEN 3 ELSE 2 END, (i*37)%400-200, (i/12)%2=0 OR (i/12)%3=1, (i/12)%2=0, i%5, i%2, i%4<2, i%4=0, i%4>=2, i%4=3 FROM t;
INSERT INTO playerhandscashkeycolumns(pokerhand_id,player_id,gametype_id,handtimestamp,numberofplayers,cards,positiontype_id,netamountwon,maxstreetseen)
SELECT i,2+i%3,g,ts,n,ARRAY[(c2+1)%52,(c2+2)%52],(i+3)%6,200-(i*37)%400,i%5 FROM t;
INSERT INTO playerhandscashmisc(playerhand_id,threebetresponsetype_id,bbstealattempted,bbstealdefended) SELECT playerhand_id, playerhand_id%4-1, positiontype_id=1, playerhand_id%3=0 FROM playerhandscashkeycolumns WHERE player_id=1;
INSERT INTO playervsplayer(pokerhand_id,player_id,villain_id,amount) SELECT i,1,2+i%3,(i*37)%400-200 FROM t;
", c).ExecuteNonQuery(); }
        Host = new HM2Host(Cs, "Hero");
        new LeakBusterModule(Host, Host, Host);
        Directory.SetCurrentDirectory(GlobalClass.AppPath);
    }

    static object Call(object o, string name, params object[] args)
    {
        try { return (o as Type ?? o.GetType()).GetMethod(name, All).Invoke(o is Type ? null : o, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }
    static T Get<T>(object o, string name) => (T)((o as Type ?? o.GetType()).GetField(name, All)?.GetValue(o is Type ? null : o) ?? (o as Type ?? o.GetType()).GetProperty(name, All).GetValue(o is Type ? null : o));
}
