/*
 * Rebuilds the per-street catalogues of player-action sequences that note definitions are matched
 * against, and maps each definition's own filters onto shared canonical entries.
 * LoadGlobalSequences first resets the class's four street lists and the four static lists on
 * RennoRio.Business.GlobalController. It then seeds the class lists with built-in sequences: one
 * set shared by flop, turn and river, and a separate preflop set. Next it walks
 * AllNoteDefinitions, merging each definition's filters into both list families and recording, per
 * definition and street, which canonical collection ID each filter ID resolves to.
 * IsGlobalSequencesLoaded brackets the whole rebuild and becomes true only once every step
 * completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using RennoRio.Business;

namespace DorbeRex.Business
{
    public partial class CaddyModel
    {
        /// <summary>
        /// The attribute stops the JIT from inlining this method into its callers, so it keeps its
        /// own stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void LoadGlobalSequences(object d)
        {
            // The try wraps the entire rebuild and the empty catch swallows any exception, so a
            // failure part way through leaves the lists partly filled and IsGlobalSequencesLoaded
            // still false.
            try
            {
                // Cleared first so the flag reads false for the whole rebuild; it is set true only
                // on the last line of the try, so it stays false after any exception.
                IsGlobalSequencesLoaded = false;

                // Fresh lists are assigned rather than existing ones cleared, so code still
                // holding a reference to a previous list keeps seeing that list's old contents.
                FlopGlobalSequences = new List<PlayerActionFilterCollection>();
                PreflopGlobalSequences = new List<PlayerActionFilterCollection>();
                TurnGlobalSequences = new List<PlayerActionFilterCollection>();
                RiverGlobalSequences = new List<PlayerActionFilterCollection>();

                // These static lists start empty and, unlike the class lists, receive no built-in
                // sequences, only filters taken from note definitions below, so they end up
                // holding one canonical entry per distinct filter found across all definitions.
                RennoRio.Business.GlobalController.PreflopSequences = new List<PlayerActionFilterCollection>();
                RennoRio.Business.GlobalController.FlopSequences = new List<PlayerActionFilterCollection>();
                RennoRio.Business.GlobalController.TurnSequences = new List<PlayerActionFilterCollection>();
                RennoRio.Business.GlobalController.RiverSequences = new List<PlayerActionFilterCollection>();

                // Each built-in collection is an ordered ActionSequence of PlayerActionFilter
                // steps plus a description decrypted at load; p1 through pm are each added to
                // flop, turn and river alike.
                PlayerActionFilterCollection p1 = new PlayerActionFilterCollection();
                p1.Description = Unencrypter.Decrypt("tLKIhowW1FE0v9HrV5m+ZOGswPSJ| rlsyD64k3NA=");
                // p1 is the only built-in step marked IsFinalAction.
                p1.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerChecked, IsPlayerHadToBeRecipient = true, IsFinalAction = true });
                FlopGlobalSequences.Add(p1);
                TurnGlobalSequences.Add(p1);
                RiverGlobalSequences.Add(p1);

                // p2, p3 and p5 share the same first two steps, a recipient PlayerChecked then a
                // NOT-recipient PlayerBet, and differ only in the third step's action: fold, call
                // or raise.
                PlayerActionFilterCollection p2 = new PlayerActionFilterCollection();
                p2.Description = Unencrypter.Decrypt("sf0AeAbKixpIF1FuOcvKI1KQqDAj | J9FE54UmLys=");
                p2.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerChecked, IsPlayerHadToBeRecipient = true });
                p2.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerBet, IsPlayerHadToNOTBeRecipient = true });
                p2.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerFolded, IsPlayerHadToBeRecipient = true });
                FlopGlobalSequences.Add(p2);
                TurnGlobalSequences.Add(p2);
                RiverGlobalSequences.Add(p2);

                PlayerActionFilterCollection p3 = new PlayerActionFilterCollection();
                p3.Description = Unencrypter.Decrypt("sf0AeAbKixpIF1FuOcvKI1KQqDAj | qYs1Dg9qqyE=");
                p3.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerChecked, IsPlayerHadToBeRecipient = true });
                p3.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerBet, IsPlayerHadToNOTBeRecipient = true });
                p3.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerCalled, IsPlayerHadToBeRecipient = true });
                FlopGlobalSequences.Add(p3);
                TurnGlobalSequences.Add(p3);
                RiverGlobalSequences.Add(p3);

                // p4 is p3 without the leading check step; its description uses the same encrypted
                // literal as preflop d2 further down, just as p5's matches d8.
                PlayerActionFilterCollection p4 = new PlayerActionFilterCollection();
                p4.Description = Unencrypter.Decrypt("c1aMtJFUATo=");
                p4.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerBet, IsPlayerHadToNOTBeRecipient = true});
                p4.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerCalled, IsPlayerHadToBeRecipient = true });
                FlopGlobalSequences.Add(p4);
                TurnGlobalSequences.Add(p4);
                RiverGlobalSequences.Add(p4);

                PlayerActionFilterCollection p5 = new PlayerActionFilterCollection();
                p5.Description = Unencrypter.Decrypt("f3u1A7hYH9E=");
                p5.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerChecked, IsPlayerHadToBeRecipient = true });
                p5.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerBet, IsPlayerHadToNOTBeRecipient = true });
                p5.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToBeRecipient = true});
                FlopGlobalSequences.Add(p5);
                TurnGlobalSequences.Add(p5);
                RiverGlobalSequences.Add(p5);

                // p6 opens with a NOT-recipient bet and then has two PlayerRaised steps in a row,
                // the first with the NOT-recipient flag and the second with the recipient flag.
                PlayerActionFilterCollection p6 = new PlayerActionFilterCollection();
                p6.Description = Unencrypter.Decrypt("OwECLisd1+WBGNZLMyg4nDwav8jV");
                p6.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerBet, IsPlayerHadToNOTBeRecipient = true });
                p6.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToNOTBeRecipient = true });
                p6.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToBeRecipient = true });
                FlopGlobalSequences.Add(p6);
                TurnGlobalSequences.Add(p6);
                RiverGlobalSequences.Add(p6);

                // p7's first step is a PlayerChecked marked IsActionHadToNotHappen together with
                // IsPlayerHadToBeLastPreflopRaiser, followed by a recipient PlayerBet.
                PlayerActionFilterCollection p7 = new PlayerActionFilterCollection();
                p7.Description = Unencrypter.Decrypt("b8WSnR+Q7YM=");
                p7.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerChecked, IsActionHadToNotHappen = true, IsPlayerHadToBeLastPreflopRaiser = true });
                p7.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerBet, IsPlayerHadToBeRecipient = true });
                FlopGlobalSequences.Add(p7);
                TurnGlobalSequences.Add(p7);
                RiverGlobalSequences.Add(p7);

                // p8 is p6 without the middle raise: a NOT-recipient bet followed by a recipient
                // raise.
                PlayerActionFilterCollection p8 = new PlayerActionFilterCollection();
                p8.Description = Unencrypter.Decrypt("OefVYXfCQho2CYqr");
                p8.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerBet, IsPlayerHadToNOTBeRecipient = true});
                p8.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToBeRecipient = true});
                FlopGlobalSequences.Add(p8);
                TurnGlobalSequences.Add(p8);
                RiverGlobalSequences.Add(p8);

                // p9 and pa both open with a bet carrying IsPlayerHadToBeLastPreflopRaiser and the
                // NOT-recipient flag, then end with a recipient fold (p9) or call (pa).
                PlayerActionFilterCollection p9 = new PlayerActionFilterCollection();
                p9.Description = Unencrypter.Decrypt("OwECLisd1+WBGNZLMyg4nDwav8jV | SGUPyG7OsUI=");
                p9.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerBet, IsPlayerHadToBeLastPreflopRaiser = true, IsPlayerHadToNOTBeRecipient = true });
                p9.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerFolded, IsPlayerHadToBeRecipient = true });
                FlopGlobalSequences.Add(p9);
                TurnGlobalSequences.Add(p9);
                RiverGlobalSequences.Add(p9);

                // pg is p9 without the last-preflop-raiser requirement on its opening bet.
                PlayerActionFilterCollection pg = new PlayerActionFilterCollection();
                pg.Description = Unencrypter.Decrypt("vb1pdXGW5M4PPhuq | 2E152z2JPIs=");
                pg.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerBet, IsPlayerHadToNOTBeRecipient = true });
                pg.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerFolded, IsPlayerHadToBeRecipient = true});
                FlopGlobalSequences.Add(pg);
                TurnGlobalSequences.Add(pg);
                RiverGlobalSequences.Add(pg);

                PlayerActionFilterCollection pa = new PlayerActionFilterCollection();
                pa.Description = Unencrypter.Decrypt("OefVYXfCQho2CYqr | B0EEaaMSA0g=");
                pa.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerBet, IsPlayerHadToBeLastPreflopRaiser = true, IsPlayerHadToNOTBeRecipient = true });
                pa.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerCalled, IsPlayerHadToBeRecipient = true});
                FlopGlobalSequences.Add(pa);
                TurnGlobalSequences.Add(pa);
                RiverGlobalSequences.Add(pa);

                // pd, pe and pf are single-step collections: pd a recipient check and pe a
                // recipient bet, both requiring IsPlayerHadToBeLastPreflopRaiser, while pf is pe's
                // bet without that requirement.
                PlayerActionFilterCollection pd = new PlayerActionFilterCollection();
                pd.Description = Unencrypter.Decrypt("vb1pdXGW5M4PPhuq | mWqdV3467iI=");
                pd.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerChecked, IsPlayerHadToBeLastPreflopRaiser=true, IsPlayerHadToBeRecipient = true});
                FlopGlobalSequences.Add(pd);
                TurnGlobalSequences.Add(pd);
                RiverGlobalSequences.Add(pd);

                PlayerActionFilterCollection pe = new PlayerActionFilterCollection();
                pe.Description = Unencrypter.Decrypt("vb1pdXGW5M4PPhuq | 8yzB1KtLZl0=");
                pe.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerBet, IsPlayerHadToBeLastPreflopRaiser = true, IsPlayerHadToBeRecipient = true});
                FlopGlobalSequences.Add(pe);
                TurnGlobalSequences.Add(pe);
                RiverGlobalSequences.Add(pe);

                PlayerActionFilterCollection pf = new PlayerActionFilterCollection();
                pf.Description = Unencrypter.Decrypt("vb1pdXGW5M4PPhuq | ao0LXViL7/w=");
                pf.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerBet, IsPlayerHadToBeRecipient = true});
                FlopGlobalSequences.Add(pf);
                TurnGlobalSequences.Add(pf);
                RiverGlobalSequences.Add(pf);

                // pk, pl and pm open with a recipient bet, and their middle PlayerRaised sets
                // IsPlayerHadToBeRecipient explicitly to false and IsPlayerHadToNOTBeRecipient not
                // at all, unlike the NOT-recipient middle steps of p6; the last step is a
                // recipient fold, call or raise.
                PlayerActionFilterCollection pk = new PlayerActionFilterCollection();
                pk.Description = Unencrypter.Decrypt("0KnJPpiAveVubafM0hugyPvOfEPl");
                pk.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerBet, IsPlayerHadToBeRecipient = true  });
                pk.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToBeRecipient = false});
                pk.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerFolded, IsPlayerHadToBeRecipient = true });
                FlopGlobalSequences.Add(pk);
                TurnGlobalSequences.Add(pk);
                RiverGlobalSequences.Add(pk);

                PlayerActionFilterCollection pl = new PlayerActionFilterCollection();
                pl.Description = Unencrypter.Decrypt("0KnJPpiAveVubafM0hugyPvOfEPl | oAXGsLusli8=");
                pl.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerBet, IsPlayerHadToBeRecipient = true });
                pl.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToBeRecipient = false });
                pl.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerCalled, IsPlayerHadToBeRecipient = true });
                FlopGlobalSequences.Add(pl);
                TurnGlobalSequences.Add(pl);
                RiverGlobalSequences.Add(pl);

                PlayerActionFilterCollection pm = new PlayerActionFilterCollection();
                pm.Description = Unencrypter.Decrypt("0KnJPpiAveVubafM0hugyPvOfEPl | VN1Ir4eSiAE=");
                pm.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerBet, IsPlayerHadToBeRecipient = true });
                pm.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToBeRecipient = false });
                pm.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToBeRecipient = true  });
                FlopGlobalSequences.Add(pm);
                TurnGlobalSequences.Add(pm);
                RiverGlobalSequences.Add(pm);

                // From here on every collection goes only into PreflopGlobalSequences, so the
                // preflop list shares no built-in entries with the other three streets.
                PlayerActionFilterCollection d4 = new PlayerActionFilterCollection();
                d4.Description = Unencrypter.Decrypt("b8ih2JnI9dg=");
                d4.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToNOTBeRecipient = true });
                d4.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerCalled, IsPlayerHadToNOTBeRecipient = true });
                d4.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToBeRecipient = true });
                PreflopGlobalSequences.Add(d4);

                // d6 carries the same encrypted description literal as d4 but a single recipient
                // call instead of three steps.
                PlayerActionFilterCollection d6 = new PlayerActionFilterCollection();
                d6.Description = Unencrypter.Decrypt("b8ih2JnI9dg=");
                d6.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerCalled, IsPlayerHadToBeRecipient = true });
                PreflopGlobalSequences.Add(d6);

                // d2 places a raise whose recipient flag is set to false between two recipient
                // PlayerCalled steps.
                PlayerActionFilterCollection d2 = new PlayerActionFilterCollection();
                d2.Description = Unencrypter.Decrypt("c1aMtJFUATo=");
                d2.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerCalled, IsPlayerHadToBeRecipient = true });
                d2.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToBeRecipient = false });
                d2.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerCalled, IsPlayerHadToBeRecipient = true });
                PreflopGlobalSequences.Add(d2);

                PlayerActionFilterCollection d8 = new PlayerActionFilterCollection();
                d8.Description = Unencrypter.Decrypt("f3u1A7hYH9E=");
                d8.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToBeRecipient = true });
                PreflopGlobalSequences.Add(d8);

                // d15 starts with the recipient's own raise, then a NOT-recipient raise, then a
                // recipient call.
                PlayerActionFilterCollection d15 = new PlayerActionFilterCollection();
                d15.Description = Unencrypter.Decrypt("0v7GPcfJYt8=");
                d15.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToBeRecipient = true });
                d15.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToNOTBeRecipient = true });
                d15.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerCalled, IsPlayerHadToBeRecipient = true });
                PreflopGlobalSequences.Add(d15);

                // d17 and d19 are the only built-in sequences with Positions lists; here the
                // NOT-recipient raise is limited to Early, Middle or Late, and the recipient's
                // call to Late or Small, after a leading PlayerCalled step marked
                // IsActionHadToNotHappen.
                PlayerActionFilterCollection d17 = new PlayerActionFilterCollection();
                d17.Description = Unencrypter.Decrypt("tNZYXIoGUik=");
                d17.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerCalled, IsActionHadToNotHappen = true });
                d17.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, Positions = new List<ExactPreflopPosition>() { ExactPreflopPosition.Early, ExactPreflopPosition.Middle, ExactPreflopPosition.Late }, IsPlayerHadToNOTBeRecipient = true });
                d17.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerCalled, Positions = new List<ExactPreflopPosition>() { ExactPreflopPosition.Late, ExactPreflopPosition.Small }, IsPlayerHadToBeRecipient = true });
                PreflopGlobalSequences.Add(d17);

                // d19 keeps d17's leading step and its positioned raise, but makes that raise the
                // recipient's own and ends there.
                PlayerActionFilterCollection d19 = new PlayerActionFilterCollection();
                d19.Description = Unencrypter.Decrypt("tNZYXIoGUik= | dbEJ+rto8Qo=");
                d19.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerCalled, IsActionHadToNotHappen = true });
                d19.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, Positions = new List<ExactPreflopPosition>() { ExactPreflopPosition.Early, ExactPreflopPosition.Middle, ExactPreflopPosition.Late }, IsPlayerHadToBeRecipient = true });
                PreflopGlobalSequences.Add(d19);

                // d21 and d23 mirror each other: d21 is a NOT-recipient call then a recipient
                // raise, d23 a NOT-recipient raise then a recipient call.
                PlayerActionFilterCollection d21 = new PlayerActionFilterCollection();
                d21.Description = Unencrypter.Decrypt("tNZYXIoGUik= | xpOK+ytVcXE=");
                d21.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerCalled, IsPlayerHadToNOTBeRecipient = true });
                d21.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToBeRecipient = true });
                PreflopGlobalSequences.Add(d21);

                PlayerActionFilterCollection d23 = new PlayerActionFilterCollection();
                d23.Description = Unencrypter.Decrypt("tNZYXIoGUik= | YbSqFmU2UT0=");
                d23.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToNOTBeRecipient = true });
                d23.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerCalled, IsPlayerHadToBeRecipient = true });
                PreflopGlobalSequences.Add(d23);

                // d25 is two raises, the first NOT-recipient and the second the recipient's.
                PlayerActionFilterCollection d25 = new PlayerActionFilterCollection();
                d25.Description = Unencrypter.Decrypt("tNZYXIoGUik= | dbEJ+rto8Qo= | Rbgh4E+HC0s=");
                d25.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToNOTBeRecipient = true });
                d25.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToBeRecipient = true });
                PreflopGlobalSequences.Add(d25);

                // d27 and d29 have identical steps, an unflagged raise, a NOT-recipient raise and
                // a recipient raise, and differ only in description; seeding adds without any
                // equivalence check, so both stay in the preflop list. d27 also shares its
                // description literal with d23.
                PlayerActionFilterCollection d27 = new PlayerActionFilterCollection();
                d27.Description = Unencrypter.Decrypt("tNZYXIoGUik= | YbSqFmU2UT0=");
                d27.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised });
                d27.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToNOTBeRecipient = true });
                d27.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToBeRecipient = true });
                PreflopGlobalSequences.Add(d27);

                PlayerActionFilterCollection d29 = new PlayerActionFilterCollection();
                d29.Description = Unencrypter.Decrypt("tNZYXIoGUik= | YbSqFmU2UT0= | iifa0lHSRF8=");
                d29.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised });
                d29.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToNOTBeRecipient = true });
                d29.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToBeRecipient = true });
                PreflopGlobalSequences.Add(d29);

                // d31 extends that pattern with a second unflagged raise, giving four PlayerRaised
                // steps.
                PlayerActionFilterCollection d31 = new PlayerActionFilterCollection();
                d31.Description = Unencrypter.Decrypt("tNZYXIoGUik= | YbSqFmU2UT0= | vQ6jvN/+q+M=");
                d31.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised });
                d31.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised });
                d31.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToNOTBeRecipient = true });
                d31.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsPlayerHadToBeRecipient = true });
                PreflopGlobalSequences.Add(d31);

                // d33 is a single PlayerRaised step marked IsActionHadToNotHappen with no
                // recipient flag.
                PlayerActionFilterCollection d33 = new PlayerActionFilterCollection();
                d33.Description = Unencrypter.Decrypt("tNZYXIoGUik= | YbSqFmU2UT0= | iifa0lHSRF8= | vQ6jvN/+q+M=");
                d33.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.PlayerRaised, IsActionHadToNotHappen = true });
                PreflopGlobalSequences.Add(d33);

                // ToArray iterates a snapshot array of AllNoteDefinitions rather than the live
                // collection, and the same is done for each definition's street filter lists
                // below.
                foreach (ReadDescription nd in AllNoteDefinitions.ToArray())
                {
                    // All four mapping tables of a definition are cleared before refilling, so
                    // running this method again rebuilds them from scratch instead of appending to
                    // old entries.
                    nd.PreflopFilterMappings.Clear();
                    nd.FlopFilterMappings.Clear();
                    nd.TurnFilterMappings.Clear();
                    nd.RiverFilterMappings.Clear();

                    foreach (PlayerActionFilterCollection pafc in nd.PreflopActionFilters.ToArray())
                    {
                        // First merge: the filter goes into the class's preflop list only if no
                        // existing entry IsEquivalent to it, so a filter matching a built-in
                        // sequence, or one already added from an earlier definition, is not added
                        // again. Each check scans the whole list.
                        if (PreflopGlobalSequences.Where(mm => mm.IsEquivalent(pafc)).Count() == 0)
                            PreflopGlobalSequences.Add(pafc);

                        // Second merge, into the static list that began empty: the first filter of
                        // its kind becomes canonical and maps to its own ID. Example: if
                        // definition A's filter with ID 5 is the first of its kind, A's table gets
                        // 5 to 5; a later equivalent filter with ID 9 in definition B gets 9 to 5
                        // in B's table.
                        if (RennoRio.Business.GlobalController.PreflopSequences.Where(mm => mm.IsEquivalent(pafc)).Count() == 0)
                        {
                            RennoRio.Business.GlobalController.PreflopSequences.Add(pafc);

                            nd.PreflopFilterMappings.Add(pafc.ID, pafc.ID);
                        }
                        else
                        {
                            // An equivalent entry already exists, so instead of adding a
                            // duplicate, the mapping points this filter's ID at the ID of the
                            // first entry that IsEquivalentDebug accepts.
                            PlayerActionFilterCollection pafci = RennoRio.Business.GlobalController.PreflopSequences.Where(mm => mm.IsEquivalentDebug(pafc)).First();
                            nd.PreflopFilterMappings.Add(pafc.ID, pafci.ID);
                        }
                    }

                    // Flop repeats the preflop steps against its own lists. A filter matching a
                    // shared built-in sequence stays out of the class list, but it still becomes
                    // canonical in the static list if no earlier definition supplied an
                    // equivalent, because the static list has no built-ins.
                    foreach (PlayerActionFilterCollection pafc in nd.FlopActionFilters.ToArray())
                    {
                        if (FlopGlobalSequences.Where(mm => mm.IsEquivalent(pafc)).Count() == 0)
                            FlopGlobalSequences.Add(pafc);

                        if (RennoRio.Business.GlobalController.FlopSequences.Where(mm => mm.IsEquivalent(pafc)).Count() == 0)
                        {
                            RennoRio.Business.GlobalController.FlopSequences.Add(pafc);
                            nd.FlopFilterMappings.Add(pafc.ID, pafc.ID);
                        }
                        else
                        {
                            PlayerActionFilterCollection pafci = RennoRio.Business.GlobalController.FlopSequences.Where(mm => mm.IsEquivalentDebug(pafc)).First();
                            nd.FlopFilterMappings.Add(pafc.ID, pafci.ID);
                        }
                    }

                    // Turn follows the same two merges and mapping, against TurnGlobalSequences
                    // and the static TurnSequences.
                    foreach (PlayerActionFilterCollection pafc in nd.TurnActionFilters.ToArray())
                    {
                        if (TurnGlobalSequences.Where(mm => mm.IsEquivalent(pafc)).Count() == 0)
                            TurnGlobalSequences.Add(pafc);

                        if (RennoRio.Business.GlobalController.TurnSequences.Where(mm => mm.IsEquivalent(pafc)).Count() == 0)
                        {
                            RennoRio.Business.GlobalController.TurnSequences.Add(pafc);
                            nd.TurnFilterMappings.Add(pafc.ID, pafc.ID);
                        }
                        else
                        {
                            PlayerActionFilterCollection pafci = RennoRio.Business.GlobalController.TurnSequences.Where(mm => mm.IsEquivalentDebug(pafc)).First();
                            nd.TurnFilterMappings.Add(pafc.ID, pafci.ID);
                        }
                    }

                    // River completes the four streets with the same pattern, against
                    // RiverGlobalSequences and the static RiverSequences.
                    foreach (PlayerActionFilterCollection pafc in nd.RiverActionFilters.ToArray())
                    {
                        if (RiverGlobalSequences.Where(mm => mm.IsEquivalent(pafc)).Count() == 0)
                            RiverGlobalSequences.Add(pafc);

                        if (RennoRio.Business.GlobalController.RiverSequences.Where(mm => mm.IsEquivalent(pafc)).Count() == 0)
                        {
                            RennoRio.Business.GlobalController.RiverSequences.Add(pafc);
                            nd.RiverFilterMappings.Add(pafc.ID, pafc.ID);
                        }
                        else
                        {
                            PlayerActionFilterCollection pafci = RennoRio.Business.GlobalController.RiverSequences.Where(mm => mm.IsEquivalentDebug(pafc)).First();
                            nd.RiverFilterMappings.Add(pafc.ID, pafci.ID);
                        }
                    }
                }

                // Reached only after every definition's four streets have been processed without
                // an exception.
                IsGlobalSequencesLoaded = true;
            }
            catch
            {
            }
        }
    }
}
