using System;
using System.IO;
using System.Threading;
using DorbeRex.Business;
using Npgsql;
using RennoRio.Business;
using RennoRio.Business.Database;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DorbeRex.Tests
{
    // A tracker database (trackers.sql) with one hand of Hero and Villain, and a model over it in a fresh output folder.
    static class Fixture
    {
        public const string Db = "dorberex_tests";

        public const string Hand = @"PokerStars Hand #1001:  Hold'em No Limit ($0.50/$1.00 USD) - 2012/03/04 20:15:00 ET
Table 'Alpha' 6-max Seat #1 is the button
Seat 1: Hero ($100 in chips)
Seat 2: Small ($100 in chips)
Seat 3: Villain ($80 in chips)
Small: posts small blind $0.50
Villain: posts big blind $1
*** HOLE CARDS ***
Dealt to Hero [Ah Kh]
Hero: raises $2 to $3
Small: folds
Villain: calls $2
*** FLOP *** [Kd 7h 2c]
Villain: checks
Hero: bets $4.50
Villain: folds
Uncalled bet ($4.50) returned to Hero
Hero collected $6.50 from pot
*** SUMMARY ***
Total pot $6.50 | Rake $0";

        public static CaddyModel Model()
        {
            NpgsqlConnection.ClearAllPools();
            using (var c = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=postgres"))
            {
                c.Open();
                new NpgsqlCommand($"drop database if exists {Db} with (force); create database {Db}", c).ExecuteNonQuery();
            }
            var db = new Hm2Postgre("127.0.0.1", 5432, "postgres", "postgres", Db, false, false, false, false);
            db.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "trackers.sql")) + "; insert into trackerinfo values ('HM2'); insert into player (name, site_id) values ('Hero', 2), ('Villain', 2), ('Small', 2)");
            db.ExecuteNonQuery("insert into handhistories (site_id, gamenumber, bigblind, handhistory) values (2, 1001, 1, @p0)", Hand);
            var dir = Path.Combine(Path.GetTempPath(), "dorberex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            new CaddySettings { FileName = Path.Combine(dir, "Settings.xml"), DBName = Db + ";", Password = Security.EncryptString("postgres"), ThreadCount = 1 }.Save();
            return new CaddyModel(dir);
        }

        // A definition: a preflop raise by the player.
        public static ReadDescription Raiser(string name)
        {
            var rd = new ReadDescription { Name = name, Output = name, Category = "Preflop" };
            var pre = new PlayerActionFilterCollection();
            pre.ActionSequence.Add(new PlayerActionFilter { ActionType = TableActions.Raise, IsPlayerHadToBeRecipient = true });
            rd.PreflopActionFilters.Add(pre);
            return rd;
        }

        public static object Run(System.ComponentModel.BackgroundWorker w)
        {
            object rv = null;
            var done = new ManualResetEvent(false);
            w.RunWorkerCompleted += (s, e) => { rv = e.Error ?? e.Result; done.Set(); };
            w.RunWorkerAsync();
            Xunit.Assert.True(done.WaitOne(60000));
            return rv;
        }

        public static void Wait(Func<bool> done)
        {
            for (int i = 0; i < 300 && !done(); i++) Thread.Sleep(100);
        }
    }
}
